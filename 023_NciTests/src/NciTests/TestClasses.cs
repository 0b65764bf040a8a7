/*
 * Supplies managed test fixtures: static methods that build or check arrays, points and enums;
 * types passed through ref and out parameters; exported interfaces with implementations;
 * disposable types; exception throwers; and a protected member reached through a public one. Each
 * check method returns true only for the contents its matching builder produces, such as {1, 2, 3}
 * or a 3x2 grid. UseFunc and TestInterface start from zeroed or null locals and pass them by
 * reference to a delegate or an IRefInterfaceTest, and RefInterfaceImplementation.Func fills them
 * from its _x.
 */
using System;
using System.Drawing;
using System.Linq;

namespace NciTests
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public static class ArrayExporter
    {
        /// <summary>
        /// Returns a new array on every call, holding exactly what SetOneDimensionalArray accepts.
        /// </summary>
        public static Int32[] GetOneDimensionalArray()
        {
            return new int[] {1, 2, 3};
        }

        /// <summary>
        /// Requires at least three elements: a shorter array throws IndexOutOfRangeException and
        /// null throws NullReferenceException. Only the first three values are checked, so {1, 2,
        /// 3, 9} also returns true.
        /// </summary>
        public static bool SetOneDimensionalArray(int[] values)
        {
            if (values[0] == 1 && values[1] == 2 && values[2] == 3)
                return true;

            return false;
        }

        /// <summary>
        /// Never reads the array, so it returns true for any contents, including null.
        /// </summary>
        public static bool SetOneDimensionalObjectArray(MultiArrayElement[] values)
        {
            return true;
        }

        /// <summary>
        /// Compares only the X coordinates of the first three points, so points (0,5), (1,7), (2,9)
        /// pass. Fewer than three points throw IndexOutOfRangeException.
        /// </summary>
        public static bool SetOneDimensionalPointsArray(Point[] values)
        {
            return values[0].X == 0 && values[1].X == 1 && values[2].X == 2;
        }

        /// <summary>
        /// Keeps the argument order, so p1 is at index 0.
        /// </summary>
        public static Point[] BuildPointArray(Point p1, Point p2, Point p3)
        {
            return new [] {p1, p2, p3};
        }

        /// <summary>
        /// The first index picks the row, so [1,0] is 3 and [2,1] is 6.
        /// </summary>
        public static Int32[,] GetTwoDimensionalArray()
        {
            return new[,] {{1, 2}, {3, 4}, {5, 6}};
        }

        /// <summary>
        /// Checks all six cells in row order. Extra rows or columns are ignored, and a smaller
        /// array throws instead of returning false.
        /// </summary>
        public static bool SetTwoDimensionalArray(int[,] values)
        {
            if (values[0, 0] == 1 && values[0, 1] == 2 && values[1, 0] == 3 && values[1, 1] == 4 && values[2, 0] == 5 && values[2, 1] == 6)
                return true;

            return false;
        }

        public static bool SetTwoDimensionalObjectArray(MultiArrayElement[,] values)
        {
            return true;
        }
    }

    public abstract class AbstractTest
    {
        public abstract int FuncTest();
    }

    public class TestClass
    {
        /// <summary>
        /// The five ref parameters match IRefInterfaceTest.Func, so RefInterfaceImplementation.Func
        /// can be bound to this delegate.
        /// </summary>
        public delegate void OutFunc(ref Int32 val, ref IRefInterfaceTest i, ref TestClass c, ref TestStruct s, ref int[] a);

        /// <summary>
        /// Calls f once with zero, null or default locals. Whatever f writes back is dropped when
        /// the method returns, and a null f throws NullReferenceException.
        /// </summary>
        public static void UseFunc(OutFunc f)
        {
            int a = 0;
            IRefInterfaceTest b = null;
            TestClass c = null;
            var e = new TestStruct();
            int[] i = null;
            f(ref a, ref b, ref c, ref e, ref i);
        }

        public int _x;
        public int _y;

        /// <summary>
        /// Calls Func and then TestEnumerable on i, starting from the same kind of locals as
        /// UseFunc.
        /// </summary>
        public static void TestInterface(IRefInterfaceTest i)
        {
            int a = 0;
            IRefInterfaceTest b = null;
            TestClass c = null;
            var e = new TestStruct();
            int[] f = null;
            i.Func(ref a, ref b, ref c, ref e, ref f);
            i.TestEnumerable(out var m);
        }
    }

    public interface IRefInterfaceTest
    {
        void TestEnumerable(out TestEnum e);

        void Func(ref Int32 val, 
            ref IRefInterfaceTest i2, ref TestClass a,
            ref TestStruct b, ref int[] normalarray);
    }

    public class RefInterfaceImplementation : IRefInterfaceTest
    {
        public int _x;

        public RefInterfaceImplementation(int x)
        {
            _x = x;
        }

        /// <summary>
        /// Always reports E2, whose underlying value is 1.
        /// </summary>
        public void TestEnumerable(out TestEnum e)
        {
            e = TestEnum.E2;
        }

        /// <summary>
        /// Overwrites every ref argument, whatever it held before. With _x = 3, val becomes 3, c
        /// holds (6, 12), s holds (24, 48), a is {3, 6, ..., 36}, and i is a new instance whose _x
        /// is 8.
        /// </summary>
        public void Func(ref Int32 val, 
            ref IRefInterfaceTest i, ref TestClass c,
            ref TestStruct s, ref int[] a)
        {
            val = _x;
            i = new RefInterfaceImplementation(8);
            c = new TestClass
            {
                _x = _x * 2,
                _y = _x * 4,
            };
            s = new TestStruct
            {
                _x = _x * 8,
                _y = _x * 16,
            };
            // Range(1, 12) yields 1 through 12, so the array holds twelve multiples of _x.
            a = Enumerable.Range(1, 12).Select(x => _x * x).ToArray();
        }
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum TestEnum
    {
        /// <summary>
        /// The members take the underlying values 0, 1 and 2 in declaration order.
        /// </summary>
        E1,
        E2,
        E3,
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public class TestEnumHelpers
    {
        /// <summary>
        /// Returns the member name, such as "E3". A value outside the declared members comes back
        /// as its number in text.
        /// </summary>
        public static string ToString(TestEnum e)
        {
            return e.ToString();
        }

        public static TestEnum Identity(TestEnum e)
        {
            return e;
        }

        /// <summary>
        /// Writes eIn into the caller's variable, so a caller holding E1 sees E3 when eIn is E3.
        /// </summary>
        public static void ChangeByRef(ref TestEnum eOut, TestEnum eIn)
        {
            eOut = eIn;
        }
    }

    public struct TestStruct
    {
        public int _x;
        public int _y;
    }

    public interface ITestInterface1
    {
        string Name { get; }

        void Func1();
    }

    public interface ITestInterface2
    {
        void Func1();
        void Func2();
    }

    /// <summary>
    /// Pravi interfejs koji mogu da se export-uju
    /// </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITestInterface3
    {
        Int32 Func();
    }

    /// <summary>
    /// Implementacija interfejsa koji mogu da se export-uju 
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ITestInterface3Impl : ITestInterface3
    {
        /// <summary>
        /// The result is typed as object, so a caller must cast it to ITestInterface3 before
        /// calling Func.
        /// </summary>
        public static object MakeInstance()
        {
            return new ITestInterface3Impl();
        }

        public int Func()
        {
            return 42;
        }
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public static class IDisposableTestHelper
    {
        /// <summary>
        /// Calls Dispose through the interface, so any implementation receives the call. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public static void DisposeFromManaged(IDisposable disposable)
        {
            disposable.Dispose();
        }
    }

    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IDisposableTestInterface : IDisposable
    {
        Int32 GetMyNumber();
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public class IDisposableTestManagedImpl : IDisposableTestInterface
    {
        /// <summary>
        /// Starts false and becomes true once Dispose runs; further Dispose calls leave it true.
        /// </summary>
        [CppExport.Member]
        public bool IsDisposed { get; set; }

        [CppExport.Member]
        public int GetMyNumber()
        {
            return 4;
        }

        [CppExport.Member]
        public void Dispose()
        {
            IsDisposed = true;
        }
    }

    [CppExport.Class(true, true, true, false, false, false, false)]
    public class DisposableClass : IDisposable
    {
        public int MyNumber
        {
            get; set;
        }

        /// <summary>
        /// Without an argument, MyNumber starts at 4.
        /// </summary>
        public DisposableClass(int myNumber = 4)
        {
            MyNumber = myNumber;
        }

        /// <summary>
        /// After disposal, reading MyNumber gives 0 instead of the value set by the constructor.
        /// </summary>
        public void Dispose()
        {
            MyNumber = 0;
        }
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public class MyJuicyException : Exception
    {

    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public static class TestExceptionThrower
    {
        /// <summary>
        /// Baci ArgumentException ako je goodArgument == false
        /// ili MyJuicyException ako je goodArgument == true 
        /// </summary>
        [CppExport.Member]
        [CppExport.Throws(typeof(MyJuicyException))]
        [CppExport.Throws(typeof(ArgumentException))]
        public static void ThrowMeAJuicyException(bool goodArgument)
        {
            // Never returns normally, and the two Throws attributes match the two exception types
            // the branches raise.
            if (goodArgument == false)
                throw new ArgumentException();

            throw new MyJuicyException();
        }
    }

    [CppExport.Class(true, true, false, false, false, false, false)]
    public class TestWithProtectedMethods
    {
        /// <summary>
        /// Because it is protected, outside code reaches the value 4 only through GetPublicNumber.
        /// </summary>
        [CppExport.Member]
        protected int GetNumber()
        {
            return 4;
        }

        [CppExport.Member]
        public int GetPublicNumber()
        {
            return GetNumber();
        }
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public static class TestExceptionThrowerWithThrowTypesFromXml
    {
        /// <summary>
        /// Behaves like TestExceptionThrower.ThrowMeAJuicyException but carries no Member or Throws
        /// attributes.
        /// </summary>
        public static void ThrowMeAJuicyException(bool goodArgument)
        {
            if (goodArgument == false)
                throw new ArgumentException();

            throw new MyJuicyException();
        }
    }

    /// <summary>
    /// Bacic exception iz konstruktora, i ocekuj da ce C++ wrapper to da otecahti
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class TestExceptionThrownInConstructor
    {
        /// <summary>
        /// Always throws, so this constructor never produces an instance.
        /// </summary>
        public TestExceptionThrownInConstructor()
        {
            throw new Exception();
        }
    }
}
