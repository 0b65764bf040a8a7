/*
 * Checks how the two size kinds become pixels against a reference length: a percentage scales with
 * it, and a fixed pixel size ignores it.
 */
using Fenmelor.Window;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Window
{
    [TestClass]
    public class SizeTests
    {
        [TestMethod]
        [Owner("TK")]
        public void PercentageTest()
        {
            PercentageSize percentageSize = new PercentageSize(45.2f);

            // 45.2% of 256 is 115.712 and 115 is expected, so the fraction is dropped rather than
            // rounded.
            Assert.AreEqual(115, percentageSize.GetPixels(256),
                "45.2% of 256 pixels should be 115 pixels.");
        }

        [TestMethod]
        [Owner("TK")]
        public void PixelTest()
        {
            PixelSize pixelSize = new PixelSize(135);

            Assert.AreEqual(135, pixelSize.GetPixels(12456),
                 "135 pixels should stay 135 pixels.");
        }
    }
}
