/*
 * Holds per-type export settings. AddAttributes merges another set into this one by OR-ing the
 * flags and keeping the higher inheritance level.
 */
using System;

/// <summary>
/// AddAttributes compares these values numerically, so the order None &lt; CanCastTo &lt; Derivable
/// is what decides merges.
/// </summary>
public enum NciInheritance {
    None        = 0,
    CanCastTo   = 1,
    Derivable   = 2,
}

namespace CppExport {
    public struct TypeExportParameters {
        public bool exportAllMembers;
        public NciInheritance inheritance;
        public bool exportDefaultConstructor {
            get => _exportDefaultConstructor || inheritance == NciInheritance.Derivable;
            set => _exportDefaultConstructor = value;
        }
        private bool _exportDefaultConstructor;
        public bool overrideEquals;
        public bool overrideGetHashCode;
        public bool overrideToString;
        public bool commentNonExported;

        /// <summary>
        /// Unlike default(TypeExportParameters), whose inheritance is None, this starts at
        /// CanCastTo.
        /// </summary>
        public static TypeExportParameters Default => new TypeExportParameters {
            inheritance = NciInheritance.CanCastTo
        };

        public void AddAttributes(TypeExportParameters b) {
            exportAllMembers |= b.exportAllMembers;
            // This copies the stored field rather than the derived getter. A Derivable b still
            // yields true afterward, because the max below makes inheritance Derivable.
            _exportDefaultConstructor |= b._exportDefaultConstructor;
            commentNonExported |= b.commentNonExported;
            inheritance = (NciInheritance)Math.Max((int)inheritance, (int)b.inheritance);
            overrideEquals |= b.overrideEquals;
            overrideGetHashCode |= b.overrideGetHashCode;
            overrideToString |= b.overrideToString;
        }
    }
}
