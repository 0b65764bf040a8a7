/*
 * Immutable message pairing a flag id with the value the flag was switched to.
 */
namespace Fenmelor.Forms.FlagsEditor
{
    public sealed class FlagChanged
    {
        public int FlagID { get; private set; }
        public bool NewValue { get; private set; }

        public FlagChanged(int flagId, bool newValue)
        {
            FlagID = flagId;
            NewValue = newValue;
        }
    }
}
