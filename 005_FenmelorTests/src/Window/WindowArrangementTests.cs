/*
 * Checks that SimpleWindowArrangement's copy constructor reproduces an arrangement made from the
 * first template. The copy must have the same canvas region, and its window compounds must be new
 * objects with equal window names and parameter sets. Setup registers every template with a test
 * window manager before the arrangement is laid out with a BasicLayouter.
 */
using System.Drawing;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Window;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Window
{
    [TestClass]
    public class WindowArrangementTests
    {
        private IWindowArrangement _layoutArrangement;

        [TestInitialize]
        public void CreateArrangements()
        {
            var templates = new XmlTemplateReader().LoadString(TestResources.TestTemplate);
            var windowManager = WindowManagerTests.GetTestWindowManager();
            templates.ForEach(t => windowManager.RegisterTemplate(t));

            _layoutArrangement = templates.First().CreateWindowArrangement(new BasicLayouter(), windowManager);
        }


        [TestMethod]
        [Owner("JD")]
        public void CopyConstructSavableArrangement()
        {
            IWindowArrangement copyArrangement = new SimpleWindowArrangement(_layoutArrangement);

            Assert.AreEqual(_layoutArrangement.Canvas.Region, copyArrangement.Canvas.Region,
                "The region values of the copy arrangement differ from the original.");

            // Zip pairs compounds by position, with Item1 from the copy and Item2 from the
            // original, so the copy must keep the original's compound order.
            foreach (var windowCompounds in copyArrangement.WindowCompounds.Zip(_layoutArrangement.WindowCompounds))
            {
                var compound2 = windowCompounds.Item2;
                var compound1 = windowCompounds.Item1;

                Assert.AreNotSame(compound2, compound1, "The copy arrangement and the original share at least one WindowCompound object.");

                Assert.AreEqual(compound2.WindowName, compound1.WindowName);

                // AreEquivalent ignores order, so the two parameter sets only need the same
                // entries.
                CollectionAssert.AreEquivalent(compound2.WindowParameters.ToList(), compound1.WindowParameters.ToList(),
                    "At least one compound in the copy arrangement has a different set of window parameters than it's original counterpart.");
            }
        }
    }
}
