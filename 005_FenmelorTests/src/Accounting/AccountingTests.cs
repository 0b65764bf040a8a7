/*
 * Unit tests for the accounting value types: every value carries a unit and builds an expression
 * that keeps its operands. `Amount` gives the computed number, `ToString` prints the expression,
 * and `Resolve` collapses it to a single fixed value. The tests cover formatting through a shared
 * static format, where zero and one drop out of sums and products, bracketing rules, unit checks,
 * percent conversion, unit algebra and `SumOrDefault`. Every test depends on `Setup` resetting the
 * shared format first.
 */
namespace Fenmelor.Tests.Accounting
{
    using System.Collections.Generic;
    using System.Globalization;

    using Fenmelor.FrameworkExtensions.Accounting;

    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [TestClass]
    public class AccountingTests
    {
        [TestInitialize]
        public void Setup()
        {
            // `ValueFormatInfo` is static and shared by all values, and `ChangeDefaultFormatTest`
            // changes it. Resetting it before each test keeps the expected strings from depending
            // on test order.
            Value.ValueFormatInfo.NumberDecimalDigits = 3;
            Value.ValueFormatInfo.NumberDecimalSeparator = ".";
            // An empty group separator is why 1200 prints as "1200.000" rather than with a
            // thousands mark.
            Value.ValueFormatInfo.NumberGroupSeparator = "";
        }

        [TestMethod]
        [Owner("XX")]
        public void InitialValueFormattingTest()
        {
            var value1 = Value.Fixed(1200, ValueUnit.Units);
            Assert.AreEqual("1200.000", value1.ToString());
        }

