// Stand-in for the native program's print dialogs: it put each print settings page of 017 beside its
// print preview, set the page from the print settings it kept for that printout (here the host's user
// settings, section "Print.<page>", each option naming a property or check box of the page), handled
// the page's events, and read the settings back when the dialog closed. The pages are the project's own
// code. The pages on the WPF canvas are placed on DragDropCanvasPreview, as the native program did;
// under Mono, which has no WPF, creating it fails and the entry says so.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Host.Data;
using Fenmelor.Host.Forms;
using Fenmelor.Lingua;

namespace Fenmelor.Host.PrintSettings
{
    internal static class PrintSettingsJobs
    {
        public static void AbsenceHeader(HostFrame f) => Edit(f, new PrintSettingsAbsenceHeader());

        public static void LessonView(HostFrame f) => Edit(f, new PrintSettingsLessonView());

        public static void MiscView(HostFrame f)
        {
            var page = new PrintSettingsMiscView();
            page.BtnHeadline.Click += (s, e) => f.Report("Headline button: the native program opened its headline dialog");
            Edit(f, page);
        }

        public static void SPEinzel(HostFrame f)
        {
            var page = new PrintSettingsSPEinzel();
            Edit(f, page, () =>
            {
                page.ValueChangedHorizontalPlans += (s, e) => f.Report($"Plans side by side: {page.NumPlanHorizontal}");
                page.ValueChangedVerticalPlans += (s, e) => f.Report($"Plans one above the other: {page.NumPlanVertical}");
                page.ValueChangedNumberOfWeeks += (s, e) => f.Report($"Number of weeks: {page.NumWeeks}");
                page.LeaveTextBoxSchoolWeek += (s, e) => f.Report($"School weeks: '{page.Weeks}'");
                page.ClickedCheckOnePlanPerWeek += (s, e) => f.Report($"One timetable per week: {page.CheckedOnePlanPerWeek}");
                page.ClickedCheckNewPagePerElement += (s, e) => f.Report($"New page per element: {page.CheckedNewPagePerElement}");
                page.ClickedCheckOneHeadlinePerPage += (s, e) => f.Report($"One headline per page: {page.CheckedOneHeadlinePerPage}");
                page.ClickedCheckUseAliasForLegendAbbrev += (s, e) => f.Report($"Alias for legend abbreviations: {page.CheckedUseAliasForLegendAbbrev}");
            });
        }

        public static void SPOverviewInlineHeader(HostFrame f) => Edit(f, new PrintSettingsSPOverviewInlineHeader());

        /// <summary>The enabled states follow the loaded automatic box only through SetDependancies, which the caller calls.</summary>
        public static void SPOverviewRowsCols(HostFrame f)
        {
            var page = new PrintSettingsSPOverviewRowsCols();
            Edit(f, page, page.SetDependancies);
        }

        /// <summary>The sort box holds the element kinds of the header rows, by id; the sliders are font sizes in percent.</summary>
        public static void SubstView(HostFrame f)
        {
            var page = new PrintSettingsSubstView();
            page.ComboSortPrimary.AddItem(LingNet.Instance.Txt(6031, 1), "Teacher");
            page.ComboSortPrimary.AddItem(LingNet.Instance.Txt(6030, 1), "Class");
            page.ComboSortPrimary.AddItem(LingNet.Instance.Txt(6032, 1), "Room");
            page.SliderFontsizeAbsHead.SetRange(50, 200, 10);
            page.SliderFontsizeDayText.SetRange(50, 200, 10);
            page.ButtonSort.Click += (s, e) => f.Report("Sort button: the native program opened its sort dialog");
            page.ButtonHeader.Click += (s, e) => f.Report("Header button: the native program opened its headline dialog");
            Edit(f, page, () => page.ComboSortPrimary.SelectionChanged += (s, e) => f.Report($"Sorted first by {e.SelectedText}"));
        }

        public static void SP0110(HostFrame f) => OnWpfCanvas(f, "PrintSettingsSP0110", ShowSP0110);

        public static void SPOverview(HostFrame f) => OnWpfCanvas(f, "PrintSettingsSPOverview", ShowSPOverview);

        public static void ListDru(HostFrame f) => OnWpfCanvas(f, "PrintSettingsListDru", ShowListDru);

        /// <summary>The page's settings as the host keeps them: the store's own entries, so what is written back shows next time.</summary>
        private static List<string[]> Settings(Control page) => HostData.Store.UserSettings.Where(s => s[0] == "Print." + page.GetType().Name).ToList();

