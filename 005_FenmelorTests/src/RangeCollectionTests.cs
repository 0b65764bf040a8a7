/*
 * Unit tests for a generic range collection that uses a merging resolver. They check that adding a
 * range which touches stored ranges joins them into one, and that removing a range trims or splits
 * the stored ranges. Each test builds a fresh collection, finds a stored range by a point inside
 * it, and asserts its start and end.
 */
namespace Fenmelor.Tests
{
    using System.Linq;

    using Fenmelor.FrameworkExtensions.Range;

    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [TestClass]
    public class RangeCollectionTests
    {
        [TestMethod, Owner("JD")]
        public void AddRangeToCollectionTest()
        {
            // With this resolver, 2-5 and 7-9 stay separate because they neither overlap nor share
            // an endpoint.
            var collection = new RangeCollection<IntegerRange, int>(new MergingRangeResolver<IntegerRange, int>());
            collection.Add(new IntegerRange(2, 5));
            collection.Add(new IntegerRange(7, 9));

            Assert.AreEqual(2, collection.Ranges.Count(), "Should get exactly 2 range.");
            Assert.AreEqual(2, collection.Ranges.Where(r => r.Contains(4)).First().Start, "Range has wrong start.");
            Assert.AreEqual(5, collection.Ranges.Where(r => r.Contains(4)).First().End, "Range has wrong end.");
            Assert.AreEqual(7, collection.Ranges.Where(r => r.Contains(7)).First().Start, "Range has wrong start.");
            Assert.AreEqual(9, collection.Ranges.Where(r => r.Contains(7)).First().End, "Range has wrong end.");

            // 5-7 shares endpoint 5 with 2-5 and endpoint 7 with 7-9, so all three become the
            // single range 2-9.
            collection.Add(new IntegerRange(5, 7));
            Assert.AreEqual(1, collection.Ranges.Count(), "Should get exactly 1 range.");
            Assert.AreEqual(2, collection.Ranges.Where(r => r.Contains(6)).First().Start, "Range has wrong start.");
            Assert.AreEqual(9, collection.Ranges.Where(r => r.Contains(6)).First().End, "Range has wrong end.");
        }

        [TestMethod, Owner("JD")]
        public void RemoveRangeFromCollectionTest()
        {
            var collection = new RangeCollection<IntegerRange, int>(new MergingRangeResolver<IntegerRange, int>());
            collection.Add(new IntegerRange(1, 100));
            // Splitting 1-100 gives 1-19 and 31-100, so both bounds of the removed range are taken
            // out of what remains.
            collection.Remove(new IntegerRange(20, 30));

            Assert.AreEqual(2, collection.Ranges.Count(), "Wrong number of ranges.");
            Assert.AreEqual(1, collection.Ranges.Where(r => r.Contains(10)).First().Start, "Wrong range starting point.");
            Assert.AreEqual(19, collection.Ranges.Where(r => r.Contains(10)).First().End, "Wrong range end point.");
            Assert.AreEqual(31, collection.Ranges.Where(r => r.Contains(50)).First().Start, "Wrong range starting point.");
            Assert.AreEqual(100, collection.Ranges.Where(r => r.Contains(50)).First().End, "Wrong range end point.");

            // 9-25 overlaps only the lower piece 1-19 and the gap after it, trimming that piece to
            // 1-8 and leaving the count at 2.
            collection.Remove(new IntegerRange(9, 25));

            Assert.AreEqual(2, collection.Ranges.Count(), "Wrong number of ranges.");
            Assert.AreEqual(1, collection.Ranges.Where(r => r.Contains(5)).First().Start, "Wrong range starting point.");
            Assert.AreEqual(8, collection.Ranges.Where(r => r.Contains(5)).First().End, "Wrong range end point.");

            // 20-60 covers the gap and the head of 31-100, trimming that piece to 61-100.
            collection.Remove(new IntegerRange(20, 60));

            Assert.AreEqual(2, collection.Ranges.Count(), "Wrong number of ranges.");
            Assert.AreEqual(61, collection.Ranges.Where(r => r.Contains(80)).First().Start, "Wrong range starting point.");
            Assert.AreEqual(100, collection.Ranges.Where(r => r.Contains(80)).First().End, "Wrong range end point.");

            // 1-100 covers both remaining pieces, 1-8 and 61-100, so removing it leaves the
            // collection empty.
            collection.Remove(new IntegerRange(1, 100));
            Assert.AreEqual(0, collection.Ranges.Count(), "Collection should be empty.");
        }
    }
}
