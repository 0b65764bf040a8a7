/*
 * Checks how WindowCompound ties Window to WindowName. Setting a name while a window is held
 * throws WindowManagerException, and once a window is set, that window's name is the one reported.
 * A clone must keep the same window but get its own parameter collection with the same entries.
 */
using System.Linq;
using Fenmelor.Window;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Window
{
    [TestClass]
    public class WindowCompoundTests
    {
        private WindowCompound _compound;

        [TestInitialize]
        public void CreateCompound()
        {
            _compound = new WindowCompound();
        }

        [TestMethod]
        [Owner("JD")]
        [ExpectedException(typeof(WindowManagerException))]
        public void WindowAndNameMutualExclusionTest()
        {
            _compound.Window = new WindowFake();
            // The exception must come from this setter, since assigning Window on the line before
            // is expected to succeed.
            _compound.WindowName = "ShouldRaiseAnException";
        }

        [TestMethod]
        [Owner("JD")]
        public void WindowNameChangesTest()
        {
            _compound.WindowName = "FirstName";
            var window = new WindowFake();
            window.Name = "SecondName";
            _compound.Window = window;

            // The name was set first and the window second, and the window's own name then wins
            // over the earlier name.
            Assert.AreEqual("SecondName", _compound.WindowName, "Compound returns the wrong window name.");            
        }

        [TestMethod]
        [Owner("JD")]
        public void CloneWindowCompoundTest()
        {
            var window = new WindowFake();
            _compound.Window = window;
            _compound.WindowParameters["param1"] = "value1";
            _compound.WindowParameters["param2"] = "value2";


            var otherCompound = _compound.Clone();

            // The window is shared by reference, while the parameters are copied into a new
            // collection.
            Assert.AreSame(_compound.Window, otherCompound.Window, "Window changed during cloning.");
            Assert.AreNotSame(_compound.WindowParameters, otherCompound.WindowParameters,
                "Clone window compound shared the same window parameters with the original compound.");
            CollectionAssert.AreEquivalent(_compound.WindowParameters.ToList(), otherCompound.WindowParameters.ToList(),
                "The cloned window compound and the original have a differnt set of window parameters.");
        }
    }
}