        /// <summary>Hands the page its settings, shows it until it is closed and reports what it gives back.</summary>
        private static void Edit(HostFrame f, Control page, Action afterLoad = null)
        {
            var settings = Load(f, page);
            afterLoad?.Invoke();
            FormsJobs.ShowControl(f, page, page.GetType().Name);
            ReadBack(f, page, settings);
        }

        private static List<string[]> Load(HostFrame f, Control page)
        {
            var settings = Settings(page);
            foreach (var s in settings)
                Set(page, s[1], s[2]);
            f.Report($"{page.GetType().Name}: {settings.Count} settings handed over");
            return settings;
        }

        private static void ReadBack(HostFrame f, Control page, List<string[]> settings)
        {
            var changed = 0;
            foreach (var s in settings)
            {
                var value = Get(page, s[1]);
                if (value == null || value == s[2])
                    continue;
                f.Report($"  {s[1]}: {s[2]} -> {value}");
                s[2] = value;
                changed++;
            }
            f.Report($"{page.GetType().Name} closed, {changed} changed: {string.Join(", ", settings.Select(s => s[1] + "=" + s[2]))}");
        }

        private static string Text(object value) => value is bool b ? (b ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);

        /// <summary>A property of the page, or the state of one of its public check boxes, sliders or combo boxes; null for a write-only property.</summary>
        private static string Get(Control page, string name)
        {
            var property = page.GetType().GetProperty(name);
            if (property != null)
                return property.CanRead ? Text(property.GetValue(page)) : null;
            switch (page.GetType().GetField(name)?.GetValue(page))
            {
                case CheckBox box: return Text(box.Checked);
                case SliderWithLabel slider: return Text(slider.GetValue());
                case ComboBoxGP combo: return Text(combo.SelectedIndex);
                default: throw new ArgumentException($"{page.GetType().Name} has no setting {name}");
            }
        }

        /// <summary>A check box named by a setting is shown: the native program showed the boxes of its printout.</summary>
        private static void Set(Control page, string name, string value)
        {
            var property = page.GetType().GetProperty(name);
            if (property != null)
            {
                property.SetValue(page, Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture));
                return;
            }
            switch (page.GetType().GetField(name)?.GetValue(page))
            {
                case CheckBox box: box.Checked = bool.Parse(value); box.Visible = true; break;
                case SliderWithLabel slider: slider.SetValue(int.Parse(value, CultureInfo.InvariantCulture)); break;
                case ComboBoxGP combo: combo.SelectedIndex = int.Parse(value, CultureInfo.InvariantCulture); break;
                default: throw new ArgumentException($"{page.GetType().Name} has no setting {name}");
            }
        }

