/*
 * Holds shared edit and add caption strings, read from the language constants once when the class
 * initializes.
 */
namespace DoorKq.Common
{
    public class SysConsts
    {
        public SysConsts()
        {
        }
        #region Global tip Ribbon
        public static string GlobalEditStr = DoorKq.Lang.LangConsts.Edit;
        public static string GlobalAddStr = DoorKq.Lang.LangConsts.Add;
        #endregion
    }
}
