/*
 * Uses in-memory UntisSettings to check copying one settings tree into another below a prefix,
 * reading sections, sub-sections and array options back, and how TryReadOption and ReadOption
 * differ once a section is removed. Section names are dot paths: "Plan.Main" written here is read
 * back as section "Main" of "WindowArrangements.Plan".
 */
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Configuration;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.FrameworkExtensions
{
    [TestClass]
    public class UntisSettingsTests
    {
        [TestMethod]
        public void UpdateAndReadSectionTest()
        {
            // Built the way the window service saves an arrangement: in memory first, then placed
            // below "WindowArrangements" in one call.
            var arrangement = UntisSettings.CreateMemorySettings(SettingsScope.Global);
            // All three sections lie below "Plan", so the target has that one sub-section under
            // "WindowArrangements".
            arrangement.WriteOption("Plan.Main", "Width", 640);
            arrangement.WriteOption("Plan.Main.Parameters", "Filter", "a=b");
            arrangement.WriteArrayOption("Plan.ArrangementProperties", "Windows", new[] { "Main", "Side, left" });

            var settings = UntisSettings.CreateMemorySettings();
            // The empty source path copies the whole arrangement.
            settings.UpdateSection(arrangement, "", "WindowArrangements");

            CollectionAssert.AreEqual(new[] { "Plan" }, settings.GetSubSections("WindowArrangements").ToList());
            var plan = settings.ReadSection("WindowArrangements.Plan");
            Assert.AreEqual(640, plan.ReadOption<int>("Main", "Width"));
            // The comma inside a name must survive the array encoding.
            CollectionAssert.AreEqual(new[] { "Main", "Side, left" }, plan.ReadArrayOption<string>("ArrangementProperties", "Windows").ToList());
            // Inside the returned entries the section is relative to the one asked for, hence the
            // empty Section below.
            var parameters = plan.ReadSection("Main.Parameters").Single();
            Assert.AreEqual("", parameters.Section);
            Assert.AreEqual("Filter", parameters.Option);
            // An unknown section gives null, not an empty result.
            Assert.IsNull(settings.ReadSection("WindowArrangements.Other"));
        }

        /// <summary>
        /// The test passes only if ReadOption at the end throws; the asserts before it must all
        /// hold first.
        /// </summary>
        [TestMethod]
        [ExpectedException(typeof(KeyNotFoundException))]
        public void ReadMissingOptionTest()
        {
            var settings = UntisSettings.CreateMemorySettings();
            settings.WriteOption("Grid", "sort_criteria_1", 3);
            // Removing the section also removes the option just written to it.
            settings.RemoveSection("Grid");

            // TryReadOption leaves the value as it was; ReadOption throws.
            var direction = "Descending";
            Assert.IsFalse(settings.TryReadOption("Grid", "sort_criteria_1", ref direction));
            Assert.AreEqual("Descending", direction);
            settings.ReadOption<int>("Grid", "sort_criteria_1");
        }
    }
}
