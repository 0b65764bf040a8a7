namespace Fenmelor.FrameworkExtensions.Configuration
{
    /// <summary>
    /// Where the web server is reached and which school (mandant) to log in to.
    /// </summary>
    public class WuConnectionSettings
    {
        public string Servername { get; set; }

        public int Serverport { get; set; }

        public bool Https { get; set; }

        public string Mandant { get; set; }

        public string SchoolName { get; set; }
    }

    public struct WuCredentials
    {
        public WuCredentials(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; }

        public string Password { get; }
    }

    /// <summary>
    /// The store of saved log-in credentials, provided by the main program.
    /// </summary>
    public interface IPasswordManagerDao
    {
        /// <summary>
        /// The credentials saved for the connection, or null when none are saved.
        /// </summary>
        WuCredentials? GetCredentials(WuConnectionSettings connectionSettings);
    }

    public static class WuConnectionSettingsHelper
    {
        /// <summary>
        /// Set by the main program; without it no credentials are known.
        /// </summary>
        public static IPasswordManagerDao PasswordManagerDao { get; set; }

        public static WuCredentials? GetCredentials(WuConnectionSettings connectionSettings)
        {
            return PasswordManagerDao?.GetCredentials(connectionSettings);
        }
    }
}
