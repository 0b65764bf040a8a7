using Fenmelor.Lingua;
using Fenmelor.Services.Environment;
using System.Collections.Generic;

namespace Fenmelor.Forms.FlagsEditor
{
    /// <summary>
    /// Column order in the flags editor tree.
    /// </summary>
    enum ColumnId
    {
        Outline,
        Active,
        Description
    }

    /// <summary>
    /// Reads and writes debug and feature flags.
    /// </summary>
    [CppExport.Class(true, true)]
    public interface IFlagsAccessor
    {
        /// <summary>
        /// Get debug flags and their descriptions.
        /// </summary>
        List<Flag> GetDebugFlags();

        /// <summary>
        ///     Get Feature flags and their descriptions.
        /// </summary>
        /// <returns>Enumeration of feature flags.</returns>
        List<Flag> GetFeatureFlags();

        /// <summary>
        ///     Sets a debug flag from bit to value.
        /// </summary>
        /// <param name="flagId">Flag index.</param>
        /// <param name="value">Enable (<c>true</c>) or disable (<c>false</c>).</param>
        void SetFlag(int flagId, bool value);
    }
}
