// Stand-in for the native program's use of the controls of 017's Controls folder that no screen of the
// project opens: it created each with the data it reads (here the host's data), showed it and used
// what it returned or changed. The controls and their rules are the project's own code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.Controls.LessonMatrix;
using Fenmelor.Host.Data;
using Fenmelor.Host.Forms;
using Fenmelor.Host.Screens;
using Fenmelor.Host.PrintSettings;
using Fenmelor.Model.Administration;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Host.Controls
{
    internal static class ControlsJobs
    {
        /// <summary>The date and time picked, as the native program read them back.</summary>
        public static void DateAndTime(HostFrame f)
        {
            var control = new DateTimeControl();
            control.TXTButtonToday("Today");
            var start = HostData.Store.SchoolYear.DateRange.Start;
            control.SetDate(start.Year, start.Month, start.Day);
            control.SetTime(8, 0);
            f.Report($"Set to {start:yyyy-MM-dd} 08:00");
            FormsJobs.ShowControl(f, control, "Date and time");
            f.Report($"Picked {control.GetYear()}-{control.GetMonth():00}-{control.GetDay():00} {control.GetHour():00}:{control.GetMinute():00}");
        }

        /// <summary>The visibilities the user confirmed, by category; handed back at the next opening.</summary>
        private static readonly Dictionary<string, Dictionary<string, bool>> Visibilities = new Dictionary<string, Dictionary<string, bool>>();

        /// <summary>
        /// The drop-down of a GpC1DropDownControl: teachers, classes and subjects, by category; the
        /// control's Tag holds what it posted when it closed.
        /// </summary>
        public static void ElementSelection(HostFrame f)
        {
            var dropDown = new ElementSelectionDropDownForm();
            var categories = new Dictionary<LessonMatrixDataType, IEnumerable<IElement>>
            {
                { LessonMatrixDataType.Teachers, TTTeacherService.Instance.GetAllTeachers().Where(t => !t.IsQuestionMarkTeacher) },
                { LessonMatrixDataType.Classes, TTClassService.Instance.GetAllClasses() },
                { LessonMatrixDataType.Subjects, TTSubjectService.Instance.GetAllSubjects() },
            };
            foreach (var category in categories)
            {
                var name = category.Key.ToString();
                if (Visibilities.TryGetValue(name, out var visibility))
                    dropDown.AddElements(name, category.Value.ToArray(), visibility);
                else
                    dropDown.AddElements(name, category.Value.ToArray());
            }
            dropDown.SetSelectedType(LessonMatrixDataType.Teachers.ToString());
            dropDown.SelectedType = LessonMatrixDataType.Teachers;
            dropDown.VisibleChanged += (s, e) =>
            {
                if (dropDown.Visible)
                    dropDown.ElementSelectionDropDownForm_Load(s, e);
            };

            var box = new GpC1DropDownControl { DropDownForm = dropDown, Location = new Point(10, 10), Width = 250 };
            box.ValueChanged += (s, e) =>
            {
                var values = (ElementSelectionDropDownFormValues) box.Tag;
                if (values.DontUseData)
                {
                    f.Report($"Dismissed: {dropDown} (category {dropDown.SelectedIndex})");
                    return;
                }
                foreach (var category in values.Visibilities)
                {
                    Visibilities[category.Key] = category.Value;
                    f.Report($"{category.Key}: shown {string.Join(", ", category.Value.Where(v => v.Value).Select(v => v.Key))}; hidden {string.Join(", ", category.Value.Where(v => !v.Value).Select(v => v.Key))}");
                }
                f.Report($"Confirmed: {dropDown}");
            };
            var form = new Form { Text = "Element selection", ClientSize = new Size(270, 60), StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(box);
            form.FormClosed += (s, e) => dropDown.Dispose();
            form.Show(f);
            f.Report("Element selection open: " + string.Join(", ", dropDown.Elements.Select(c => $"{c.Key} {c.Value.Elements.Length}")));
        }

        /// <summary>The centring of the print's fields, kept in the host's options as the native program kept its setting.</summary>
        public static void CenterFields(HostFrame f)
        {
            var control = new GpGroupCenterFields
            {
                CenterFieldHorizontalChecked = HostData.Store.Option("CenterFieldsHorizontal"),
                CenterFieldVerticalChecked = HostData.Store.Option("CenterFieldsVertical"),
            };
            control.GroupCenterFieldsChanged += (s, e) =>
            {
                HostData.Store.Options["CenterFieldsHorizontal"] = e.CenterFieldHorizontal.ToString();
                HostData.Store.Options["CenterFieldsVertical"] = e.CenterFieldVertical.ToString();
                f.Report($"Center fields horizontal {e.CenterFieldHorizontal}, vertical {e.CenterFieldVertical}");
            };
            FormsJobs.ShowControl(f, control, "Center fields");
            f.Report($"Stored: horizontal {HostData.Store.Option("CenterFieldsHorizontal")}, vertical {HostData.Store.Option("CenterFieldsVertical")}");
        }

        /// <summary>
        /// The booking import's change view in the view host; its state is restored on opening and
        /// stored on closing when it changed, through the host's view states.
        /// </summary>
        public static void ViewHost(HostFrame f)
        {
            var host = new ValbeRaViewHostControl();
            host.SetView(ScreensJobs.BookingImportView(f));
            host.RestoreViewState();
            f.Report("View state changed after restoring: " + host.HasViewStateChanged());
            var form = new Form { Text = "View host", ClientSize = new Size(Math.Max(host.Width, 900), Math.Max(host.Height, 500)), StartPosition = FormStartPosition.CenterScreen };
            host.Dock = DockStyle.Fill;
            form.Controls.Add(host);
            form.FormClosing += (s, e) =>
            {
                var changed = host.HasViewStateChanged();
                if (changed)
                    host.StoreViewState();
                f.Report($"View state changed: {changed}" + (changed ? "; stored" : ""));
            };
            form.Show(f);
        }

        /// <summary>
        /// The period editor on the WPF canvas. Its types are loaded only in PeriodEditor, so a
        /// missing WPF (Mono) is reported here and does not touch the host's start.
        /// </summary>
        public static void PeriodSettings(HostFrame f) => PrintSettingsJobs.OnWpfCanvas(f, "TimetablePeriodSettings", PeriodEditor);

        /// <summary>
        /// A lesson cell of the teachers' timetable: the editor data's default fields, as the
        /// native program created it before it had stored settings; OK and Apply report the fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PeriodEditor(HostFrame f)
        {
            var data = new Fenmelor.TimetablePeriodData('L');
            data.CreateDummyData();
            var settings = new TimetablePeriodSettings { TTEditorType = EditorType.TypePeriod, TTEditorData = data, Size = new Size(900, 600) };
            var form = new Form { Text = "Period settings", ClientSize = settings.Size, StartPosition = FormStartPosition.CenterScreen };
            Action<string> report = what =>
            {
                f.Report($"{what}: timetable type {data.TimetableType}, standard period {data.StandardPeriod}, {data.VisibleFieldCount} fields");
                foreach (var field in data.arFields.Where(fd => !fd.Disabled && !fd.Deleted))
                    f.Report($"  {field.FieldType} at {field.PositionRelativX},{field.PositionRelativY} width {field.Width} size {field.FontSizePercent}%");
            };
            settings.ClickApply += (s, e) => report("Applied");
            settings.ClickOK += (s, e) => { report("OK"); form.Close(); };
            settings.ClickCancel += (s, e) => { f.Report("Cancelled"); form.Close(); };
            settings.TimetableTypeChanged += (s, e) => f.Report("Timetable type " + e.NewType);
            settings.Dock = DockStyle.Fill;
            form.Controls.Add(settings);
            settings.PopulateView();
            form.Show(f);
        }
    }
}
