/*
 * Checks how templates read from the test resource turn into window arrangements through a
 * WindowManager that has all of them registered. The first three templates form a fallback chain,
 * 0 to 1 to 2, holding 4, 2 and 1 window compounds. The window count of an arrangement shows which
 * of them was used. Template choice depends on the static main-frame region, so each test that
 * creates an arrangement sets it first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Fenmelor.Window;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Window
{
    [TestClass]
    public class TemplateTests
    {
        List<Template> _templates;
        WindowManager _windowManager;


        /// <summary>
        /// Both fields are rebuilt before each test. Every template is registered, so each name in
        /// the fallback chain is known to the manager passed to CreateWindowArrangement.
        /// </summary>
        [TestInitialize]
        public void ReadTemplates()
        {
            XmlTemplateReader reader = new XmlTemplateReader();
            _templates = reader.LoadString(TestResources.TestTemplate);

            _windowManager = WindowManagerTests.GetTestWindowManager();
            foreach (Template t in _templates)
            {
                _windowManager.RegisterTemplate(t);
            }
        }

        [TestMethod]
        [Owner("TK")]
        public void CountWindowsTest()
        {
            // Check if all template contain the expected number of windows.
            Assert.AreEqual(4, _templates[0].RootArea.WindowCompounds.Count(),
                $"Wrong number of windows in test template '{_templates[0].Name}'.");
            Assert.AreEqual(2, _templates[1].RootArea.WindowCompounds.Count(),
                $"Wrong number of windows in test template '{_templates[1].Name}'.");
            Assert.AreEqual(1, _templates[2].RootArea.WindowCompounds.Count(),
                $"Wrong number of windows in test template '{_templates[2].Name}'.");
        }

        [TestMethod]
        [Owner("TK")]
        public void CreateWindowArrangementTest()
        {
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1000, 1000);

            IWindowArrangement arrangement = _templates[0].CreateWindowArrangement(new BasicLayouter(), _windowManager);

            // One window is expected per compound, so the arrangement's count must equal the
            // template's compound count, 4 for this template.
            Assert.AreEqual(_templates[0].RootArea.WindowCompounds.Count(), arrangement.GetWindows().Count(),
                "The template requires a different number of windows than actually got into the arrangement.");
            foreach (IWindow window in arrangement.GetWindows())
            {
                // AreSame rather than AreEqual: the arrangement must hold the manager's own
                // instance that GetWindow returns by name.
                Assert.AreSame(_windowManager.GetWindow(window.Name), window,
                    "The window in the arrangement is not the same window from the window manager.");
            }
        }

        [TestMethod]
        [Owner("TK")]
        public void FallbackTemplateTest()
        {
            Assert.AreEqual(_templates[1].Name, _templates[0].FallbackTemplateName, "Wrong fallback template.");
            Assert.AreEqual(_templates[2].Name, _templates[1].FallbackTemplateName, "Wrong fallback template.");

            // Test if template[0] is picked to create the arrangement
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1000, 1000);
            IWindowArrangement arrangement = _templates[0].CreateWindowArrangement(new BasicLayouter(), _windowManager);
            Assert.AreEqual(4, arrangement.GetWindows().Count(),
                "It looks like the wrong template was used to create the arrangement");

            // Test if template[1] is picked to create the arrangement
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 300, 500);
            // The call is always made on template 0, and the choice of fallback happens inside it.
            // A width of 300 is below the 600 minimum width read for template 0, so its fallback
            // with 2 windows is used.
            arrangement = _templates[0].CreateWindowArrangement(new BasicLayouter(), _windowManager);
            Assert.AreEqual(2, arrangement.GetWindows().Count(),
                "It looks like the wrong template was used to create the arrangement");

            // Test if template[2] is picked to create the arrangement
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 100, 100);
            // At 100 x 100 the second template is passed over too, and the chain ends at the
            // third, which has one window.
            arrangement = _templates[0].CreateWindowArrangement(new BasicLayouter(), _windowManager);
            Assert.AreEqual(1, arrangement.GetWindows().Count(),
                "It looks like the wrong template was used to create the arrangement");
        }
    }
}
