// Stand-in for the native program's calls into the forms of 017's subfolders: it opened each screen
// with the data of the open school (here the host's data) and used what the screen returned. The
// screens, their controllers and rules are the project's own code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.BubbleMessagesPane;
using Fenmelor.Forms.DebugTools;
using Fenmelor.Forms.EntitySelector;
using Fenmelor.Forms.FlagsEditor;
using Fenmelor.Forms.LecturesSync;
using Fenmelor.Forms.PostboxSubmissions;
using Fenmelor.Forms.ProgressPane;
using Fenmelor.Forms.SpecialDutyWindow;
using Fenmelor.Forms.TimetableLectureChangeUi;
using Fenmelor.Forms.TimetableLectureChangeUi.View;
using Fenmelor.Forms.Validation;
using Fenmelor.Forms.Validation.Model;
using Fenmelor.Forms.VUntisFileDeleter;
using Fenmelor.Host.Data;
using Fenmelor.Model.Api.WebUntis;
using Fenmelor.Reports;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Administration.LecturesSync;
using Fenmelor.Services.Environment;
using Fenmelor.Services.Timetabling;
using NodaTime;

namespace Fenmelor.Host.Screens
{
    internal static class ScreensJobs
    {
        internal static DateTime Today => HostData.Store.SchoolYear.DateRange.Start.ToDateTimeUnspecified().AddDays(14);

        internal static Form Host(Control content, string title, Size size)
        {
            var form = new Form { Text = title, ClientSize = size, StartPosition = FormStartPosition.CenterScreen };
            content.Dock = DockStyle.Fill;
            form.Controls.Add(content);
            return form;
        }

        public static void EntitySelector(HostFrame frame)
        {
            var controller = new EntitySelectorController(new EntitySelectorTTTeacherItemProvider(false));
            controller.ItemProviders.Add(new EntitySelectorTTClassItemProvider());
            controller.ItemProviders.Add(new EntitySelectorTTRoomItemProvider());
            controller.ItemProviders.Add(new EntitySelectorTTLessonItemProvider());
            controller.ItemProviders.Add(new EntitySelectorTTStudentItemProvider());
            var view = new EntitySelectorView(controller);
            var result = view.ShowDialog(frame);
            frame.Report($"{result}: {controller.CurrentProvider.Name}: {string.Join(", ", controller.SelectedItems.Select(i => i.Id))}");
        }

        public static void SpecialDuties(HostFrame frame)
        {
            var date = Today;
            var controller = new SpecialDutyWindowController(date, HostData.Store.SchoolYear.DateRange.Start.ToDateTimeUnspecified(),
                HostData.Store.SchoolYear.DateRange.End.ToDateTimeUnspecified(), 1, 8, false) { TimeSlots = HostData.Store.TimeGrid.Slots.ToList() };
            var window = new SpecialDutyWindow(controller);
            var result = window.ShowDialog(frame);
            frame.Report($"{result}: {controller.SpecialDuties.Count} special duties");
            foreach (var duty in controller.SpecialDuties)
            {
                frame.Report($"  {duty.Date:yyyy-MM-dd} period {duty.Period}: {duty.Teacher?.Name} {string.Join(",", duty.Classes.Select(c => c?.Name))} {duty.Subject?.Name} {string.Join(",", duty.Rooms.Select(r => r.Name))} {duty.Text}");
            }
        }

        public static void TeacherConference(HostFrame frame)
        {
            var dialog = new TeacherConferenceDialog(LocalDate.FromDateTime(Today));
            var result = dialog.ShowDialog(frame);
            frame.Report($"{result}: {string.Join(", ", (dialog.SelectedTeachers ?? new List<Model.Timetabling.ITTTeacher>()).Select(t => t.Name))}");
        }

        public static void SettingsEditor(HostFrame frame)
        {
            var window = new UntisSettingsEditorWindow(new UntisSettingsEditorWindowParams { Name = "Settings", DebugSettingsAccessor = HostData.DebugSettings });
            window.Show();
            frame.Report($"Settings editor open: {HostData.DebugSettings.GetGlobalSettings().Count} global, {HostData.DebugSettings.GetUserSettings().Count} user settings");
        }

        private static readonly HostFlags Flags = new HostFlags();

        public static void FlagsEditor(HostFrame frame)
        {
            Flags.Written = (id, value) => frame.Report($"Flag {id} set to {value}");
            new FlagsEditorWindow("Flags", Flags).Show();
            frame.Report($"Flags editor open: {Flags.GetFeatureFlags().Count} feature, {Flags.GetDebugFlags().Count} debug flags");
        }

