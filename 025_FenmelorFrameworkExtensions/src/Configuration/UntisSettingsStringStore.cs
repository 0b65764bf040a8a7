namespace Fenmelor.FrameworkExtensions.Configuration
{
    /// <summary>
    /// Reads options with a fallback value: a missing option gives the default passed in.
    /// </summary>
    public class UntisSettingsStringStore
    {
        private readonly IUntisSettings _settings;

        public UntisSettingsStringStore(IUntisSettings settings)
        {
            _settings = settings;
        }

        public bool HasSection(string section) => _settings.HasSection(section);

        public T ReadOption<T>(string section, string option, T defaultValue)
        {
            T value = defaultValue;
            _settings.TryReadOption(section, option, ref value);
            return value;
        }

        public void WriteOption<T>(string section, string option, T value)
        {
            _settings.WriteOption(section, option, value);
        }
    }

    /// <summary>
    /// The INI settings of the program, read and written in managed code: the profile settings.
    /// </summary>
    public static class ManagedIniSettings
    {
        private static UntisSettingsStringStore _instance;

        public static UntisSettingsStringStore Instance => _instance ?? (_instance = new UntisSettingsStringStore(UntisSettings.Profile));
    }
}
