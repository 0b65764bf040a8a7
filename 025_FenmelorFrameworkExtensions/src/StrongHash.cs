using System.Collections;

namespace Fenmelor.FrameworkExtensions
{
    /// <summary>
    /// Hash codes combined from several values, order-sensitive, so that equal value lists give
    /// equal hashes and swapped values usually do not. Null values count as 0.
    /// </summary>
    public static class StrongHash
    {
        public static int Create(params object[] values)
        {
            return CollectionCreate(values);
        }

        public static int CollectionCreate(IEnumerable values)
        {
            unchecked
            {
                int hash = 17;
                if (values != null)
                {
                    foreach (var value in values)
                    {
                        hash = hash * 31 + (value?.GetHashCode() ?? 0);
                    }
                }
                return hash;
            }
        }
    }
}
