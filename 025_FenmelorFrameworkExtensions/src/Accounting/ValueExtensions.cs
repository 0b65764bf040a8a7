using System.Collections.Generic;

namespace Fenmelor.FrameworkExtensions.Accounting
{
    public static class ValueExtensions
    {
        /// <summary>
        /// The unresolved sum of the values, or null when there are none.
        /// </summary>
        public static IValue SumOrDefault(this IEnumerable<IValue> values)
        {
            IValue sum = null;
            foreach (var value in values)
            {
                sum = sum == null ? value : sum.Add(value);
            }
            return sum;
        }
    }
}
