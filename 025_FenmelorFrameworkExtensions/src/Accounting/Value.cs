/*
 * Builds amounts with units as trees of calculations: the static factories make fixed leaves, and
 * the arithmetic methods make operation nodes that keep both operands. An operation computes its
 * Amount and Unit from its operands each time they are read. So a unit mismatch or a division by
 * zero only shows up when a result is asked for, not when the operation is built. Format walks the
 * same tree to print the calculation, dropping neutral operands and adding brackets. Resolve
 * collapses the tree into one fixed value, and equality compares computed amounts and units rather
 * than the calculation.
 */
using System;
using System.Globalization;

namespace Fenmelor.FrameworkExtensions.Accounting
{
    /// <summary>
    /// Values are fixed amounts or operations on two values. An operation keeps its operands, so
    /// ToString shows the calculation ("3.000 + 5.000") and Resolve gives the result ("8.000").
    /// When printed, a zero is left out of sums (as right operand of differences only) and a one
    /// is left out of products (as right operand of quotients only); sums within products and
    /// negative operands are bracketed.
    /// </summary>
    public abstract class Value : IValue
    {
        /// <summary>
        /// The number format used by ToString(); amounts print in the "N" format of it.
        /// </summary>
        public static NumberFormatInfo ValueFormatInfo { get; } = CreateDefaultFormatInfo();

        /// <summary>
        /// A non-null label is printed in brackets after the amount, and it keeps a zero or a one
        /// from being dropped when the calculation is printed.
        /// </summary>
        public static IValue Fixed(decimal amount, IValueUnit unit, string label = null)
        {
            return new FixedValue(amount, unit, label);
        }

        /// <summary>
        /// Has no label, so when printed it is left out of sums: Zero(u).Add(x) prints the same as
        /// x.
        /// </summary>
        public static IValue Zero(IValueUnit unit)
        {
            return new FixedValue(0m, unit, null);
        }

        /// <summary>
        /// Unitless and unlabelled, so as a factor it is left out when printed: One().Multiply(x)
        /// prints the same as x.
        /// </summary>
        public static IValue One()
        {
            return new FixedValue(1m, ValueUnit.One, null);
        }

        public abstract decimal Amount { get; }

        public abstract IValueUnit Unit { get; }

        public IValue Add(IValue other) => new Operation('+', this, other);

        /// <summary>
        /// The amount takes this value's unit, so only the amount changes. On an operation whose
        /// operands have different units, reading Unit here throws InvalidUnitException at once.
        /// </summary>
        public IValue Add(decimal amount) => Add(Fixed(amount, Unit));

        public IValue Subtract(IValue other) => new Operation('-', this, other);

        public IValue Subtract(decimal amount) => Subtract(Fixed(amount, Unit));

        public IValue Multiply(IValue other) => new Operation('*', this, other);

        /// <summary>
        /// The factor is unitless, so the product keeps this value's unit: 4 Weeks times 2.5 gives
        /// 10 Weeks.
        /// </summary>
        public IValue Multiply(decimal factor) => Multiply(Fixed(factor, ValueUnit.One));

        public IValue Divide(IValue other) => new Operation('/', this, other);

        public IValue Divide(decimal divisor) => Divide(Fixed(divisor, ValueUnit.One));

        /// <summary>
        /// Example: 30 Units of a total of 120 Units gives 30 / 120 * 100 = 25 Percent. A total
        /// amount of zero makes the decimal division throw DivideByZeroException. The result is
        /// fixed, so the calculation is not kept.
        /// </summary>
        public IValue PercentOf(IValue total)
        {
            if (!Equals(Unit, total.Unit))
            {
                throw new InvalidUnitException($"Cannot take {Unit} as percent of {total.Unit}.");
            }
            return Fixed(Amount / total.Amount * 100m, ValueUnit.Percent);
        }

        public IValue Resolve()
        {
            // Unit is read before Amount, so operands of different units fail with
            // InvalidUnitException before any amount, including a division by zero, is computed.
            var unit = Unit;
            return Fixed(Amount, unit);
        }

        public override string ToString() => ToString(ValueFormatInfo);

        /// <summary>
        /// NumberFormatInfo.GetInstance falls back to the current culture's format for a null
        /// provider. A provider given here also supplies its own decimal digits, so only the
        /// parameterless ToString prints three.
        /// </summary>
        public string ToString(IFormatProvider formatProvider) => Format(NumberFormatInfo.GetInstance(formatProvider));

        internal abstract string Format(NumberFormatInfo format);

        public override bool Equals(object obj)
        {
            // Compares computed results, so "3.000 + 5.000" equals a fixed 8.000 of the same unit.
            // Amounts are compared before units, so Unit is only read, and can only throw, once
            // the amounts match.
            return obj is IValue other && Amount == other.Amount && Equals(Unit, other.Unit);
        }

        public override int GetHashCode() => StrongHash.Create(Amount, Unit);

        private static NumberFormatInfo CreateDefaultFormatInfo()
        {
            // CurrentInfo may be read-only, so a writable clone is changed instead. The culture
            // used is the one current when the Value type's static members are first initialized.
            var format = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            format.NumberDecimalDigits = 3;
            return format;
        }

