/*
 * Signed weights running from -3 through Neutral at 0 to +3.
 */
namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, false, true)]
    public enum TimeRequestWeight
    {
        Neutral = 0,
        /// <summary>
        /// MinusTwo and MinusOne count up from -3 to -2 and -1.
        /// </summary>
        MinusThree = -3, MinusTwo,  MinusOne,
        PlusOne  = 1 , PlusTwo, 	PlusThree
    }
}
