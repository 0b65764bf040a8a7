/*
 * Shows a progress model as a column of step rows and a column of message boxes, rebuilding each
 * column from the model's lists. The constructor builds the child panels, subscribes to the
 * model's change events and then fills both columns from the model's current steps and messages.
 * When the step list or the message list is replaced, the matching panel is rebuilt. A change to a
 * single step updates only that row in place. Resizing sets the width of every row to its panel's
 * width again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CppExport;
using Fenmelor.Forms.Controls;

namespace Fenmelor.Forms.ProgressPane {
    [Class(true, false, false, false, false, false, false)]
    public class ProgressView : UserControl, IGpUiElement {
        ProgressModel _model;

        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel StepsLayout;
        private FlowLayoutPanel MessagesLayout;
        private Label EmptyLabel;

        [CppExport.Member]
        public ProgressView(ProgressModel model) {
            _model = model;
            InitializeComponent();
            Init();
            SizeChanged += OnSizeChanged;

            // These handlers ignore the old lists and rebuild from the new ones.
            _model.MessagesChanged += (sender, oldMessages, newMessages) => UpdateMessages(newMessages);
            _model.StepsChanged += (sender, oldSteps, newSteps) => UpdateSteps(newSteps);
            _model.StepChanged += (sender, stepIndex, oldStep, newStep) => OnStepChanged(stepIndex, oldStep, newStep);

            // The first fill runs after the subscriptions and uses lists copied from the model's
            // current sequences.
            UpdateSteps(_model.Steps.ToList());
            UpdateMessages(_model.Messages.ToList());

            ApplyCurrentUntisStyle();
        }

        public void ApplyCurrentUntisStyle() {
            BackColor = ColorStore.ThemeBkColor;
        }

        private void OnSizeChanged(object sender, EventArgs e) {
            UpdateMessageSizes();
            UpdateStepSizes();
        }

        private void Init() {
        }

        /// <summary>
        /// Updates the layout pane from the given list of new messages
        /// </summary>
        private void UpdateMessages(List<Message> messages) {
            SuspendLayout();
            MessagesLayout.SuspendLayout();
            
            MessagesLayout.Controls.Clear();
            MessagesLayout.Controls.AddRange(
                messages.Select<Message, Control>(message => new MessageControl(message)).ToArray());

            UpdateMessageSizes();
            MessagesLayout.ResumeLayout();
            ResumeLayout();
        }

        private void UpdateMessageSizes() {
            // Every child must be a MessageControl, since each one is cast and given the panel's
            // width.
            foreach (var control in MessagesLayout.Controls) {
                ((Control) control).Dock = DockStyle.Top;
                ((MessageControl) control).UpdateMessageSize(MessagesLayout.Width);
            }
        }

        /// <summary>
        /// Updates the layout pane from the given list of new progress steps 
        /// </summary>
        private void UpdateSteps(List<Step> steps) {
            StepsLayout.SuspendLayout();

            // The controls are copied to an array first because Clear empties the collection; each
            // old row is disposed only after it has been removed.
            var oldStepControls = StepsLayout.Controls.Cast<Control>().ToArray();
            StepsLayout.Controls.Clear();
            foreach (var oldStepControl in oldStepControls) {
                oldStepControl.Dispose();
            }
            StepsLayout.Controls.AddRange(
                steps.Select<Step, Control>(step => new StepControl(step)).ToArray());

            UpdateStepSizes();
            StepsLayout.ResumeLayout();
        }

        private void UpdateStepSizes() {
            foreach (var control in StepsLayout.Controls) {
                ((Control) control).MinimumSize = new System.Drawing.Size(StepsLayout.Width, 0);
                ((Control) control).MaximumSize = new System.Drawing.Size(StepsLayout.Width, 0);
            }
        }

        private void OnStepChanged(int stepIndex, Step oldStep, Step newStep) {
            // Indexes outside the current rows are ignored. A changed title triggers a full
            // Update, which also refreshes the status; otherwise only a changed status is passed
            // on, and an unchanged step does nothing.
            if (stepIndex >= 0 && stepIndex < StepsLayout.Controls.Count) {
                if (!newStep.Title.Equals(oldStep.Title)) {
                    ((StepControl) StepsLayout.Controls[stepIndex]).Update(newStep);
                } else if (newStep.Status != oldStep.Status) {
                    ((StepControl) StepsLayout.Controls[stepIndex]).UpdateProgress(newStep.Status);
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three children dock to the top, and the last one added is docked first. So the steps
        /// panel sits at the top, the messages panel below it and the empty label beneath them.
        /// </summary>
        private void InitializeComponent() {
            StepsLayout = new FlowLayoutPanel();
            MessagesLayout = new FlowLayoutPanel();
            EmptyLabel = new Label();
            SuspendLayout();

            StepsLayout.AutoSize = true;
            StepsLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            StepsLayout.BackColor = SystemColors.Control;
            StepsLayout.Dock = DockStyle.Top;
            StepsLayout.FlowDirection = FlowDirection.TopDown;
            StepsLayout.Location = new Point(0, 0);
            StepsLayout.Margin = new Padding(0);
            StepsLayout.Name = "StepsLayout";
            StepsLayout.Size = new Size(10, 0);
            StepsLayout.TabIndex = 4;
            StepsLayout.WrapContents = false;

            MessagesLayout.AutoSize = true;
            MessagesLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MessagesLayout.Dock = DockStyle.Top;
            MessagesLayout.Location = new Point(0, 0);
            MessagesLayout.Margin = new Padding(0);
            MessagesLayout.Name = "MessagesLayout";
            MessagesLayout.Size = new Size(10, 0);
            MessagesLayout.TabIndex = 4;

            EmptyLabel.AutoSize = true;
            EmptyLabel.Dock = DockStyle.Top;
            EmptyLabel.Location = new Point(0, 0);
            EmptyLabel.MinimumSize = new Size(1, 40);
            EmptyLabel.Name = "EmptyLabel";
            EmptyLabel.Size = new Size(1, 40);
            EmptyLabel.TabIndex = 5;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = SystemColors.Control;
            Controls.Add(EmptyLabel);
            Controls.Add(MessagesLayout);
            Controls.Add(StepsLayout);
            Margin = new Padding(0);
            MinimumSize = new Size(10, 10);
            Name = "ProgressView";
            Size = new Size(10, 40);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
