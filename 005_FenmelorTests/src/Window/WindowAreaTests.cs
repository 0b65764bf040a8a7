/*
 * Tests cloning and enumeration of window-area trees. Before every test, WindowAreaTests loads
 * three root areas from the shared XML test template. It then checks that a clone is a separate
 * object whose public properties share no object with the original except Canvas, down through
 * every child area. It also checks that SetWindows keeps the windows it is given and their order.
 * WindowAreaEnumeratorTests builds a five-area tree by hand and checks the walk order, a Reset
 * part way through a walk, and that changing the tree during a walk makes the next MoveNext throw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Fenmelor.Window;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Window
{
    [TestClass]
    public class WindowAreaTests
    {
        protected RootArea _rootArea1;
        protected RootArea _rootArea2;
        protected RootArea _rootArea3;

        [TestInitialize]
        public void Setup()
        {
            // ElementAt(0) to ElementAt(2) require the template resource to yield at least three
            // templates.
            var templates = new XmlTemplateReader().LoadString(TestResources.TestTemplate);

            _rootArea1 = templates.ElementAt(0).RootArea;
            _rootArea1.Bounds = new Rectangle(0, 0, 100, 200);

            _rootArea2 = templates.ElementAt(1).RootArea;
            // The second root gets its own canvas, and Canvas is the one property CloneTest lets
            // the clone share as the same instance.
            _rootArea2.Canvas = new WindowCanvas();
            _rootArea2.Canvas.Region = new Rectangle(0, 0, 300, 300);

            _rootArea3 = templates.ElementAt(2).RootArea;
        }

        [TestMethod]
        [Owner("JD")]
        public void CloneWindowAreaTest()
        {
            CloneTest(_rootArea1, _rootArea1.Clone());
            CloneTest(_rootArea2, _rootArea2.Clone());
            CloneTest(_rootArea3, _rootArea3.Clone());
        }

        [TestMethod]
        [Owner("JD")]
        public void SetAndGetWindowsTest()
        {
            var windowList = new List<IWindow>();
            windowList.Add(new WindowFake());
            windowList.Add(new WindowFake());
            windowList.Add(new WindowFake());

            // SetWindows receives a copy, so windowList stays untouched as the reference whatever
            // SetWindows does with the list it is given.
            var mutableList = new List<IWindow>(windowList);

            _rootArea1.SetWindows(mutableList);
            var arrangedWindows = _rootArea1.Windows.ToList();

            Assert.AreEqual(windowList.Count, arrangedWindows.Count(),
                "Got a different amount of windows than were set.");

            for (var i = 0; i < windowList.Count; i++)
            {
                // AreSame checks identity for each slot: the i-th window read back must be exactly
                // the i-th fake that was set, so order matters as well as count.
                Assert.AreSame(arrangedWindows[i], windowList[i],
                    string.Format("Got a different window than was set for slot {0}.", i));
            }
        }
 

        /// <summary>
        /// Recursively asserts that second is a distinct copy of first, reading properties from
        /// first's runtime type. Window compounds must match by name and have a separate parameter
        /// collection with the same entries.
        /// </summary>
        protected void CloneTest(WindowArea first, WindowArea second)
        {
            Assert.AreNotSame(first, second, "Window area and its clone are the same object.");

            var exceptions = new string[]
            {
                "Canvas"
            };

            var type = first.GetType();
            foreach (var propertyInfo in type.GetProperties())
            {
                var value1 = propertyInfo.GetValue(first, null);
                var value2 = propertyInfo.GetValue(second, null);

                if (value1 == null && value2 == null)
                    continue;

                if (value1 == null)
                    Assert.IsNull(value2, string.Format("Property '{0}' is null in the original but not null in the clone.", propertyInfo.Name));
                if (value2 == null)
                    Assert.IsNull(value1, string.Format("Property '{0}' is not null in the original but null in the clone.", propertyInfo.Name));

                // On object operands, == compares references, so boxed values such as a Rectangle
                // from Bounds are separate boxes and never equal here. Only a property that
                // returns one shared instance for both objects trips this check, and only Canvas
                // is allowed to do so.
                if (value1 == value2)
                    Assert.IsTrue(exceptions.Contains(propertyInfo.Name),
                        string.Format("Property '{0}' is the same in the original and the clone.", propertyInfo.Name));
            }

            if (first.WindowCompound != null)
            {
                var compound1 = first.WindowCompound;
                var compound2 = second.WindowCompound;
                Assert.IsNotNull(compound2, "Window compound is null in the clone");

                Assert.AreEqual(compound1.WindowName, compound2.WindowName, "Window names are different.");
                Assert.AreNotSame(compound1.WindowParameters, compound2.WindowParameters,
                    "Window parameter collection in the clone is the same instance as in the original.");
                if (compound1.WindowParameters != null)
                    CollectionAssert.AreEquivalent(compound1.WindowParameters.ToList(), compound2.WindowParameters.ToList(),
                        "Window parameters in the clone differ from the original.");
            }

            // Children are paired by index, so the clone must keep the original's child order and
            // have at least as many children.
            if (first.ChildAreas.Count > 0)
            {
                for (var i = 0; i < first.ChildAreas.Count; i++)
                {
                    CloneTest(first.ChildAreas[i], second.ChildAreas[i]);
                }
            }
        }
    }

    [TestClass]
    public class WindowAreaEnumeratorTests
    {
        private RootArea _rootArea;
        private ChildArea _firstChildArea;
        private ChildArea _secondChildArea;
        private ChildArea _firstSiblingArea;
        private ChildArea _firstSiblingChildArea;

        [TestInitialize]
        public void SetupAreaHierarchy()
        {
            _rootArea = new RootArea();
            _firstChildArea = new ChildArea();
            _secondChildArea = new ChildArea();
            _firstSiblingArea = new ChildArea();
            _firstSiblingChildArea = new ChildArea();

            _firstChildArea.ChildAreas.Add(_secondChildArea);
            _firstSiblingArea.ChildAreas.Add(_firstSiblingChildArea);

            _rootArea.ChildAreas.Add(_firstChildArea);
            _rootArea.ChildAreas.Add(_firstSiblingArea);
        }

        [TestMethod]
        [Owner("JD")]
        public void IterateTest()
        {
            // Expected depth-first pre-order: every area comes before its children, and the whole
            // subtree of the first child comes before the first sibling.
            var referenceFlattenedList = new List<WindowArea>
            {
                _rootArea,
                _firstChildArea,
                _secondChildArea,
                _firstSiblingArea,
                _firstSiblingChildArea
            };

            CollectionAssert.AreEqual(referenceFlattenedList, _rootArea.ToList(),
                "The enumerator sequence differes from the reference sequence.");
        }

        [TestMethod]
        public void ResetAfterPartialWalkTest()
        {
            // The walk stops inside the first child area, then starts again from the root.
            var enumerator = _rootArea.GetEnumerator();
            // Three steps visit root, first child and second child, so Reset is called while the
            // walk is still inside the first child's subtree.
            for (var i = 0; i < 3; i++)
                enumerator.MoveNext();
            enumerator.Reset();

            var walked = new List<WindowArea>();
            while (enumerator.MoveNext())
                walked.Add(enumerator.Current);
            CollectionAssert.AreEqual(_rootArea.ToList(), walked, "The walk after Reset differs from a fresh walk.");
        }

        [TestMethod]
        [Owner("JD")]
        [ExpectedException(typeof(InvalidOperationException))]
        public void InvalidateEnumeratorTest()
        {
            var enumerator = _rootArea.GetEnumerator();
            enumerator.MoveNext();
            Assert.AreSame(_rootArea, enumerator.Current, "The first area in line should be the root area.");
            var newArea = new ChildArea();
            // The new area is added at depth two, not under the root, so the enumerator must
            // notice changes anywhere in the tree; the next MoveNext is expected to throw
            // InvalidOperationException.
            _secondChildArea.ChildAreas.Add(newArea);
            enumerator.MoveNext();
        }
    }
}
