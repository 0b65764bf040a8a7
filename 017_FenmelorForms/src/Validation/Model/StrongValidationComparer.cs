using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;

namespace Fenmelor.Forms.Validation.Model
{
    /// <summary>
    /// Compares the parts of the validation model with strictly typed overloads.
    /// Issues are ordered by their validation object: first by its sort key,
    /// then by its identifier.
    /// </summary>
    public class StrongValidationComparer :
        IComparer<ValidationIssue>,
        IComparer<ValidationObject>,
        IComparer<ValidationFailure>,
        IComparer<ValidationFix>,
        IComparer<ValidationFailureCollection>,
        IComparer<ValidationFixCollection>
    {
        /// <summary>
        /// Null sorts before any value and two nulls are equal, so fn only ever receives two
        /// non-null arguments.
        /// </summary>
        private static int NonNullCompare<T>(T x, T y, Func<T, T, int> fn)
        {
            if (x == null && y == null) return 0;
            if (x == null) return -1;
            if (y == null) return 1;
            return fn(x, y);
        }

        /// <summary>
        /// Compares Validators
        /// </summary>
        /// <returns>
        /// The comparison of the keys; for equal keys, the comparison of the names.
        /// 
        /// If X or Y == null,
        /// X == null, Y != null => -1
        /// X != null, Y == null => 1
        /// X == null, Y == null => 0
        /// </returns>
        public int Compare(Validator x, Validator y)
        {
            return NonNullCompare(x, y, (x_, y_) =>
            {
                var keyCmp = x_.Key.CompareTo(y_.Key);
                if (keyCmp != 0) return keyCmp;
                // Names are compared with the culture-aware string CompareTo, unlike the ordinal
                // comparisons below.
                return x_.Name.CompareTo(y_.Name);
            });
        }

        public int Compare(ValidationIssue x, ValidationIssue y)
        {
            return NonNullCompare(x, y, (x_, y_) =>
            {
                // Only the validation object decides the order; the validator, failures and fixes
                // never affect it.
                return Compare(x_.Object, y_.Object);
            });
        }

        public int Compare(ValidationObject x, ValidationObject y)
        {
            return NonNullCompare(x, y, (x_, y_) =>
            {
                var keyCmp = x_.SortKey.CompareTo(y_.SortKey);
                if (keyCmp != 0) return keyCmp;
                // Ordinal comparison keeps the order the same on every culture, e.g. "B" sorts
                // before "a".
                return string.Compare(x_.Identifier, y_.Identifier, StringComparison.Ordinal);
            });
        }

        public int Compare(ValidationFailure x, ValidationFailure y)
        {
            return NonNullCompare(x, y, (x_, y_) =>
            {
                var cmp = string.Compare(x_.Title, y_.Title, StringComparison.Ordinal);
                if (cmp != 0) return cmp;

                cmp = string.Compare(x_.ShortDescription, y_.ShortDescription, StringComparison.Ordinal);
                if (cmp != 0) return cmp;

                return string.Compare(x_.FullDescription, y_.FullDescription, StringComparison.Ordinal);
            });
        }

        public int Compare(ValidationFix x, ValidationFix y)
        {
            return NonNullCompare(x, y, (x_, y_) => { return x_.Identifier.CompareTo(y_.Identifier); });
        }

        public int Compare(ValidationFailureCollection x, ValidationFailureCollection y)
        {
            return NonNullCompare(x, y, (x_, y_) =>
            {
                // Zip stops at the shorter list, so a collection that is a prefix of the other
                // compares as equal, e.g. [f1] and [f1, f2] give 0.
                return x_.Items.Zip(y_.Items, Compare)
                    .Where(v => v != 0)
                    .FirstOrElse(0);
            });
        }

        public int Compare(ValidationFixCollection x, ValidationFixCollection y)
        {
            return NonNullCompare(x, y, (x_, y_) =>
            {
                return x_.Items.Zip(y_.Items, Compare)
                    .Where(v => v != 0)
                    .FirstOrElse(0);
            });
        }

        /// <summary>
        /// Any pair of types without a typed overload is treated as equal.
        /// </summary>
        public int Compare(object x, object y) => 0;
    }

    /// <summary>
    /// Untyped comparer that passes its arguments on to StrongValidationComparer,
    /// choosing the overload by their runtime types. Null sorts before any value.
    /// </summary>
    public class ValidationComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            // Dynamic arguments make the overload be chosen at run time from the actual types, so
            // two issues reach the issue overload.
            dynamic a = x;
            dynamic b = y;
            if (a != null && b != null) return new StrongValidationComparer().Compare(a, b);
            if (a == null && b == null) return 0;
            // Only x is non-null here, so it sorts after the null y.
            if (b == null) return 1;
            return -1;
        }
    }
}
