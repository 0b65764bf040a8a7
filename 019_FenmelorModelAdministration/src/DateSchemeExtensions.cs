/*
 * Combines many date schemes into one new scheme and leaves the inputs unchanged. Sum adds every
 * scheme's ranges to the result. Intersection starts from the first scheme and intersects it with
 * each later one. An empty input gives an empty scheme.
 */
using Fenmelor.FrameworkExtensions.Time;
using CppExport;

namespace Fenmelor.Model.Administration
{
    public static class DateSchemeExtensions
    {
        public static DateScheme Sum(this System.Collections.Generic.IEnumerable<DateScheme> schemes)
        {
            // A single scheme is copied without integration, so its ranges are kept as stored.
            if (System.Linq.Enumerable.Count(schemes) == 1)
            {
                return new DateScheme(System.Linq.Enumerable.First(schemes));
            }

            DateScheme result = new DateScheme();
            foreach (DateScheme scheme in schemes)
            {
                result.Add(scheme);
            }
            return result;
        }

        public static DateScheme Intersection(this System.Collections.Generic.IEnumerable<DateScheme> schemes)
        {
            DateScheme result = new DateScheme();
            if (System.Linq.Enumerable.Count(schemes) > 0)
            {
                result.Add(System.Linq.Enumerable.First(schemes));
                foreach (DateScheme scheme in System.Linq.Enumerable.Skip(schemes, 1))
                {
                    result.Intersect(scheme);
                }
            }
            return result;
        }
    }
}
