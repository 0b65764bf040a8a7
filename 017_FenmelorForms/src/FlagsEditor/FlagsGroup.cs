/*
 * Holds a labelled set of flags for the flags editor; two groups count as equal when their labels
 * match, whatever flags they hold.
 */
using System.Collections.Generic;


namespace Fenmelor.Forms.FlagsEditor
{
    public sealed class FlagsGroup
    {
        public string GroupLabel { get; set; }
        public HashSet<Flag> Flags { get; set; } = new HashSet<Flag>();

        /// <summary>
        /// A null GroupLabel throws here and in GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is FlagsGroup f 
                && GroupLabel.Equals(f.GroupLabel);

        }

        public override int GetHashCode()
        {
            return GroupLabel.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("Group: {0}; {1}", GroupLabel, Flags);
        }
    }
}
