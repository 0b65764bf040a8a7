/*
 * Tests WindowManager's registry of named windows, its name links, arrangement creation from
 * templates, debug file output, and saving and restoring arrangements through a settings accessor.
 * Before each test, GetTestWindowManager builds a manager holding eight named windows, and every
 * template from the XML test resource is registered with it; WindowArrangementTests reuses the
 * same helper. WindowFake implements IWindow by keeping its bounds in one Rectangle and raising
 * BoundsChanged from each bounds setter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Fenmelor.Services.Environment;
using Fenmelor.Window;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace Fenmelor.Tests.Window
{
    [TestClass]
    public class WindowManagerTests
    {
        private List<Template> _templates;
        private WindowManager _windowManager;

        [TestInitialize]
        public void ReadTemplates()
        {
            var reader = new XmlTemplateReader();
            _templates = reader.LoadString(TestResources.TestTemplate);

            _windowManager = GetTestWindowManager();
            foreach (var template in _templates)
            {
                _windowManager.RegisterTemplate(template);
            }
        }

        #region Test methods

        [TestMethod]
        [Owner("JD")]
        [ExpectedException(typeof (WindowManagerException))]
        public void RegisterWindowTest()
        {
            var fake = new WindowFake();
            fake.Name = "TheSameName";
            // Names are the registry key: this first registration succeeds, and the second one,
            // with the same name on another object, is expected to throw.
            _windowManager.RegisterWindow(fake);

            fake = new WindowFake();
            fake.Name = "TheSameName";
            _windowManager.RegisterWindow(fake);
        }

        [TestMethod]
        [Owner("JD")]
        public void GetWindowTest()
        {
            var windowName = "TheWindow";
            var window = new WindowFake();
            window.Name = windowName;

            _windowManager.RegisterWindow(window);

            var result = _windowManager.GetWindow(windowName);
            Assert.AreSame(window, result);
        }

        [TestMethod]
        [Owner("JD")]
        [ExpectedException(typeof (WindowManagerException))]
        public void GetNonExistingWindowTest()
        {
            var windowName = "TheWindow";
            var window = new WindowFake();
            window.Name = windowName;

            _windowManager.RegisterWindow(window);

            // Lookup is by exact name: "TheWindow_" is not registered, so GetWindow is expected to
            // throw rather than return null.
            _windowManager.GetWindow(windowName + "_");
        }

        [TestMethod]
        [Owner("JD")]
        public void CreateWindowFromTypeNameTest()
        {
            // Type.ToString gives the namespace-qualified name, from which
            // CreateWindowFromTypeName must build an instance; WindowFake has an implicit public
            // parameterless constructor.
            var typeName = typeof (WindowFake).ToString();

            Assert.IsNotNull(WindowManager.CreateWindowFromTypeName(typeName),
                string.Format("Requesting an instance of {0} should not fail.", typeName));
        }

        [TestMethod]
        [Owner("JD")]
        public void WindowArrangementTest()
        {
            var templateName = "TestTemplate";
            // "TestTemplate" must be a template name in the XML resource registered in
            // ReadTemplates.
            Assert.IsNotNull(_windowManager.CreateWindowArrangement(templateName), "Did not get a window arrangement.");
        }

        [TestMethod]
        [Owner("JD")]
        [ExpectedException(typeof (WindowManagerException))]
        public void LinkTest()
        {
            var window = new WindowFake();
            window.Name = "TrueWindow";
            _windowManager.RegisterWindow(window);

            // After this call, GetWindow resolves the link name to the window registered as
            // "TrueWindow".
            _windowManager.SetLink("WindowLink", "TrueWindow");

            var linkedWindow = _windowManager.GetWindow("WindowLink");
            Assert.AreSame(window, linkedWindow, "Got a different window than specified in the link.");

            _windowManager.RemoveLink("WindowLink");
            // With the link removed, the name resolves to nothing and this GetWindow is expected
            // to throw. An earlier failing Assert raises AssertFailedException instead, which does
            // not satisfy ExpectedException.
            linkedWindow = _windowManager.GetWindow("WindowLink");
        }

        [TestMethod]
        [Owner("JD")]
        public void WriteDebugFileTest()
        {
            // ensure that there are no windows yet
            _windowManager.FlushWindows();

            // The path is relative to the working directory, and File.Delete at the end is reached
            // only if every assertion passes.
            var filename = "test.debug";
            // Only Name is configured on each mock; the other IWindow members return Moq defaults.
            var firstMock = new Mock<IWindow>();
            firstMock.SetupGet(w => w.Name).Returns("FirstWindow");
            var firstWindow = firstMock.Object;
            var secondMock = new Mock<IWindow>();
            secondMock.SetupGet(w => w.Name).Returns("SecondWindow");
            var secondWindow = secondMock.Object;

            _windowManager.RegisterWindow(firstWindow);
            _windowManager.RegisterWindow(secondWindow);
            _windowManager.SetLink("FirstLink", firstWindow.Name);
            _windowManager.SetLink("SecondLink", secondWindow.Name);
            _windowManager.WriteDebugFile(filename);

            Assert.IsTrue(File.Exists(filename), "Debug file was not written.");
            var reader = File.ReadAllLines(filename);

            // Regex.IsMatch treats each name as a pattern; these names hold no special characters,
            // so it works as a substring search over each line.
            Assert.IsTrue(reader.Any(s => Regex.IsMatch(s, firstWindow.Name)),
                "Name of the first window das not appear in the debug file.");
            Assert.IsTrue(reader.Any(s => Regex.IsMatch(s, secondWindow.Name)),
                "Name of the second window das not appear in the debug file.");
            Assert.IsTrue(reader.Any(s => Regex.IsMatch(s, "FirstLink")),
                "Name of the first link das not appear in the debug file.");
            Assert.IsTrue(reader.Any(s => Regex.IsMatch(s, "SecondLink")),
                "Name of the second link das not appear in the debug file.");

            File.Delete(filename);
        }

        [TestMethod]
        [Owner("JD")]
        public void SaveAndRestoreWindowArrangementTest()
        {
            // The settings keep the saved arrangements by name, as the program's settings did.
            var stored = new Dictionary<string, WindowArrangementInfo>();
            var settings = new Mock<IWindowArrangementsAccessor>();
            // Saving stores by info.Name, so saving again under the same name replaces the earlier
            // entry.
            settings.Setup(s => s.SaveWindowArrangement(It.IsAny<WindowArrangementInfo>())).Callback((WindowArrangementInfo info) => stored[info.Name] = info);
            // An unknown name yields null rather than throwing, because the lookup goes through
            // TryGetValue.
            settings.Setup(s => s.GetWindowArrangement(It.IsAny<string>())).Returns((string name) => stored.TryGetValue(name, out var info) ? info : null);
            settings.Setup(s => s.GetAllWindowArrangements()).Returns(() => stored.Keys.ToList());
            // With this accessor set, saved arrangements land in the stored dictionary through the
            // callbacks above.
            _windowManager.Settings = settings.Object;

            // MainFrame is static, so this region stays set for later tests; it gives the layout a
            // 1000 by 1000 area before the arrangement is created.
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1000, 1000);
            var arrangement = _windowManager.CreateWindowArrangement("LayouterStretchTestTemplate");
            arrangement.ShowWindows();
            // Bounds are recorded after ShowWindows has laid out the windows; ToDictionary would
            // throw if two windows shared a name.
            var saved = arrangement.GetWindows().ToDictionary(w => w.Name, w => w.Bounds);
            _windowManager.SaveWindowArrangement(arrangement, "Saved");
            Assert.IsTrue(_windowManager.HasWindowArrangement("Saved"), "The arrangement was not stored.");

            // Moved away, the windows come back to the saved bounds with the saved arrangement.
            foreach (var window in arrangement.GetWindows())
                window.Bounds = new Rectangle(1, 1, 10, 10);
            // The assertions read the windows through the first arrangement, so the restored
            // arrangement must place the same window instances the manager holds.
            _windowManager.GetWindowArrangement("Saved").ShowWindows();
            foreach (var window in arrangement.GetWindows())
                Assert.AreEqual(saved[window.Name], window.Bounds, $"Window {window.Name} is not back in place.");
        }

        #endregion

        #region Helper methods

        public static WindowManager GetTestWindowManager()
        {
            // Passing true lets Activator call WindowManager's parameterless constructor even when
            // it is not public, giving each caller a new manager.
            var wm = (WindowManager) Activator.CreateInstance(typeof (WindowManager), true);

            // Eight windows are registered; only the four Optimal ones get a 100 by 100
            // OptimalSize, and the others keep an empty Size.
            var windowNames = new string[] {"First", "Second", "Third", "Fourth", "Optimal1", "Optimal2", "Optimal3", "Optimal4"};
            foreach (var name in windowNames)
            {
                var window = new WindowFake();
                window.Name = name;
                wm.RegisterWindow(window);
            }
            ((WindowFake) wm.GetWindow("Optimal1")).OptimalSize = new Size(100, 100);
            ((WindowFake) wm.GetWindow("Optimal2")).OptimalSize = new Size(100, 100);
            ((WindowFake) wm.GetWindow("Optimal3")).OptimalSize = new Size(100, 100);
            ((WindowFake) wm.GetWindow("Optimal4")).OptimalSize = new Size(100, 100);
            return wm;
        }

        #endregion
    }

    public class WindowFake : IWindow
    {
        /// <summary>
        /// Rectangle is a struct held in a field, so Location and Size can be changed on it in
        /// place; Bounds, Location and Size all read and write this one value.
        /// </summary>
        protected Rectangle _bounds;

        #region Implementation of IWindow

        public void Close()
        {
        }

        public void Show()
        {
        }

        public void Show(IDictionary<string, string> parameters)
        {
        }

        public void SetFocus()
        {
        }

        public void ResizeToOptimal()
        {
            // This changes the field directly, so unlike the Size setter it raises no
            // BoundsChanged.
            _bounds.Size = OptimalSize;
        }

        public bool Focus { get { return true; } }

        public Point Location
        {
            get { return _bounds.Location; }
            set
            {
                _bounds.Location = value;
                // The null check skips raising the event when nothing is subscribed.
                if (BoundsChanged != null)
                    BoundsChanged(this, new EventArgs());
            }
        }

        public Rectangle Bounds
        {
            get { return _bounds; }
            set
            {
                _bounds = value;
                if (BoundsChanged != null)
                    BoundsChanged(this, new EventArgs());
            }
        }

        public Size Size
        {
            get { return _bounds.Size; }
            set
            {
                _bounds.Size = value;
                if (BoundsChanged != null)
                    BoundsChanged(this, new EventArgs());
            }
        }

        public event EventHandler BoundsChanged;

        public string Name { get; set; }
        public Size OptimalSize { get; set; }
        public void Dispose()
        {}

        #endregion
    }
}