        [TestMethod]
        [Owner("XX")]
        public void ZeroValueIgnoredInSumTest()
        {
            // `Add` with a plain decimal keeps the unit of the value it is called on. A zero
            // operand is dropped from the printed sum, so the output is "3.000", not "0.000 +
            // 3.000".
            var value2 = Value.Zero(ValueUnit.Units).Add(3);
            Assert.AreEqual(3, value2.Amount, "The result of the sum is wrong.");
            Assert.AreEqual("3.000", value2.ToString(), "The sum printed wrong.");

            // Zero is dropped on the right of a sum as well as on the left.
            value2 = value2.Add(Value.Zero(ValueUnit.Units));
            Assert.AreEqual(3, value2.Amount, "The result of the sum is wrong.");
            Assert.AreEqual("3.000", value2.ToString(), "The sum printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void ZeroValueIgnoredInSubtractionTest()
        {
            var unit = ValueUnit.Units;

            // Unlike sums, a zero on the left of a subtraction is kept, since 0 - 3 is not 3. The
            // expression prints in full while `Amount` still evaluates to -3.
            var value3 = Value.Zero(unit).Subtract(3);
            Assert.AreEqual(-3, value3.Amount, "The result of the subtraction is wrong.");
            Assert.AreEqual("0.000 - 3.000", value3.ToString(), "The subtraction printed wrong.");

            // A zero on the right of a subtraction is dropped, leaving just "3.000".
            value3 = Value.Fixed(3, unit).Subtract(Value.Zero(unit));
            Assert.AreEqual(3, value3.Amount, "The result of the subtraction is wrong.");
            Assert.AreEqual("3.000", value3.ToString(), "The subtraction printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        [ExpectedException(typeof(InvalidUnitException))]
        public void CannotAddDifferentUnitsTest()
        {
            IValue value4 = Value.Fixed(3, ValueUnit.Units);
            IValue value5 = Value.Fixed(5, ValueUnit.Weeks);
            // `Resolve` forces evaluation, so the expected exception is caught whether the unit
            // mismatch is raised when the sum is built or when it is evaluated.
            value4.Add(value5).Resolve();
        }

        [TestMethod]
        [Owner("XX")]
        [ExpectedException(typeof(InvalidUnitException))]
        public void CannotSubtractDifferentUnitsTest()
        {
            IValue value6 = Value.Fixed(3, ValueUnit.Units);
            IValue value7 = Value.Fixed(5, ValueUnit.Weeks);
            value6.Subtract(value7).Resolve();
        }

        [TestMethod]
        [Owner("XX")]
        public void OneValueIgnoredInProduct()
        {
            // `Value.One()` takes no unit. As a factor it is dropped from the printed product on
            // either side.
            IValue value8 = Value.One().Multiply(3);
            Assert.AreEqual(3, value8.Amount, "The result of the product is wrong.");
            Assert.AreEqual("3.000", value8.ToString(), "The product printed wrong.");

            value8 = value8.Multiply(Value.One());
            Assert.AreEqual(3, value8.Amount, "The result of the product is wrong.");
            Assert.AreEqual("3.000", value8.ToString(), "The product printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void OneValueIgnoredInDivision()
        {
            // One is kept on the left of a division because 1 / 3 is not 3. `Amount` is the
            // decimal quotient rounded to 28 places, which is the value asserted next.
            IValue value9 = Value.One().Divide(3);
            Assert.AreEqual(0.3333333333333333333333333333m, value9.Amount, "The result of the division is wrong.");
            Assert.AreEqual("1.000 / 3.000", value9.ToString(), "The division printed wrong.");

            // One is dropped on the right of a division, so x / 1 prints as x.
            value9 = Value.Fixed(3, ValueUnit.Units).Divide(Value.One());
            Assert.AreEqual(3, value9.Amount, "The result of the division is wrong.");
            Assert.AreEqual("3.000", value9.ToString(), "The division printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void FixedValueWithLabelTest()
        {
            // A label is printed after the amount in square brackets.
            var value10 = Value.Fixed(3, ValueUnit.Units, "Number!");
            Assert.AreEqual("3.000 [Number!]", value10.ToString(), "The value printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void CustomFormatProviderTest()
        {
            var value = Value.Fixed(4321, ValueUnit.Units);
            // The current format info is cloned so its properties can be set without touching the
            // shared culture data.
            var formatProvider = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            formatProvider.NumberDecimalDigits = 5;
            formatProvider.NumberDecimalSeparator = ",";
            formatProvider.NumberGroupSeparator = ";";
            // A group size of 3 with ";" as separator turns 4321 into "4;321". Five decimal digits
            // with "," give ",00000".
            formatProvider.NumberGroupSizes = new int[] { 3 };
            // A format provider passed to `ToString` takes the place of the static default for
            // that call.
            Assert.AreEqual("4;321,00000", value.ToString(formatProvider), "The value printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void ChangeDefaultFormatTest()
        {
            // The value is created before the default format changes. The asserted output shows
            // the format is read when `ToString` runs, not when the value is made.
            var value = Value.Fixed(4321, ValueUnit.Units);
            Value.ValueFormatInfo.NumberDecimalDigits = 1;
            Value.ValueFormatInfo.NumberDecimalSeparator = ",";
            // With one decimal digit and "," as separator, and no group separator from `Setup`,
            // 4321 prints as "4321,0".
            Assert.AreEqual("4321,0", value.ToString(), "The value printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void ValueSumTest()
        {
            IValue value11 = Value.Fixed(5.4m, ValueUnit.Units).Add(3.2m);
            // `Amount` evaluates the expression: 5.4 + 3.2 = 8.6. `ToString` still shows both
            // operands.
            Assert.AreEqual((decimal)(86m / 10), value11.Amount, "The result of the sum is wrong.");
            Assert.AreEqual("5.400 + 3.200", value11.ToString(), "The sum printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void ValueSubtractionTest()
        {
            IValue value12 = Value.Fixed(5.4m, ValueUnit.Units).Subtract(3.2m);
            // 5.4 - 3.2 = 2.2, compared as a decimal so no binary rounding enters.
            Assert.AreEqual((decimal)(22 / 10m), value12.Amount, "The result of the subtraction is wrong.");
            Assert.AreEqual("5.400 - 3.200", value12.ToString(), "The subtraction printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void ValueProductTest()
        {
            IValue value13 = Value.Fixed(5.4m, ValueUnit.Units).Multiply(2.5m);
            // 5.4 * 2.5 = 13.5.
            Assert.AreEqual((decimal)(135 / 10m), value13.Amount, "The result of the product is wrong.");
            Assert.AreEqual("5.400 * 2.500", value13.ToString(), "The product printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void ValueDivisionTest()
        {
            IValue value14 = Value.Fixed(5.4m, ValueUnit.Units).Divide(2.5m);
            // 5.4 / 2.5 = 2.16, exact in decimal.
            Assert.AreEqual(2.16m, value14.Amount, "The result of the product is wrong.");
            Assert.AreEqual("5.400 / 2.500", value14.ToString(), "The product printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void CalculationResolutionTest()
        {
            IValue value = Value.Fixed(3, ValueUnit.Units).Add(5);
            Assert.AreEqual("3.000 + 5.000", value.ToString(), "The sum printed wrong.");
            // `Resolve` replaces the expression with its result, so the same sum that printed
            // "3.000 + 5.000" prints "8.000".
            Assert.AreEqual("8.000", value.Resolve().ToString(), "The resolved sum printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void OmitBracketsBetweenSums()
        {
            var value = Value.Fixed(3, ValueUnit.Units).Add(5).Add(4);
            // Chained sums print flat without brackets, since addition needs none to keep its
            // order.
            Assert.AreEqual("3.000 + 5.000 + 4.000", value.ToString(), "The sum printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void OmitBracketsBetweenProducts()
        {
            var value = Value.Fixed(3, ValueUnit.Units).Multiply(5).Multiply(4);
            // Chained products likewise print flat.
            Assert.AreEqual("3.000 * 5.000 * 4.000", value.ToString(), "The product printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void BracketSumsBevoreMultiply()
        {
            var sum1 = Value.Fixed(3, ValueUnit.Units).Add(2);
            var sum2 = Value.Fixed(1, ValueUnit.Units).Add(5);

            var value = sum1.Multiply(sum2);
            // A sum used as a factor is bracketed on both sides to keep it from binding looser
            // than the multiplication.
            Assert.AreEqual("(3.000 + 2.000) * (1.000 + 5.000)", value.ToString(), "The product printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void BracketSumsBevoreDivision()
        {
            var sum1 = Value.Fixed(3, ValueUnit.Units).Add(2);
            var sum2 = Value.Fixed(1, ValueUnit.Units).Add(5);

            var value = sum1.Divide(sum2);
            // The same bracketing holds for both operands of a division.
            Assert.AreEqual("(3.000 + 2.000) / (1.000 + 5.000)", value.ToString(), "The product printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void AlwaysBracketNegativeValueTest()
        {
            var unit = ValueUnit.Units;
            var basic = Value.Fixed(-3, unit);

            // A negative value standing alone prints without brackets.
            Assert.AreEqual("-3.000", basic.ToString(), "The negative value printed wrong.");
            // Inside any of the four operations, a negative operand is bracketed on whichever side
            // it appears.
            Assert.AreEqual("2.000 * (-3.000)", Value.Fixed(2, unit).Multiply(basic).ToString(), "The negative value printed wrong.");
            Assert.AreEqual("(-3.000) * 2.000", basic.Multiply(2).ToString(), "The negative value printed wrong.");
            Assert.AreEqual("2.000 / (-3.000)", Value.Fixed(2, unit).Divide(basic).ToString(), "The negative value printed wrong.");
            Assert.AreEqual("(-3.000) / 2.000", basic.Divide(2).ToString(), "The negative value printed wrong.");
            Assert.AreEqual("2.000 + (-3.000)", Value.Fixed(2, unit).Add(basic).ToString(), "The negative value printed wrong.");
            Assert.AreEqual("(-3.000) + 2.000", basic.Add(2).ToString(), "The negative value printed wrong.");
            Assert.AreEqual("2.000 - (-3.000)", Value.Fixed(2, unit).Subtract(basic).ToString(), "The negative value printed wrong.");
            Assert.AreEqual("(-3.000) - 2.000", basic.Subtract(2).ToString(), "The negative value printed wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void PercentOfSomeValueTest()
        {
            var overallAmount = Value.Fixed(500, ValueUnit.Units);
            // `PercentOf` gives the caller's amount as a percentage of the argument, in the
            // `Percent` unit. For example, 500 of 500 gives 100.
            var percent100 = overallAmount.PercentOf(Value.Fixed(500, ValueUnit.Units));
            // 500 / 2000 * 100 = 25, and 500 / 250 * 100 = 200.
            var percent25 = overallAmount.PercentOf(Value.Fixed(2000, ValueUnit.Units));
            var percent200 = overallAmount.PercentOf(Value.Fixed(250, ValueUnit.Units));
            // Whatever `PercentOf` returns must compare equal to a plain fixed value with the same
            // amount and unit.
            Assert.AreEqual(Value.Fixed(100, ValueUnit.Percent), percent100, "Should be exactly 100 percent.");
            Assert.AreEqual(Value.Fixed(25, ValueUnit.Percent), percent25, "Should be exactly 25 percent.");
            Assert.AreEqual(Value.Fixed(200, ValueUnit.Percent), percent200, "Should be exactly 200 percent.");
            // Equality also compares units: the same amount in `Units` is not equal to the percent
            // result.
            Assert.AreNotEqual(Value.Fixed(100, ValueUnit.Units), percent100, "Values should not have equal unit.");
        }

        [TestMethod]
        [Owner("XX")]
        [ExpectedException(typeof(InvalidUnitException))]
        public void PercentOfSomeValueWithWrongUnitTest()
        {
            // `PercentOf` needs both values in the same unit. `Resolve` forces evaluation so the
            // mismatch surfaces here.
            Value.Fixed(500, ValueUnit.Units).PercentOf(Value.Fixed(500, ValueUnit.Weeks)).Resolve();
        }

        [TestMethod]
        [Owner("XX")]
        public void MultiplyValueUnitsTest()
        {
            var unitsPerWeek = ValueUnit.UnitsPerWeek;
            var weeks = ValueUnit.Weeks;

            // Unit products add exponents per base unit. Units^1·Weeks^-1 times Weeks^1 leaves
            // Units^1, which equals the predefined `Units`.
            IValueUnit units = unitsPerWeek.MultiplyWith(weeks);
            Assert.AreEqual<IValueUnit>(ValueUnit.Units, units, "The result of the units product is wrong.");

            // A unit times its reciprocal cancels every exponent to zero, which gives the
            // dimensionless `One`.
            IValueUnit one = unitsPerWeek.MultiplyWith(unitsPerWeek.Reciprocal());
            Assert.AreEqual<IValueUnit>(ValueUnit.One, one, "The result of the units product should be the one-unit");

            // Squaring units per week doubles each exponent, giving Units^2·Weeks^-2.
            IValueUnit unitsSquare = unitsPerWeek.MultiplyWith(unitsPerWeek);
            Assert.AreEqual<IValueUnit>(new ValueUnit(new[] { new ExponentialUnit(Unit.Units, 2), new ExponentialUnit(Unit.Weeks, -2) }), unitsSquare, "The result of the units product is wrong.");
        }

        [TestMethod]
        [Owner("XX")]
        public void ValueUnitEqualsTest()
        {
            var u1 = new ValueUnit(new[] { new ExponentialUnit(Unit.Units, 2), new ExponentialUnit(Unit.Weeks, -2) });
            var u2 = new ValueUnit(new[] { new ExponentialUnit(Unit.Weeks, -2), new ExponentialUnit(Unit.Units, 2) });
            // `ValueUnit` equality ignores the order of its exponential parts.
            Assert.AreEqual(u1, u2, "Value units should be equal");
        }

        [TestMethod]
        [Owner("XX")]
        public void ExponentialUnitEqualsTest()
        {
            // `ExponentialUnit` equality needs both the base unit and the exponent to match.
            Assert.AreEqual(new ExponentialUnit(Unit.Weeks, 3), new ExponentialUnit(Unit.Weeks, 3), "Units should be equal.");
            Assert.AreNotEqual(new ExponentialUnit(Unit.Weeks, 3), new ExponentialUnit(Unit.Weeks, -2), "Units should not be equal.");
            Assert.AreNotEqual(new ExponentialUnit(Unit.Weeks, 3), new ExponentialUnit(Unit.Money, 3), "Units should not be equal.");
        }

        [TestMethod]
        [Owner("YY")]
        public void SumOrDefaultTest()
        {
            var list = new List<IValue>();
            IValue sum = list.SumOrDefault();
            // An empty list gives null rather than a zero value, since there is no unit from which
            // to build a zero.
            Assert.IsNull(sum, "There was no input. How is there output?");

            list.Add(Value.Fixed(3, ValueUnit.Units));
            sum = list.SumOrDefault();
            // A single item comes back as itself, with no sum wrapped around it.
            Assert.AreEqual("3.000", sum.ToString(), "The sum printed wrong.");

            list.Add(Value.Fixed(5, ValueUnit.Units));
            sum = list.SumOrDefault();
            // Two items form a sum expression that prints both operands until it is resolved.
            Assert.AreEqual("3.000 + 5.000", sum.ToString(), "The sum printed wrong.");
            Assert.AreEqual("8.000", sum.Resolve().ToString(), "The resolved sum printed wrong.");
        }
    }
}
