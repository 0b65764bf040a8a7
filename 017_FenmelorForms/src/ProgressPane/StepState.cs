using CppExport;

namespace Fenmelor.Forms.ProgressPane
{
    /// <summary>
    /// Steps move from NotStarted to Running and then end as Finished or Failed.
    /// </summary>
    [Class(true, false, true)]
    public enum StepState
    {
        /// <summary>
        ///     Step is ready but not started.
        /// </summary>
        NotStarted,

        /// <summary>
        ///     Step was started.
        /// </summary>
        Running,

        /// <summary>
        ///     Step executed sucessfully.
        /// </summary>
        Finished,

        /// <summary>
        ///     Step failed.
        /// </summary>
        Failed
    }
}
