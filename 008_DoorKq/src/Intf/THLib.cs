/*
 * Two static control references, each null until other code assigns them.
 */
namespace DoorKq.Intf
{
    public class THLib
    {
        public static AxFP_CLOCKLib.AxFP_CLOCK fpClock = null;
        public static AxFPCLOCK_SVRLib.AxFPCLOCK_Svr fpClockSvr = null;
  
    }
}
