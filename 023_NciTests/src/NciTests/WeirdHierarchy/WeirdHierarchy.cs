/*
 * The derived interface hides the int GetBaseValue with a double version. Implementation answers
 * the double call through GetBaseValueAsDouble and the base int call through GetBaseValueAsInt.
 */
namespace NciTests.WeirdHierarchy
{
    public interface BaseInterface
    {
        int GetBaseValue();
        int GetBaseCount();
    }

    public interface DerivedInterface : BaseInterface
    {
        new double GetBaseValue();
        double GetDerivedRatio();
    }

    public abstract class Implementation : DerivedInterface
    {
        public double GetBaseValue() => GetBaseValueAsDouble();
        /// <summary>
        /// Chosen only through a BaseInterface reference; a DerivedInterface or Implementation
        /// reference binds to the double version.
        /// </summary>
        int BaseInterface.GetBaseValue() => (int)GetBaseValueAsInt();
        public abstract double GetBaseValueAsDouble();
        public abstract int GetBaseValueAsInt();
        public abstract int GetBaseCount();
        public abstract double GetDerivedRatio();
    }
}
