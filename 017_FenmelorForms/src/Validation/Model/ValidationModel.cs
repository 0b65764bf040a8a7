/*
 * Holds the validation model: issues that each pair a validator with a validated object, its
 * failures and its possible fixes. ValidationIssue copies the given failures and fixes into
 * BindingLists, which raise change notifications. ValidationModelBuilder.Update takes one
 * validator's fresh issues and sorts them with StrongValidationComparer. It then merges them into
 * the shared list in place, so only that validator's entries are inserted, replaced or removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Fenmelor.Forms.Validation.Model
{
    public class ValidationModel : List<ValidationIssue>
    {
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public class Validator
    {
        public ulong Key;
        public string Name;
        public override string ToString() => Name;
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ValidationIssue
    {
        public Validator Validator { get; }
        public ValidationObject Object { get; }
        public ValidationFailureCollection FailureCollection { get; }
        public ValidationFixCollection FixCollection { get; }

        public ValidationIssue(Validator validator, ValidationObject object_, List<ValidationFailure> failures,
            List<ValidationFix> possibleFixes)
        {
            Validator = validator;
            Object = object_;
            FailureCollection = new ValidationFailureCollection
            {
                Items = new BindingList<ValidationFailure>()
            };
            foreach (var failure in failures) FailureCollection.Items.Add(failure);

            FixCollection = new ValidationFixCollection
            {
                Items = new BindingList<ValidationFix>()
            };
            foreach (var fix in possibleFixes) FixCollection.Items.Add(fix);

            // Selects the first fix by default; -1 marks that there is no fix to select.
            FixCollection.Selected = possibleFixes.Count > 0 ? 0 : -1;
        }
    }

    public class ValidationFixCollection
    {
        public BindingList<ValidationFix> Items { get; set; }
        public int Selected { get; set; }
    }

    public class ValidationFailureCollection
    {
        public BindingList<ValidationFailure> Items { get; set; }
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ValidationObject
    {
        [CppExport.Member] public ulong SortKey;
        [CppExport.Member] public string Identifier;
        [CppExport.Member] public SelectedHandler OnSelected;

        public delegate void SelectedHandler();
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ValidationModelBuilder
    {
        /// <summary>
        /// The caller owns this list. Update edits it in place and expects each validator's issues
        /// to sit together in it, already in comparer order.
        /// </summary>
        private readonly BindingList<ValidationIssue> _model;

        public ValidationModelBuilder(BindingList<ValidationIssue> model)
        {
            _model = model;
        }

        [CppExport.Member]
        public void Update(ulong validator, List<ValidationIssue> issues)
        {
            var comparer = new StrongValidationComparer();

            // Sorts by the issue's object, SortKey first and then Identifier in ordinal order,
            // which is the order the merge below relies on.
            issues.Sort(comparer);

            // If the validator has no issues yet, modelIndex ends at Count and every new issue is
            // appended.
            var modelIndex = 0;
            // find the first issue of the validator
            for (; modelIndex < _model.Count && _model.ElementAt(modelIndex).Validator.Key != validator; modelIndex++)
            {
            }

            var issueIndex = 0;
            while (issueIndex < issues.Count)
            {
                var issue = issues[issueIndex];
                var element = _model.Count > modelIndex ? _model.ElementAt(modelIndex) : null;

                // Past the validator's block, the new issue is always inserted. Example: old keys
                // 1,3 and new 2,3. Comparing 1 with 2 gives -1, so 1 is removed. Comparing 3 with
                // 2 gives 1, so 2 is inserted before it. Comparing 3 with 3 gives 0, so it is
                // replaced, leaving 2,3.
                var cmp = element == null || element.Validator.Key != validator ? 1 : Math.Sign(comparer.Compare(element, issue));
                switch (cmp)
                {
                    // remove the element
                    case -1:
                        _model.RemoveAt(modelIndex);
                        break;
                    case 0:
                        // Assigning through the indexer keeps the position, so the BindingList
                        // reports one item change instead of a removal and an insertion.
                        _model[modelIndex] = issue;
                        modelIndex++;
                        issueIndex++;
                        break;
                    // insert the list element in the model
                    default:
                        _model.Insert(modelIndex, issue);
                        modelIndex++;
                        issueIndex++;
                        break;
                }
            }

            // drop the remaining old issues of the validator
            while (modelIndex < _model.Count && _model.ElementAt(modelIndex).Validator.Key == validator)
            {
                _model.RemoveAt(modelIndex);
            }
        }
    }
}
