/*
 * Integer range with neighbours one step outside: 3 - 5 gives Before 2, After 6.
 */
namespace Fenmelor.FrameworkExtensions.Range
{
    public class IntegerRange : RangeBase<int>
    {
        public IntegerRange(int start, int end) : base(start, end)
        {
        }

        public override int Before => Start - 1;

        public override int After => End + 1;
    }
}