        public static void LectureSync(HostFrame frame)
        {
            var environment = EnvironmentService.Instance;
            var info = new LectureCsvSerializer.DeserializationInfo
            {
                IsIstSchool = environment.IsIstSchool(),
                HasCalenderModule = environment.HasCalendarModule(),
                HasValueCalculationModule = HostData.Store.Option("HasValueCalculationModule"),
                ReferenceMinutesPerPeriod = HostData.Store.NumberOption("ReferenceMinutesPerPeriod"),
                SchoolWeekCountX100 = HostData.Store.NumberOption("SchoolWeekCountX100"),
                QuestionMarkTeacher = HostData.TeacherDao.GetQuestionmarkTeacher(),
            };
            var remote = new LectureCsvSerializer().Deserialize(File.ReadAllText(Path.Combine(Program.Folder, "lectures.csv")), info, HostData.SubjectDao)
                .Where(c => c.IsValid).ToList();
            Form form = null;
            var presenter = new LecturesSyncPresenter();
            var view = presenter.Init(new LecturesSyncPresenter.Params
            {
                RemoteLectures = remote,
                WebUntisStudentGroups = new List<ImportStudentGroup>(),
                LectureSyncService = LectureSyncService.Instance,
                ViewStateAccessor = HostData.ViewStates,
                OnChangesApplied = () =>
                {
                    frame.Report("Lecture changes applied");
                    form?.Close();
                },
            }, new GetLocalLectureDataForWebUntisOptions { StartDate = HostData.Store.SchoolYear.DateRange.Start });
            form = Host(view, "Lecture sync", new Size(1000, 500));
            form.Show(frame);
            frame.Report($"Lecture sync open: {remote.Count} remote lectures");
        }

        public static void BookingImport(HostFrame frame)
        {
            Host(BookingImportView(frame), "Booking import", new Size(1200, 600)).Show(frame);
            frame.Report("Booking import open");
        }

        /// <summary>The booking import's change view over the host's lessons of the week from Today.</summary>
        internal static TimetableLectureChangeUiView BookingImportView(HostFrame frame)
        {
            var from = Today;
            var to = from.AddDays(6);
            var service = new HostBookingImport(frame.Report, from, to);
            var view = new TimetableLectureChangeUiView(HostData.ViewStates, from, to);
            var presenter = new TimetableLectureChangeUiPresenter(new TimetableChangeImportSettings(), service)
            {
                ChangedSettingsHandler = s => frame.Report("Import settings applied"),
            };
            presenter.Attach(view);
            service.Grid = view.GetChangeUiGrid();
            service.Grid.SetPatchSet(service.Build());
            view.UpdateFonts();
            return view;
        }

        public static void ReportTree(HostFrame frame)
        {
            var tree = new ReportTree();
            tree.addNode(1, "Substitutions");
            tree.addNode(2, "Substitutions per teacher", 1);
            tree.addNode(3, "Substitutions per class", 1);
            tree.addNode(4, "Absences");
            tree.ReportSelected += (s, e) => frame.Report($"Report {e.ReportId} selected");
            Host(tree, "Reports", new Size(300, 400)).Show(frame);
        }

        public static void FileDeleter(HostFrame frame)
        {
            var folder = Path.Combine(Path.GetTempPath(), "fenmelor-file-deleter");
            Directory.CreateDirectory(Path.Combine(folder, "cache"));
            File.WriteAllText(Path.Combine(folder, "settings.ini"), "[View]");
            File.WriteAllText(Path.Combine(folder, "cache", "grid.tmp"), "x");
            File.WriteAllText(Path.Combine(folder, "windows.ini"), "[Windows]");
            var model = new VUntisFileDeleterModel();
            model.Add(Path.Combine(folder, "settings.ini"), "Settings", true, true);
            model.Add(Path.Combine(folder, "cache"), "Cache", false, false);
            model.SetClearAllOption(new List<string> { Path.Combine(folder, "windows.ini") }, "Clear all", true);
            var dialog = new VUntisFileDeleterDialog("Delete files", model, () => frame.Report("Restart requested"));
            dialog.ShowDialog(frame);
            frame.Report($"settings.ini {(File.Exists(Path.Combine(folder, "settings.ini")) ? "kept" : "deleted")}, cache {(Directory.Exists(Path.Combine(folder, "cache")) ? "kept" : "deleted")}, windows.ini {(File.Exists(Path.Combine(folder, "windows.ini")) ? "kept" : "deleted")}");
        }

        public static void PostboxSubmissions(HostFrame frame)
        {
            var items = new List<PostboxSubmissionItem>
            {
                new PostboxSubmissionItem(11, "Course choice 2025-10-01 (Anna)"),
                new PostboxSubmissionItem(12, "Course choice 2025-10-03 (Anna)"),
            };
            var dialog = new PostboxSubmissionSelectionDlg(items);
            var result = dialog.ShowDialog(frame);
            frame.Report($"{result}: submission {dialog.SelectedId}");
        }

