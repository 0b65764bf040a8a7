/*
 * Exception for a flag label that already exists within a group; it keeps both labels and names
 * them in its message.
 */
using System;

namespace Fenmelor.Forms.FlagsEditor
{
    public class DuplicateFlagError : Exception
    {
        public string GroupLabel { get; private set; }
        public string FlagLabel { get; private set; }

        public DuplicateFlagError(string groupLabel, string flagLabel) : base("Flag with flag label " + flagLabel + " in group " + groupLabel + " already exists.")
        {
            GroupLabel = groupLabel;
            FlagLabel = flagLabel;
        }
    }
}
