/*
 * Describes one progress step as a title and state that cannot change after construction.
 */
namespace Fenmelor.Forms.ProgressPane
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class Step
    {
        public Step(string title, StepState status)
        {
            Title = title;
            Status = status;
        }

        /// <summary>
        /// Makes a copy with the new state, since Step has no setters; this suits
        /// ProgressModel.OnStep.
        /// </summary>
        public Step WithState(StepState status)
        {
            return new Step(Title, status);
        }

        public string Title { get; }

        public StepState Status { get; }
    }
}