        /// <summary>
        /// A leaf holding an amount, a unit and an optional label.
        /// </summary>
        private sealed class FixedValue : Value
        {
            private readonly decimal _amount;
            private readonly IValueUnit _unit;
            private readonly string _label;

            public FixedValue(decimal amount, IValueUnit unit, string label)
            {
                _amount = amount;
                _unit = unit;
                _label = label;
            }

            public override decimal Amount => _amount;

            public override IValueUnit Unit => _unit;

            /// <summary>
            /// A labelled zero counts as a real operand and is always printed.
            /// </summary>
            internal bool IsZero => _amount == 0m && _label == null;

            /// <summary>
            /// Only an unlabelled, unitless one is dropped from products; 1 Weeks is still printed.
            /// </summary>
            internal bool IsOne => _amount == 1m && _label == null && Equals(ValueUnit.One, _unit);

            internal bool IsNegative => _amount < 0m;

            internal override string Format(NumberFormatInfo format)
            {
                var text = _amount.ToString("N", format);
                return _label == null ? text : $"{text} [{_label}]";
            }
        }

        /// <summary>
        /// A node for '+', '-', '*' or '/'. Any other character is treated as division by Amount
        /// and as a sum by Unit.
        /// </summary>
        private sealed class Operation : Value
        {
            private readonly char _operator;
            private readonly Value _left;
            private readonly Value _right;

            public Operation(char op, IValue left, IValue right)
            {
                _operator = op;
                // Operands are stored as Value so that Format can be called on them directly.
                _left = AsValue(left);
                _right = AsValue(right);
            }

            public override decimal Amount
            {
                get
                {
                    switch (_operator)
                    {
                        case '+': return _left.Amount + _right.Amount;
                        case '-': return _left.Amount - _right.Amount;
                        case '*': return _left.Amount * _right.Amount;
                        // Decimal division by a zero right amount throws DivideByZeroException
                        // each time Amount is read.
                        default: return _left.Amount / _right.Amount;
                    }
                }
            }

            public override IValueUnit Unit
            {
                get
                {
                    switch (_operator)
                    {
                        // Units multiply by joining their exponents. For division the right unit
                        // is inverted first, so Units / Weeks becomes Units * Weeks^-1, which
                        // equals ValueUnit.UnitsPerWeek.
                        case '*': return _left.Unit.MultiplyWith(_right.Unit);
                        case '/': return _left.Unit.MultiplyWith(_right.Unit.Reciprocal());
                        default:
                            // Sums and differences need equal units, checked through the unit's
                            // Equals, which ignores factor order.
                            if (!Equals(_left.Unit, _right.Unit))
                            {
                                throw new InvalidUnitException($"Cannot combine {_left.Unit} and {_right.Unit} with '{_operator}'.");
                            }
                            return _left.Unit;
                    }
                }
            }

            /// <summary>
            /// Sums and differences are the operations that need brackets inside products and
            /// quotients, or on the right of a difference.
            /// </summary>
            private bool IsSum => _operator == '+' || _operator == '-';

            internal override string Format(NumberFormatInfo format)
            {
                // Only fixed operands can be dropped as neutral zeros or ones; operation operands
                // are always printed.
                var left = _left as FixedValue;
                var right = _right as FixedValue;
                switch (_operator)
                {
                    case '+':
                        if (left != null && left.IsZero) return _right.Format(format);
                        if (right != null && right.IsZero) return _left.Format(format);
                        return Operand(_left, false, format) + " + " + Operand(_right, false, format);
                    case '-':
                        if (right != null && right.IsZero) return _left.Format(format);
                        // A sum on the right is bracketed so that 10 - (3 + 2) keeps its meaning.
                        // The left side needs none, since subtraction reads from left to right.
                        return Operand(_left, false, format) + " - " + Operand(_right, (_right as Operation)?.IsSum == true, format);
                    case '*':
                        if (left != null && left.IsOne) return _right.Format(format);
                        if (right != null && right.IsOne) return _left.Format(format);
                        // Sums are bracketed on either side of a product: (1 + 2) * 3.
                        return Operand(_left, (_left as Operation)?.IsSum == true, format) + " * "
                            + Operand(_right, (_right as Operation)?.IsSum == true, format);
                    default:
                        if (right != null && right.IsOne) return _left.Format(format);
                        // Any operation on the right of a division is bracketed, so 6 / (2 * 3) is
                        // not read as 6 / 2 * 3.
                        return Operand(_left, (_left as Operation)?.IsSum == true, format) + " / "
                            + Operand(_right, _right is Operation, format);
                }
            }

            /// <summary>
            /// Operand text, bracketed when asked for or when it is a negative amount.
            /// </summary>
            private static string Operand(Value operand, bool bracket, NumberFormatInfo format)
            {
                var text = operand.Format(format);
                // Negative fixed amounts are bracketed too, as in "5.000 - (-2.000)".
                return bracket || (operand as FixedValue)?.IsNegative == true ? "(" + text + ")" : text;
            }

            private static Value AsValue(IValue value)
            {
                // A foreign IValue becomes a fixed value, with its amount and unit read once here.
                return value as Value ?? new FixedValue(value.Amount, value.Unit, null);
            }
        }
    }
}
