//功能：通讯协议类型
public enum enumProtocolType
{
    PROTOCOL_TCPIP = 0,
    PROTOCOL_UDP = 1
}
//功能：门状态
public enum enumDoorStatus
{
    DOOR_CONROLRESET = 0,   //门控制板出厂状态
    DOOR_OPEND = 1,  //开门状态
    DOOR_CLOSED = 2,   //关门状态
    DOOR_COMMNAD = 3  //命令状态
}
//功能：共用串口波特率
public enum enumBaudrate
{
    /// <summary>
    /// Members carry explicit values, so casts to or from int give these numbers; the baud rates
    /// start at 3, not 0.
    /// </summary>
    BPS_9600 = 3,
    BPS_19200 = 4,
    BPS_38400 = 5,
    BPS_57600 = 6,
    BPS_115200 = 7
}
//功能：用户权限
public enum enumMachinePrivilege
{
    MP_NONE = 0,
    MP_ALL = 1
}
