/*
 * Declares two small classes tagged with the CppExport Class attribute: a singleton whose one
 * instance is built lazily through the static Instance property, and a plain pair of integer
 * coordinates with the equality flag set.
 */
using CppExport;

namespace NciTests
{
    [Class(serializable: true, accessors: false, equality: false, copyAssignment: false, moveAssignment: false, printing: false, printToStream: false)]
    public sealed class TestSingleton
    {
        private static TestSingleton _instance;

        [Member]
        public static TestSingleton Instance
        {
            get
            {
                // The object is created on the first read of Instance, and every later read
                // returns that same object.
                if (_instance == null)
                {
                    _instance = new TestSingleton();
                }
                return _instance;
            }
        }
    }
    
    [Class(serializable: true, accessors: false, equality: true, copyAssignment: false, moveAssignment: false, printing: false, printToStream: false)]
    public class MultiArrayElement
    {
        public int X;
        public int Y;

        /// <summary>
        /// The parameterless constructor leaves X and Y at their default of 0.
        /// </summary>
        public MultiArrayElement() { }

        public MultiArrayElement(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
