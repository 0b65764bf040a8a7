/*
 * Gives a small hierarchy for dynamic-cast checks. ValueBase.GetValue returns 42, and ZeroValue
 * overrides it to return 0. The static factories return instances typed as object, as the base
 * class or as the derived class.
 */
namespace NciCsTestLib.DynamicCast
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ValueBase : IValueSource, IDynamicMarker
    {
        public static object OpaqueMakeX()
        {
            return new ValueBase();
        }

        public virtual int GetValue() { return 42; }
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ZeroValue : ValueBase
    {
        /// <summary>
        /// The static type is ValueBase, but GetValue still dispatches to the override and returns
        /// 0.
        /// </summary>
        public static ValueBase MakeYAsX()
        {
            return new ZeroValue();
        }

        public static ZeroValue OpaqueMakeY()
        {
            return new ZeroValue();
        }

        public override int GetValue() { return 0; }
    }

    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IValueSource
    {
        int GetValue();
    }
}
