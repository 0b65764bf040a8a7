namespace Fenmelor.Forms.DebugTools
{
    /// <summary>
    /// Settings instances that can be edited
    /// </summary>
    internal enum SettingsInstances
    {
        /// <summary>
        /// Global settings apply to everyone, User settings to the current user only.
        /// </summary>
        Global,
        User
    }
}
