using CppExport;

namespace Fenmelor.Services.Environment
{
    /// <summary>
    ///     Provides read / write access to ViewState.
    ///     Note: This interface is also necessary in CPP and JS!
    /// </summary>
    [Class(
        ExportInterface = true,
        ExportForCpp = true,
        ExportForJS = true)]
    public interface IViewStateAccessor
    {
        /// <summary>
        /// Views are keyed by an identifier string; the value is an opaque string owned by the
        /// view.
        /// </summary>
        string GetViewState(string viewIdentifier);

        /// <summary>
        /// The same identifier must be used here as in GetViewState to read the value back.
        /// </summary>
        void SaveViewState(string viewIdentifier, string value);
    }
}
