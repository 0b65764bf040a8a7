// Stand-in for the native program's password manager: the saved log-in of the timetable backend,
// read from the WebUntis section of Rest.settings.json.
using Fenmelor.FrameworkExtensions.Configuration;

namespace Fenmelor.Host.Rest
{
    internal sealed class RestPasswordManager : IPasswordManagerDao
    {
        private readonly WuCredentials _credentials;

        public RestPasswordManager(string userName, string password)
        {
            _credentials = new WuCredentials(userName, password);
        }

        public WuCredentials? GetCredentials(WuConnectionSettings connectionSettings)
        {
            return _credentials;
        }
    }
}