        public static void StrongPassword(HostFrame frame)
        {
            var dialog = new Fenmelor.Forms.StrongPasswordDialog.StrongPasswordDialog(true);
            var result = dialog.ShowDialog(frame);
            frame.Report($"{result}: new password strong: {Fenmelor.Forms.StrongPasswordDialog.StrongPasswordDialog.IsPasswordStrong(dialog.StrongNewPassword)}");
        }

        public static void ProgressPane(HostFrame frame)
        {
            var model = new ProgressModel();
            model.UpdateSteps(new List<Step>
            {
                new Step("Read the lectures", StepState.Finished),
                new Step("Compare with the timetable", StepState.Running),
                new Step("Write the changes", StepState.NotStarted),
            });
            model.UpdateMessages(new List<Fenmelor.Forms.ProgressPane.Message> { new Fenmelor.Forms.ProgressPane.Message(MessageType.Info, "3 lectures differ") });
            var form = Host(new ProgressView(model), "Progress", new Size(400, 300));
            var timer = new Timer { Interval = 1500 };
            var step = 1;
            timer.Tick += (s, e) =>
            {
                if (step > 2)
                {
                    timer.Stop();
                    return;
                }
                model.OnStep(step, st => st.WithState(StepState.Finished));
                if (step < 2)
                {
                    model.OnStep(step + 1, st => st.WithState(StepState.Running));
                }
                frame.Report($"Step {step} done");
                step++;
            };
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show(frame);
            timer.Start();
        }

        private static readonly BubbleMessagesModel Messages = new BubbleMessagesModel();
        private static Form _messagesPane;

        public static void BubbleMessages(HostFrame frame)
        {
            ShowMessagesPane(frame);
        }

        /// <summary>The native program's display of 006's message bubbles (UntisMessageBubble): each goes into the messages pane.</summary>
        public static bool ShowBubble(HostFrame frame, string text)
        {
            ShowMessagesPane(frame);
            Messages.AddMessage(new BubbleMessage(DateTime.Now, text, ""));
            return true;
        }

        private static void ShowMessagesPane(HostFrame frame)
        {
            if (_messagesPane != null)
                return;
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            BubbleMessagesModel.MessageAddedEventHandler added = (s, m) =>
            {
                var control = new BubbleMessageControl(m, Messages);
                panel.Controls.Add(control);
                control.UpdateMessageSize(320);
            };
            BubbleMessagesModel.MessageRemovedEventHandler removed = (s, m) =>
            {
                foreach (var control in panel.Controls.OfType<BubbleMessageControl>().Where(c => c.HasBubbleMessage(m)).ToList())
                {
                    panel.Controls.Remove(control);
                }
                frame.Report($"Message '{m.Title}' closed");
            };
            Messages.MessageAdded += added;
            Messages.MessageRemoved += removed;
            _messagesPane = Host(panel, "Messages", new Size(360, 400));
            _messagesPane.FormClosed += (s, e) =>
            {
                Messages.MessageAdded -= added;
                Messages.MessageRemoved -= removed;
                _messagesPane = null;
            };
            _messagesPane.Show(frame);
        }

        public static void ValidationResults(HostFrame frame)
        {
            var model = new BindingList<ValidationIssue>();
            var builder = new ValidationModelBuilder(model);
            var validator = new Validator { Key = 1, Name = "Teacher load" };
            var issues = TTTeacherService.Instance.GetAllTeachers().Where(t => !t.IsQuestionMarkTeacher)
                .SelectMany(t => TTHorizonService.Instance.GetAllHorizons().Where(h => !TTLessonService.Instance.GetLessonsByTeacherAndHorizon(t, h).Any()), (t, h) => (t, h))
                .Select((x, i) => new ValidationIssue(validator,
                new ValidationObject { SortKey = (ulong) i, Identifier = x.t.Name, OnSelected = () => frame.Report($"{x.t.Name} selected") },
                new List<ValidationFailure> { new ValidationFailure { Title = "Load", ShortDescription = $"no lessons in {x.h.Name}", FullDescription = $"{x.t.LongName} has no lessons in the horizon {x.h.Name}." } },
                new List<ValidationFix> { new ValidationFix { Identifier = "Ignore", Explanation = "Leave the load as it is.", ApplyFix = () => { frame.Report($"Fix applied to {x.t.Name}"); return true; } } })).ToList();
            builder.Update(validator.Key, issues);
            frame.Report($"{model.Count} validation issues");
            Host(new ValidationView(model), "Validation", new Size(900, 400)).Show(frame);
        }
    }
}
