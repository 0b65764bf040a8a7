/*
 * Feeds successive issue lists to ValidationModelBuilder, which updates the BindingList it was
 * given, and checks the merged list per validator key. Issue builds an issue whose object has a
 * sort key and identifier, one failure and no fixes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Fenmelor.Forms.Validation.Model;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class ValidationModelBuilderTests
    {
        private static ValidationIssue Issue(Validator validator, ulong sortKey, string identifier)
        {
            return new ValidationIssue(validator, new ValidationObject { SortKey = sortKey, Identifier = identifier },
                new List<ValidationFailure> { new ValidationFailure { Title = "T", ShortDescription = identifier } }, new List<ValidationFix>());
        }

        [TestMethod]
        public void UpdateMergesIssuesInOrderTest()
        {
            var validator = new Validator { Key = 1, Name = "V" };
            var model = new BindingList<ValidationIssue>();
            var builder = new ValidationModelBuilder(model);

            // The input is out of order (3 before 1); after the next update the list is expected
            // in sort key order.
            builder.Update(1, new List<ValidationIssue> { Issue(validator, 3, "C"), Issue(validator, 1, "A") });
            builder.Update(1, new List<ValidationIssue> { Issue(validator, 2, "B"), Issue(validator, 3, "C") });

            // A is dropped, B inserted in order, C replaced by the new issue; no fix means none selected.
            CollectionAssert.AreEqual(new[] { "B", "C" }, model.Select(i => i.Object.Identifier).ToList());
            // With an empty fix list, Selected is -1.
            Assert.AreEqual(-1, model[0].FixCollection.Selected);
        }

        [TestMethod]
        public void UpdateKeepsOtherValidatorsIssuesTest()
        {
            var validator1 = new Validator { Key = 1, Name = "V1" };
            var validator2 = new Validator { Key = 2, Name = "V2" };
            var model = new BindingList<ValidationIssue>();
            var builder = new ValidationModelBuilder(model);

            // Trace: this leaves A, B; the key 2 update adds X; the next key 1 update drops B; the
            // last replaces A with C, placed before X.
            builder.Update(1, new List<ValidationIssue> { Issue(validator1, 1, "A"), Issue(validator1, 2, "B") });
            // The first Update argument matches the validator's Key, so this list does not touch
            // V1's issues.
            builder.Update(2, new List<ValidationIssue> { Issue(validator2, 0, "X") });
            builder.Update(1, new List<ValidationIssue> { Issue(validator1, 1, "A") });
            builder.Update(1, new List<ValidationIssue> { Issue(validator1, 3, "C") });

            // B is gone once V1 no longer reports it, and V2's X stays behind V1's issues.
            CollectionAssert.AreEqual(new[] { "C", "X" }, model.Select(i => i.Object.Identifier).ToList());
        }
    }
}
