/*
 * Holds one flag's group, label, id, current on/off value and whether a change needs a reload or a
 * restart; identity rests on the two labels alone.
 */
using Fenmelor.Forms.UntisGrid;

namespace Fenmelor.Forms.FlagsEditor
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public sealed class Flag
    {
        [CppExport.Member]
        public string GroupLabel { get; set; }

        [CppExport.Member]
        public string FlagLabel { get; set; }

        [CppExport.Member]
        public int FlagId { get; set; }

        [CppExport.Member]
        public bool Value { get; set; }

        [CppExport.Member]
        public bool RequiresReload { get; set; }

        [CppExport.Member]
        public bool RequiresRestart { get; set; }

        /// <summary>
        /// Flags with equal labels and groups are equal even when their ids or values differ; this
        /// instance's labels must not be null.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Flag;
            return other != null && FlagLabel.Equals(other.FlagLabel) && GroupLabel.Equals(other.GroupLabel);
        }

        public override int GetHashCode()
        {
            return FlagLabel.GetHashCode() ^ GroupLabel.GetHashCode();
        }

        public override string ToString()
        {
            return $"Flag: {FlagLabel}, Value: {Value}";
        }
    }
}
