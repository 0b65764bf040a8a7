using System;

namespace Fenmelor.FrameworkExtensions.Accounting
{
    /// <summary>
    /// An amount with a unit, built up as an expression that prints as written and evaluates to
    /// <see cref="Amount"/>. Units are checked when the expression is resolved.
    /// </summary>
    public interface IValue
    {
        decimal Amount { get; }

        /// <exception cref="InvalidUnitException">The units of a sum or difference differ.</exception>
        IValueUnit Unit { get; }

        IValue Add(IValue other);
        IValue Add(decimal amount);
        IValue Subtract(IValue other);
        IValue Subtract(decimal amount);
        IValue Multiply(IValue other);
        IValue Multiply(decimal factor);
        IValue Divide(IValue other);
        IValue Divide(decimal divisor);

        /// <summary>
        /// This value as a percentage of the given value of the same unit.
        /// </summary>
        IValue PercentOf(IValue total);

        /// <summary>
        /// Evaluates the expression into one fixed value.
        /// </summary>
        IValue Resolve();

        string ToString(IFormatProvider formatProvider);
    }
}
