using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.FrameworkExtensions.Accounting
{
    public enum Unit
    {
        Units,
        Weeks,
        Minutes,
        Money,
        Percent,
    }

    /// <summary>
    /// A base unit raised to a power, e.g. Weeks^-1.
    /// </summary>
    public sealed class ExponentialUnit
    {
        public ExponentialUnit(Unit unit, int exponent)
        {
            Unit = unit;
            Exponent = exponent;
        }

        public Unit Unit { get; }

        public int Exponent { get; }

        public override bool Equals(object obj) => obj is ExponentialUnit other && other.Unit == Unit && other.Exponent == Exponent;

        public override int GetHashCode() => StrongHash.Create(Unit, Exponent);

        public override string ToString() => Exponent == 1 ? Unit.ToString() : $"{Unit}^{Exponent}";
    }

    public interface IValueUnit
    {
        /// <summary>
        /// The base units with their non-zero exponents.
        /// </summary>
        IEnumerable<ExponentialUnit> Factors { get; }

        IValueUnit MultiplyWith(IValueUnit other);

        IValueUnit Reciprocal();
    }

    /// <summary>
    /// A product of base units with exponents; the empty product is the unit <see cref="One"/>.
    /// Equal when the same base units carry the same exponents, in any order.
    /// </summary>
    public sealed class ValueUnit : IValueUnit
    {
        public static readonly ValueUnit One = new ValueUnit(Enumerable.Empty<ExponentialUnit>());
        public static readonly ValueUnit Units = new ValueUnit(new[] { new ExponentialUnit(Unit.Units, 1) });
        public static readonly ValueUnit Weeks = new ValueUnit(new[] { new ExponentialUnit(Unit.Weeks, 1) });
        public static readonly ValueUnit Minutes = new ValueUnit(new[] { new ExponentialUnit(Unit.Minutes, 1) });
        public static readonly ValueUnit Percent = new ValueUnit(new[] { new ExponentialUnit(Unit.Percent, 1) });
        public static readonly ValueUnit UnitsPerWeek = new ValueUnit(new[] { new ExponentialUnit(Unit.Units, 1), new ExponentialUnit(Unit.Weeks, -1) });

        private readonly List<ExponentialUnit> _factors;

        /// <summary>
        /// Exponents of the same base unit are added up; base units whose exponents cancel are dropped.
        /// </summary>
        public ValueUnit(IEnumerable<ExponentialUnit> factors)
        {
            _factors = factors
                .GroupBy(f => f.Unit)
                .Select(g => new ExponentialUnit(g.Key, g.Sum(f => f.Exponent)))
                .Where(f => f.Exponent != 0)
                .OrderBy(f => f.Unit)
                .ToList();
        }

        public IEnumerable<ExponentialUnit> Factors => _factors;

        public IValueUnit MultiplyWith(IValueUnit other)
        {
            return new ValueUnit(_factors.Concat(other.Factors));
        }

        public IValueUnit Reciprocal()
        {
            return new ValueUnit(_factors.Select(f => new ExponentialUnit(f.Unit, -f.Exponent)));
        }

        public override bool Equals(object obj)
        {
            return obj is IValueUnit other && new HashSet<ExponentialUnit>(_factors).SetEquals(other.Factors);
        }

        public override int GetHashCode() => StrongHash.CollectionCreate(_factors);

        public override string ToString() => _factors.Count == 0 ? "1" : string.Join(" * ", _factors);
    }
}
