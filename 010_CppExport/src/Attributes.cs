/*
 * Defines the attributes that mark types and members for export, along with the data each one
 * carries. The Class attribute takes many optional flags in its constructor. Some of them become a
 * TypeExportParameters value, and the others go into a dictionary keyed by parameter name. Throws
 * checks its argument when the attribute is created and rejects any type that is not an exception.
 */
using System;
using System.Collections.Generic;

namespace CppExport {

    /// <summary>
    /// AllowMultiple lets one type carry several of these, each holding its own set of type
    /// arguments. Because of params, using it with no arguments stores an empty array.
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
        /// The first seven flags, apart from allowInheritance, feed Parameters. allowInheritance
        /// only picks the inheritance level. Every flag from isArrow onward is stored only in
        /// Options.
        /// </summary>
        public Class(bool exportDefaultConstructor = true, bool allowInheritance = false, bool exportAllMembers = false, bool commentNonExported = false, bool overrideEquals = false, bool overrideGetHashCode = false, bool overrideToString = false,
            bool isArrow = false, bool hasPImpl = true, bool createCom = false, bool generateSharedFromRaw = false,
            bool noCopy = false, bool noDefaultCtor = false, bool noAssign = false, bool polymorph = false, bool noNamespaceQualification = false, bool noCtorUsingInit = false, bool send = false,
            bool allowCopyCtor = true, bool allowDestructor = true, bool allowPubMem = true, bool allowProtMem = false, bool allowPrivMem = false, bool allowClassMembers = false, bool allowEnums = false,
            bool serializable = false, bool accessors = true, bool equality = false, bool copyAssignment = true, bool moveAssignment = true, bool printing = false, bool printToStream = false) {
            // Keys come from nameof, so renaming a constructor parameter silently changes the key
            // that string lookups must use.
            Options = new Dictionary<string, bool> {
                [nameof(isArrow)] = isArrow, [nameof(hasPImpl)] = hasPImpl, [nameof(createCom)] = createCom, [nameof(generateSharedFromRaw)] = generateSharedFromRaw,
                [nameof(noCopy)] = noCopy, [nameof(noDefaultCtor)] = noDefaultCtor, [nameof(noAssign)] = noAssign, [nameof(polymorph)] = polymorph,
                [nameof(noNamespaceQualification)] = noNamespaceQualification, [nameof(noCtorUsingInit)] = noCtorUsingInit, [nameof(send)] = send,
                [nameof(allowCopyCtor)] = allowCopyCtor, [nameof(allowDestructor)] = allowDestructor, [nameof(allowPubMem)] = allowPubMem, [nameof(allowProtMem)] = allowProtMem,
                [nameof(allowPrivMem)] = allowPrivMem, [nameof(allowClassMembers)] = allowClassMembers, [nameof(allowEnums)] = allowEnums,
                [nameof(serializable)] = serializable, [nameof(accessors)] = accessors, [nameof(equality)] = equality, [nameof(copyAssignment)] = copyAssignment,
                [nameof(moveAssignment)] = moveAssignment, [nameof(printing)] = printing, [nameof(printToStream)] = printToStream,
            };
            // The level is never None here. For example, allowInheritance true with
            // exportDefaultConstructor false still makes Parameters.exportDefaultConstructor read
            // true, because Derivable forces it.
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

        /// <summary>The generator options given by name, as the callers wrote them.</summary>
        public readonly IReadOnlyDictionary<string, bool> Options;
        /// <summary>
        /// These properties can only be set through named arguments where the attribute is applied.
        /// All of them default to false except Constructors, which defaults to true.
        /// </summary>
        public bool ExportInterface { get; set; }
        public bool ExportForCpp { get; set; }
        public bool ExportForJS { get; set; }
        public bool IsPublic { get; set; }
        public bool Constructors { get; set; } = true;
    }

    /// <summary>
    /// Values combine bitwise, so Cpp | CSharp equals 3.
    /// </summary>
    [Flags]
    public enum ExportTarget {
        None = 0,
        Cpp = 1,
        CSharp = 2,
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class ExportAttribute : Attribute {
        /// <summary>
        /// Reads None (0) when not set where the attribute is applied.
        /// </summary>
        public ExportTarget Target { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class MemberAttribute : Attribute {
        public MemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public class Throws : Attribute {
        public readonly Type exceptionType;
        public Throws(Type exceptionType) {
            // Exception itself and its subclasses pass. Anything else throws when the attribute is
            // instantiated, for example through reflection. A null type fails on the IsSubclassOf
            // call.
            if (!exceptionType.IsSubclassOf(typeof(Exception)) && exceptionType != typeof(Exception))
                throw new ArgumentException("Only Exceptions can be thrown. "+exceptionType.Name+" is not an exception!");
            this.exceptionType = exceptionType;
        }
    }
}
