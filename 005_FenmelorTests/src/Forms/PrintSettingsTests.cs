using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Lingua;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Forms
{
    /// <summary>
    /// The print settings pages that compute from their input: the rows and columns per sheet
    /// (bounds and the automatic switch) and the single timetable page (captions and the layout
    /// without the plans-per-week group).
    /// </summary>
    [TestClass]
    public class PrintSettingsTests
    {
        [TestMethod]
        public void RowsColsTest()
        {
            using (var page = new PrintSettingsSPOverviewRowsCols())
            {
                // The page's bounds are 1..1000.
                page.NumericRowsPerPage = 0;
                page.NumericColsPerPage = 5000;
                Assert.AreEqual(1, page.NumericRowsPerPage);
                Assert.AreEqual(1000, page.NumericColsPerPage);

                // Automatic: the day options are open, the counts closed.
                page.CheckRowsColsAutomatic = true;
                page.SetDependancies();
                Assert.IsTrue(page.Controls.Find("checkOnlyWholeDays", true).Single().Enabled);
                Assert.IsFalse(page.Controls.Find("numericRowsPerPage", true).Single().Enabled);
            }
        }

        [TestMethod]
        public void SingleTimetableTest()
        {
            using (var page = new PrintSettingsSPEinzel())
            {
                var spin = page.Controls.Find("numericPlansHorizontal", true).Single();
                Assert.AreEqual(LingNet.Instance.Txt(19060, 4), spin.Controls.OfType<Label>().Single().Text);

                // Without the plans-per-week group the check boxes take its place and the page ends
                // 5 below them; shown again, the page gets its height back.
                var height = page.Height;
                var group = page.Controls.Find("groupBoxPlansPerWeek", true).Single();
                var boxes = page.Controls.Find("panelCheckboxes", true).Single();
                page.GroupPlansPerWeekVisible = false;
                Assert.AreEqual(group.Location, boxes.Location);
                Assert.AreEqual(boxes.Bottom + 5, page.Height);
                page.GroupPlansPerWeekVisible = true;
                Assert.AreEqual(height, page.Height);
            }
        }
    }
}
