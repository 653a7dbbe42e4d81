/*
 * Defines two enumerations: the operation types a gateway can be asked to perform on a device, and
 * the result kinds it reports back. Both take default integer values that start at zero in
 * declaration order, so inserting or reordering members changes the numbers.
 */
namespace CommonLib
{
    /// <summary>
    /// 对应网关的操作类型 MACHINE_OPER_TYPE
    /// </summary>
    public enum TMacOperType : int { 
        /// <summary>
        /// With 25 members, otNewInoutRecord is 0 and otOpenDoor is 24.
        /// </summary>
        otNewInoutRecord,
        otAllInoutRecord,
        otConnectMac,
        otSyncTime,
        otClearInoutData,
        otInitMac,
        otUploadManager,
        otClearManager,
        otRegisterCard,
        otRegisterPwd,
        otUploadTemplate,
        otDownloadTemplate,
        otUploadUserName,
        otDeleteTemplate,
        otUploadPwd,
        otImportUTemplate,
        otImportUInoutRecord,
        otUploadMacTime,
        otUploadMacTimeGroup,
        otUploadUnlockMatch,
        otGetDoorSetting,
        otUploadUserDoorPower,
        otDeleteUserDoorPower,
        otDeleteMacEmp,
        otOpenDoor
    }

    /// <summary>
    /// 对应网关的响应结果类型 MACHINE_OPER_RESULT
    /// </summary>
    public enum TMacOperResult : int { 
        /// <summary>
        /// With 10 members, mrConnect is 0 and mrResult is 9.
        /// </summary>
        mrConnect,  //TCP连链成功，未获取到版本号
        mrOffline,
        mrOnline,   //联机成功,获取到版本号
        mrNoData,   //设备中无未读数据
        mrTotalCount,   //首先返回的数据。表示本次要上传的记录总数
        mrGetNewCount,  //成功返回，表示已经读取了指定的记录的一部分，告诉用户有多少新记录被获取
        mrGetAllCout,   //成功返回，表示已经读取了指定的记录的一部分，告诉用户有多少记录被获取
        mrFinish,   //成功返回，表明操作成功，并且已经全部操作完成
        mrNext,     //成功返回，表示已经部分操作，还需要继续操作，以确保没有操作
        mrResult    //成功返回，表示用于携带特殊的数据，当返回这个任务的时候，必须有MacOper.ResultDesc数据，用户获取任务的返回数据
    }
    
}
