using System;

namespace Fenmelor.Services.Environment
{
    /// <summary>
    /// Defines the current state of development of the application.
    /// </summary>
	public enum ClientBuildType
	{
        /// <summary>
        /// Indicates that the application is released.
        /// </summary>
		Release,
        /// <summary>
        /// Indicates that the application is in development.
        /// </summary>
		Development,
        /// <summary>
        /// Indicates that the application is in beta release.
        /// </summary>
		Beta,
        /// <summary>
        /// Indicates that the application mostly done and in release candidate.
        /// </summary>
		ReleaseCandidate
	}
}
