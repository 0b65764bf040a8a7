using System;
using System.IO;

namespace Fenmelor.FrameworkExtensions.Configuration
{
    /// <summary>
    /// The program's folders in the user's application data, without a trailing separator.
    /// </summary>
    public static class EnvironmentPaths
    {
        private const string ProgramFolder = "Fenmelor";

        public static string AppdataLocalFolder =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ProgramFolder);

        public static string AppdataRoamingFolder =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProgramFolder);
    }
}
