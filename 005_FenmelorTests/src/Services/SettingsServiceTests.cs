/*
 * Saves sort settings for one identifier twice, first with two criteria and then with one, and
 * reads them back through the same service. The read-back value must match the shortened list, so
 * a criterion kept from the first save fails the test.
 */
using System.ComponentModel;
using Fenmelor.FrameworkExtensions.Configuration;
using Fenmelor.Services.Environment;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Services
{
    [TestClass]
    public class SettingsServiceTests
    {
        [TestMethod]
        public void SaveFewerSortCriteriaTest()
        {
            var service = new SettingsService { UserSettings = UntisSettings.CreateMemorySettings() };
            var settings = new SortSettings { Identifier = "Teachers" };
            settings.SortCriteria.Add(new SortCriterion { Criteria = 3, Direction = ListSortDirection.Ascending });
            settings.SortCriteria.Add(new SortCriterion { Criteria = 5, Direction = ListSortDirection.Descending });
            service.SaveSortSettings(settings).Wait();

            // The second criterion is removed; it must not come back on the next read.
            settings.SortCriteria.RemoveAt(1);
            service.SaveSortSettings(settings).Wait();

            // Expected is one criterion, 3 ascending; a leftover criterion 5 from the first save
            // would make them differ.
            Assert.AreEqual(settings, service.GetSortSettings("Teachers").Result);
        }
    }
}
