/*
 * Tests TimeOfDay overlap. Unspecified is expected to intersect Morning, Noon and Afternoon, while
 * those three are expected to be pairwise disjoint.
 */
using Fenmelor.FrameworkExtensions.Time;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime;

namespace Fenmelor.Tests {
    [TestClass]
    public class TimeOfDayTests
    {
        [TestMethod, Owner("MH")]
        public void IntersectsWithTest()
        {
            Assert.IsTrue(TimeOfDay.Afternoon.IntersectsWith(TimeOfDay.Unspecified));
            Assert.IsTrue(TimeOfDay.Unspecified.IntersectsWith(TimeOfDay.Afternoon));
            Assert.IsTrue(TimeOfDay.Morning.IntersectsWith(TimeOfDay.Unspecified));
            Assert.IsTrue(TimeOfDay.Unspecified.IntersectsWith(TimeOfDay.Morning));
            Assert.IsTrue(TimeOfDay.Noon.IntersectsWith(TimeOfDay.Unspecified));
            Assert.IsTrue(TimeOfDay.Unspecified.IntersectsWith(TimeOfDay.Noon));

            // Each pair is checked in both orders, so IntersectsWith must give the same answer
            // whichever side calls it. Unspecified against itself is not asserted.
            Assert.IsTrue(!TimeOfDay.Morning.IntersectsWith(TimeOfDay.Afternoon));
            Assert.IsTrue(!TimeOfDay.Afternoon.IntersectsWith(TimeOfDay.Morning));
            Assert.IsTrue(!TimeOfDay.Morning.IntersectsWith(TimeOfDay.Noon));
            Assert.IsTrue(!TimeOfDay.Noon.IntersectsWith(TimeOfDay.Morning));
            Assert.IsTrue(!TimeOfDay.Noon.IntersectsWith(TimeOfDay.Afternoon));
            Assert.IsTrue(!TimeOfDay.Afternoon.IntersectsWith(TimeOfDay.Noon));
        }
    }
}
