/*
 * Checks the pixel bounds that BasicLayouter gives to the windows of named templates from the test
 * resource. Each test first sets the static main-frame region, because arrangements are built
 * against it. It then creates an arrangement by template name, calls ShowWindows and reads each
 * window's Bounds by its enumeration index. The asserted numbers therefore depend on both the
 * canvas size and the window order of each template. The manager and its registered templates are
 * rebuilt before every test.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Fenmelor.Window;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Window
{
    [TestClass]
    public class LayouterTests
    {
        /// <summary>
        /// Replaced by CreateWindowManager before each test, so registrations from one test never
        /// carry into the next.
        /// </summary>
        WindowManager _windowManager;
        [TestInitialize]
        public void CreateWindowManager()
        {
            List<Template> templates = new XmlTemplateReader().LoadString(TestResources.TestTemplate);
            _windowManager = WindowManagerTests.GetTestWindowManager();
            // Every template in the resource is registered, which lets the tests ask for
            // arrangements by template name alone.
            templates.ForEach(t => _windowManager.RegisterTemplate(t)); 
        }

        [TestMethod]
        [Owner("TK")]
        public void BasicLayoutingTest()
        {
            // WindowCanvas.MainFrame is static state shared by all tests, so each test sets its
            // own region instead of relying on whatever another test left behind.
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1024, 1024);

            ILayouter layouter = new BasicLayouter();
            IWindowArrangement arrangement = _windowManager.CreateWindowArrangement("LayouterTestTemplate", layouter);
            arrangement.ShowWindows();

            // GetWindows is enumerated again for each index, and the tests rely on it yielding the
            // windows in the same order every time.
            IWindow window1 = arrangement.GetWindows().ElementAt(0);
            IWindow window2 = arrangement.GetWindows().ElementAt(1);

            Assert.AreEqual(new Point(0,0), window1.Bounds.Location, "First window has a wrong location.");
            Assert.AreEqual(new Size(128, 256), window1.Bounds.Size, "First window has a wrong size.");
            // Both windows keep the same 128 x 256 size on the 1024 canvas. The second is placed
            // at (384, 256), while the first ends at x = 128 and y = 256.
            Assert.AreEqual(new Point(384, 256), window2.Bounds.Location, "First window has a wrong location.");
            Assert.AreEqual(new Size(128, 256), window2.Bounds.Size, "First window has a wrong size.");
        }

        [TestMethod]
        [Owner("TK")]
        public void OptimalSizeTest()
        {
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1024, 1024);

            ILayouter layouter = new BasicLayouter();
            IWindowArrangement arrangement = _windowManager.CreateWindowArrangement("AdvancedLayouterTestTemplate", layouter);
            arrangement.ShowWindows();

            IWindow subWindow1 = arrangement.GetWindows().ElementAt(0);
            IWindow subWindow2 = arrangement.GetWindows().ElementAt(1);
            IWindow subWindow3 = arrangement.GetWindows().ElementAt(2);
            IWindow subWindow4 = arrangement.GetWindows().ElementAt(3);

            // These are the sizes this template yields with no stretch settings changed.
            // NoStretchTest builds the same template and edits its stretch settings before showing
            // it.
            Assert.AreEqual(new Size(512, 512), subWindow1.Bounds.Size);
            Assert.AreEqual(new Size(512, 256), subWindow2.Bounds.Size);
            Assert.AreEqual(new Size(256, 512), subWindow3.Bounds.Size);
            Assert.AreEqual(new Size(256, 256), subWindow4.Bounds.Size);
        }

        [TestMethod]
        [Owner("TK")]
        public void StretchTest()
        {
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1000, 1000);

            ILayouter layouter = new BasicLayouter();
            IWindowArrangement arrangement = _windowManager.CreateWindowArrangement("LayouterStretchTestTemplate", layouter);
            arrangement.ShowWindows();

            IWindow subWindow1 = arrangement.GetWindows().ElementAt(0);
            IWindow subWindow2 = arrangement.GetWindows().ElementAt(1);
            IWindow subWindow3 = arrangement.GetWindows().ElementAt(2);
            IWindow subWindow4 = arrangement.GetWindows().ElementAt(3);

            // The asserted sizes fill the 1000 x 1000 canvas: 550 + 450 across and 500 + 500 down.
            // The first two windows, 275 wide each, together match the third's 550.
            Assert.AreEqual(new Size(275, 500), subWindow1.Bounds.Size);
            Assert.AreEqual(new Size(275, 500), subWindow2.Bounds.Size);
            Assert.AreEqual(new Size(550, 500), subWindow3.Bounds.Size);
            Assert.AreEqual(new Size(450, 1000), subWindow4.Bounds.Size);
        }

        [TestMethod]
        [Owner("TK")]
        public void StretchTest2()
        {
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 2000, 1000);

            ILayouter layouter = new BasicLayouter();
            IWindowArrangement arrangement = _windowManager.CreateWindowArrangement("LayouterStretchTest2Template", layouter);
            arrangement.ShowWindows();

            IWindow subWindow1 = arrangement.GetWindows().ElementAt(0);
            IWindow subWindow2 = arrangement.GetWindows().ElementAt(1);
            IWindow subWindow3 = arrangement.GetWindows().ElementAt(2);
            IWindow subWindow4 = arrangement.GetWindows().ElementAt(3);

            // On the 2000 x 1000 canvas the widths add up: 1800 + 100 = 1900 gives the third
            // window's width, and 1900 + 100 = 2000 with the fourth. The heights add as 500 + 500
            // = 1000, so the two 100 pixel windows leave the rest of the width to the others.
            Assert.AreEqual(new Size(1800, 500), subWindow1.Bounds.Size);
            Assert.AreEqual(new Size(100, 500), subWindow2.Bounds.Size);
            Assert.AreEqual(new Size(1900, 500), subWindow3.Bounds.Size);
            Assert.AreEqual(new Size(100, 1000), subWindow4.Bounds.Size);
        }

        [TestMethod]
        [Owner("TK")]
        public void NoStretchTest()
        {
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1024, 1024);

            ILayouter layouter = new BasicLayouter();
            IWindowArrangement arrangement = _windowManager.CreateWindowArrangement("AdvancedLayouterTestTemplate", layouter);

            // The cast reaches the area tree, which is edited after the arrangement is created but
            // before ShowWindows. The bounds read below therefore reflect the edited stretch
            // settings.
            LayoutWindowArrangement layoutWindowArrangement = (LayoutWindowArrangement)arrangement;
            // The root may stretch in both directions. Its first child is cast to WindowArea to
            // reach its own ChildAreas, and the path [0][0] leads to the compound whose vertical
            // stretch is switched off.
            layoutWindowArrangement.RootArea.TemplateStretch = DimensionEnum.Both;
            ((WindowArea)layoutWindowArrangement.RootArea.ChildAreas[0]).ChildAreas[0].WindowCompound.NoStretch = DimensionEnum.Vertical;

            arrangement.ShowWindows();

            IWindow subWindow1 = arrangement.GetWindows().ElementAt(0);
            IWindow subWindow2 = arrangement.GetWindows().ElementAt(1);
            IWindow subWindow3 = arrangement.GetWindows().ElementAt(2);
            IWindow subWindow4 = arrangement.GetWindows().ElementAt(3);

            // Stretched to the canvas, the layout fills it: 640 + 384 = 1024 wide; the first
            // window may not grow vertically, so the second takes the whole extra height, while
            // the third and fourth share it, 640 + 384.
            Assert.AreEqual(new Size(640, 512), subWindow1.Bounds.Size);
            Assert.AreEqual(new Size(640, 512), subWindow2.Bounds.Size);
            Assert.AreEqual(new Size(384, 640), subWindow3.Bounds.Size);
            Assert.AreEqual(new Size(384, 384), subWindow4.Bounds.Size);
        }

        [TestMethod]
        [Owner("TK")]
        public void SimpleNoVerticalStretchTest()
        {
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1024, 1024);

            ILayouter layouter = new BasicLayouter();
            IWindowArrangement arrangement = _windowManager.CreateWindowArrangement("LayouterNoVerticalStretchTestTemplate", layouter);

            arrangement.ShowWindows();

            IWindow subWindow1 = arrangement.GetWindows().ElementAt(0);
            // The single window keeps 100 x 100 on the 1024 canvas rather than growing into the
            // free space.
            Assert.AreEqual(new Size(100, 100), subWindow1.Bounds.Size);
        }

        [TestMethod]
        [Owner("TK")]
        public void CosyUpEmptyChildAreaTest()
        {
            WindowCanvas.MainFrame.Region = new Rectangle(0, 0, 1000, 1000);

            ILayouter layouter = new BasicLayouter();
            LayoutWindowArrangement arrangement = (LayoutWindowArrangement)_windowManager.CreateWindowArrangement("LayouterEmptyChildAreaHorizontalTest", layouter);
            arrangement.ShowWindows();
            IWindow subWindow1 = arrangement.GetWindows().ElementAt(0);
            // In the horizontal template the window begins at x = 500, halfway across the 1000
            // pixel width with y = 0, leaving the empty child area's share before it.
            Assert.AreEqual(new Rectangle(500, 0, 100, 100), subWindow1.Bounds);

            // The same layouter object is reused for a second arrangement. The vertical template
            // mirrors the first case and moves the window to y = 500 instead.
            arrangement = (LayoutWindowArrangement)_windowManager.CreateWindowArrangement("LayouterEmptyChildAreaVerticalTest", layouter);
            arrangement.ShowWindows();
            subWindow1 = arrangement.GetWindows().ElementAt(0);
            Assert.AreEqual(new Rectangle(0, 500, 100, 100), subWindow1.Bounds);
        }
    }
}
