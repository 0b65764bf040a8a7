using System;

namespace CppExport {

    /// <summary>
    /// Repeatable, one instantiation per attribute; each lists the type arguments for one generic
    /// export.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false, AllowMultiple = true)]
    public class AddGenericImplementation : Attribute {
        public readonly Type[] genericParameters;
        public AddGenericImplementation(params Type[] genericParameters)
        {
            this.genericParameters = genericParameters;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, Inherited = false)]
    public class Class : Attribute {
        public readonly TypeExportParameters Parameters;
        /// <summary>
        /// Every flag defaults to false except exportDefaultConstructor, which defaults to true.
        /// </summary>
        public Class(bool exportDefaultConstructor = true, bool allowInheritance = false, bool exportAllMembers = false, bool commentNonExported = false, bool overrideEquals = false, bool overrideGetHashCode = false, bool overrideToString = false) {
            // Without allowInheritance the type is still castable, never None.
            NciInheritance i = allowInheritance ? NciInheritance.Derivable : NciInheritance.CanCastTo;
            Parameters = new TypeExportParameters {
                exportDefaultConstructor = exportDefaultConstructor,
                exportAllMembers = exportAllMembers,
                commentNonExported = commentNonExported,
                inheritance = i,
                overrideEquals = overrideEquals,
                overrideGetHashCode = overrideGetHashCode,
                overrideToString = overrideToString
            };
        }
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class Member : Attribute {
        public Member() { }
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public class Throws : Attribute {
        public readonly Type exceptionType;
        public Throws(Type exceptionType) {
            // Exception itself passes the check on its own because IsSubclassOf is false for the
            // type itself; a null type throws before this message is built.
            if (!exceptionType.IsSubclassOf(typeof(Exception)) && exceptionType != typeof(Exception))
                throw new ArgumentException("Only Exceptions can be thrown. "+exceptionType.Name+" is not an exception!");
            this.exceptionType = exceptionType;
        }
    }
}
