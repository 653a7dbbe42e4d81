using System;

/// <summary>
/// These const values are copied into callers at compile time, so changing one means rebuilding
/// every assembly that uses it.
/// </summary>
public class GlobalConstants
{
    // ---------------------------------------
    // Define some const relation to the SDK dll
    // 定义当前软件包中一些常量
    public const string gstrNoDevice = "No Device";	//无设备

    // 最多24个钟声。

    public const Int16 MAX_BELLCOUNT_DAY = 24;

    public const Int16 MAX_PASSCTRLGROUP_COUNT = 50;
    public const Int16 MAX_PASSCTRL_COUNT = 7;
    public const Int16 MAX_USERPASSINFO_COUNT = 3;
    public const Int16 MAX_GROUPPASSINFO_COUNT = 3;
    public const Int16 MAX_GROUPMATCHINFO_COUNT = 10;

    // 软件当前主界面
    public DoorKq.FMain FMain;    
}