        /// <summary>
        /// Runs a page that sits on a WPF canvas. The WPF types load only inside show; where they are
        /// missing (Mono) the failure is reported instead.
        /// </summary>
        internal static void OnWpfCanvas(HostFrame f, string name, Action<HostFrame> show)
        {
            try
            {
                show(f);
            }
            catch (Exception ex) when (ex is FileNotFoundException || ex is TypeLoadException)
            {
                f.Report($"{name}: WPF is missing here, so the WPF canvas it sits on cannot be made ({ex.GetType().Name}: {ex.Message})");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ShowSP0110(HostFrame f)
        {
            var preview = new DragDropCanvasPreview();
            var page = preview.AddPrintSettings0110();
            ReportButtons(f, page);
            page.DoorsignModeCheckClicked += (s, e) => f.Report($"Door sign mode: {page.DoorsignModeChecked}");
            ShowPreview(f, preview, page, () =>
            {
                page.InitPositions();
                AddIcon(page.GetDragDropIconLesson(), page.GetImageList(), "imgLesson", "Lesson");
                AddIcon(page.GetDragDropIconLegend(), page.GetImageList(), "imgLegend", "Legend");
                AddIcon(page.GetDragDropIconAbbrev(), page.GetImageList(), "imgAbbrev", "Abbreviations");
                AddIcon(page.GetDragDropIconClaTeaSub(), page.GetImageList(), "imgClaTeaSub", "Class, teacher, subject");
                AddIcon(page.GetDragDropIconAdditionalTT(), page.GetImageList(), "imgTTCla", "Additional timetable");
                AddIcon(page.GetDragDropIconElementText(), page.GetImageList(), "imgElementText", "Element text");
                var dayText = page.GetToggleButtonDayText();
                if (dayText != null)
                    dayText.Click += (s, e) => f.Report($"Day text: {dayText.Pressed}");
                BackgroundImage(f, preview, page.GetToggleButtonBackgroundImage(), page.SetToggleButtonBackgroundImagePicture, b => page.PicturePlacementButtonEnabled = b);
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ShowSPOverview(HostFrame f)
        {
            var preview = new DragDropCanvasPreview();
            var page = preview.AddPrintSettingsOverview();
            ReportButtons(f, page);
            ShowPreview(f, preview, page, () =>
            {
                page.InitPositions();
                AddIcon(page.GetDragDropIconInlineHeader(), page.GetImageList(), "imgInlineHeader", "Inline header");
                foreach (var toggle in new[] { page.GetToggleButtonLegend(), page.GetToggleButtonAbsenceHeader(), page.GetToggleButtonPageHeadline() }.Where(t => t != null))
                    toggle.Click += (s, e) => f.Report($"{toggle.Name}: {toggle.Pressed}");
                BackgroundImage(f, preview, page.GetToggleButtonBackgroundImage(), page.SetToggleButtonBackgroundImagePicture, b => page.PicturePlacementButtonEnabled = b);
            });
        }

        /// <summary>The buttons both timetable pages have (selection, optimise size, picture placement), by their event names.</summary>
        private static void ReportButtons(HostFrame f, Control page)
        {
            void On(string name, Func<string> what) => page.GetType().GetEvent(name).AddEventHandler(page, new EventHandler((s, e) => f.Report(what())));
            On("ClickSelection", () => $"Selection button: the native program opened its selection of {Get(page, "TextSelection")}");
            On("OptimizeTimetableSizeClicked", () => "Optimize timetable size");
            On("ClickPicturePlacementMode", () => $"Picture placement mode: {Get(page, "PicturePlacementMode")}");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ShowListDru(HostFrame f)
        {
            var preview = new DragDropCanvasPreview();
            ShowPreview(f, preview, preview.AddPrintSettingsListDru(), () => { });
        }

        /// <summary>
        /// The preview with its settings page: the page's settings are handed over before it shows, and
        /// what depends on the shown state (positions, the icons) once it shows; the page buttons and a
        /// drop on the preview page are reported (the native program turned its own pages).
        /// </summary>
        private static void ShowPreview(HostFrame f, DragDropCanvasPreview preview, Control page, Action shown)
        {
            var settings = Load(f, page);
            preview.Size = new Size(1000, 650);
            preview.ClickPortrait += (s, e) => f.Report("Portrait");
            preview.ClickLandscape += (s, e) => f.Report("Landscape");
            foreach (var button in new[] { preview.m_ButtonPrev1, preview.m_ButtonNext1, preview.m_ButtonPrevN, preview.m_ButtonNextN })
                button.Click += (s, e) => f.Report($"{button.Name} clicked");
            preview.m_DragDropCanvasPreview.AfterDrop += (s, e) =>
            {
                var position = e.GetPosition((System.Windows.IInputElement)s);
                f.Report($"Dropped {(e.Data.GetData("UIElement") as System.Windows.UIElement)?.Uid} at {position.X:0}, {position.Y:0}");
            };
            var done = false;
            preview.VisibleChanged += (s, e) =>
            {
                if (done || !preview.Visible)
                    return;
                done = true;
                preview.SetInitialSplitterSize();
                shown();
            };
            FormsJobs.ShowControl(f, preview, page.GetType().Name);
            ReadBack(f, page, settings);
        }

        private static void AddIcon(DragDropCanvasWithLabel icon, ImageList images, string key, string caption)
        {
            if (icon == null)
                return;
            icon.Text = caption;
            icon.AddImage(0, 0, key, DragDropCanvas.CreateCanvasImage(images.Images[key], ImageFormat.Png), 48, 48);
        }

        /// <summary>The background toggle asks for a picture file; the picture shows on the toggle and enables its placement.</summary>
        private static void BackgroundImage(HostFrame f, DragDropCanvasPreview preview, ToggleButtonWithLabel toggle, Action<Image> setPicture, Action<bool> placementEnabled)
        {
            if (toggle == null)
                return;
            toggle.Click += (s, e) =>
            {
                preview.OpenBackgroundPictureFile();
                var file = preview.BackgroundPictureFile;
                if (string.IsNullOrEmpty(file))
                    return;
                toggle.Text = Path.GetFileName(file);
                setPicture(Image.FromFile(file));
                placementEnabled(true);
                f.Report($"Background picture {file}, {preview.BackgroundPictureSize.Width} x {preview.BackgroundPictureSize.Height}");
            };
        }
    }
}
