/*
 * Declares structs whose array fields carry MarshalAs ByValArray sizes, so when marshalled each
 * array is laid out inline with exactly that many elements: 24 bytes per bell field, 10 shorts, 3
 * bytes, and 7 PASSTIME blocks of four bytes each. The arrays start out null and must be created
 * at those lengths before marshalling.
 */
using System.Runtime.InteropServices;

//控制信息
internal struct BELLINFO
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
    public byte[] mValid;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
    public byte[] mHour;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
    public byte[] mMinute;
}

//组合开锁信息
internal struct GROUPMATCHINFO
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public short[] GroupMatch;
}

//组开锁有效信息
internal struct GROUPPASSINFO
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] GroupPassID;
}

//用户开锁有效信息
internal struct USERPASSINFO
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] UserPassID;
}

//时间信息
internal struct PASSTIME
{
    public byte StartHour;
    public byte StartMinute;
    public byte EndHour;
    public byte EndMinute;
}

internal struct PASSCTRLTIME
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
    public PASSTIME[] mPassCtrlTime;
}
