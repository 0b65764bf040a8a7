using System;


namespace Fenmelor.Forms.ProgressPane
{
    /// <summary>
    /// Pairs an action to run with its name. Both stay null until set.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class MessageAction
    {
        public delegate void RunAction();
        /// <summary>
        ///     Die Aktion.
        /// </summary>
        public RunAction Action { get; set; }

        /// <summary>
        ///     Name dieser Aktion.
        /// </summary>
        public string Name { get; set; }
    }
}
