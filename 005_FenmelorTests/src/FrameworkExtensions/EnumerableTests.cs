/*
 * Checks that Zip pairs two equal-length arrays position by position: each tuple is split back
 * into two lists, and each list must equal its source array in both content and order.
 */
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.FrameworkExtensions
{
    [TestClass]
    public class EnumerableTests
    {
        [TestMethod]
        [Owner("JD")]
        public void ZipEnumerablesTest()
        {
            var collection1 = new[] { 1, 2, 3, 4 };
            var collection2 = new[] { 1.5, 2.5, 3.5, 4.5 };

            var result1 = new List<int>();
            var result2 = new List<double>();

            // Zip here takes two sequences without a selector and yields tuples whose Item1 comes
            // from collection1 and whose Item2 comes from collection2.
            var zippedList = collection1.Zip(collection2);
            foreach (var tuple in zippedList)
            {
                result1.Add(tuple.Item1);
                result2.Add(tuple.Item2);
            }

            CollectionAssert.AreEqual(result1.ToArray(), collection1, "The second array should equal the first array");
            CollectionAssert.AreEqual(result2.ToArray(), collection2, "The second array should equal the first array");
        }
    }
}
