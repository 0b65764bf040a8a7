/*
 * Keeps a progress pane's list of steps and list of messages, and raises events when they change.
 * UpdateMessages swaps in a whole new message list. UpdateSteps replaces the whole step list when
 * the count differs; otherwise it swaps only the entries that changed, raising one StepChanged for
 * each. OnStep rewrites a single step through a caller-supplied function.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Forms.ProgressPane
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class MessageParagraph
    {
        public string Text;

        public MessageParagraph(string text, bool bullet = false)
        {
            Text = text;
            Bullet = bullet;
        }

        public bool Bullet { get; set; }
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ProgressModel
    {
        public delegate void MessagesChangedEventHandler(object sender, List<Message> oldSteps, List<Message> newMessages);
        public delegate void StepChangedEventHandler(object sender, int stepIndex, Step oldStep, Step newStep);
        public delegate void StepsChangedEventHandler(object sender, List<Step> oldSteps, List<Step> newSteps);

        public delegate Step StepModifier(Step step);

        private List<Step> _steps = new List<Step>();
        private List<Message> _messages = new List<Message>();

        public event StepsChangedEventHandler StepsChanged;
        
        public event StepChangedEventHandler StepChanged;
        
        public event MessagesChangedEventHandler MessagesChanged;

        public IEnumerable<Message> Messages
        {
            get { return _messages; }
        }

        public IEnumerable<Step> Steps
        {
            get { return _steps; }
        }

        public void UpdateMessages(List<Message> messages)
        {
            var oldMessages = _messages;
            // Only a different list instance counts as a change, so passing back the same list
            // after editing it raises no event.
            if (!ReferenceEquals(messages, oldMessages))
            {
                // The caller's list is stored as is, not copied, so later edits to it show up in
                // Messages.
                _messages = messages;
                MessagesChanged?.Invoke(this, oldMessages, messages);
            }
        }

        public void UpdateSteps(List<Step> steps)
        {
            if (_steps.Count != steps.Count)
            {
                var oldSteps = _steps;
                // The new list is copied with ToList, so later edits to the caller's list do not
                // reach the stored steps; the event receives this copy.
                _steps = steps.ToList();
                StepsChanged?.Invoke(this, oldSteps, _steps);
            }
            else
            {
                for (var i = 0; i < _steps.Count; i++)
                {
                    // Steps compare by reference, so a new but equal Step still counts as changed.
                    // For example, going from [A, B] to [A, C] raises one StepChanged, for index
                    // 1.
                    if (!ReferenceEquals(_steps[i], steps[i]))
                    {
                        var oldStep = _steps[i];
                        _steps[i] = steps[i];
                        StepChanged?.Invoke(this, i, oldStep, _steps[i]);
                    }
                }
            }
        }

        public void OnStep(int stepIndex, StepModifier stepFunc)
        {
            // stepIndex must be within range. StepChanged fires even if stepFunc returns the same
            // step.
            var oldStep = _steps[stepIndex];
            _steps[stepIndex] = stepFunc(oldStep);
            StepChanged?.Invoke(this, stepIndex, oldStep, _steps[stepIndex]);
        }
    }
}
