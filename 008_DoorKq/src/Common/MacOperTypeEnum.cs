using BLL;
namespace DoorKq.Common
{
    /// <summary>
    /// Values are explicit and may be stored or compared as numbers, so keep them fixed.
    /// </summary>
    public enum TSearchType
    {
        stEmployee = 0, //员工数据
        stSwipeTime = 1, //刷卡记录数据
        stLeave = 2, //请假数据
        stSjfx = 3, //时间分析
        stKqReport=4       //考勤结果
    };
    /// <summary>
    /// Operation codes numbered 0 to 27; add new ones at the end instead of renumbering.
    /// </summary>
    public enum TMacOperType
    {
        otNewInoutRecord = 0, //提取新记录 
        otAllInoutRecord = 1, //提取所有纪律
        otConnectMac = 2, //检查连接
        otSyncTime = 3,  //同步时间
        otClearInoutData = 4, //清除记录
        otInitMac = 5, //初始化考勤机
        otUploadManager = 6, //设置管理人员
        otClearManager = 7, //清除管理人员
        otRegisterCard = 8, //登录卡片
        otRegisterPwd = 9, //登录密码
        otDeleteCardRegister = 10, //删除指纹登记
        otUploadTemplate = 11, //从本地数据库上传指纹模版
        otDownloadTemplate = 12, //从考勤机下载指纹模版
        otUploadUserName = 13, //上传考勤机用户资料
        otDeleteTemplate = 14, //删除考勤机模板数据
        otUploadPwd = 15,  //上传密码
        otImportUTemplate = 16, //导入指纹
        otImportUInoutRecord = 17, //导入考勤记录
        otUploadMacTime = 18, //上传时间段
        otUploadMacTimeGroup = 19,  //上传时间组
        otUploadUnlockMatch = 20, //上传组合开锁
        otGetDoorSetting = 21, //获取

        otUploadUserDoorPower = 22, //上传用户开锁信息
        otDeleteUserDoorPower = 23, //删除用户开锁信息
        otDeleteMacEmp = 24, //从设备上删除员工

        otOpenDoor = 25, //远程开门
        otReadEmpInfo = 26, //读设备员工信息
        otUpload30Template=27       //上传3.0指纹
    };
    /// <summary>
    /// 定义扣量执行线程返回结果的状态
    /// </summary>
    public enum TMacOperResult
    {
        /// <summary>
        /// No explicit values, so reordering changes each member's number.
        /// </summary>
        mrConnect,
        mrOffline,
        mrOnline,
        mrNoData,
        mrTotalCount,
        mrGetNewCount,
        mrGetAllCout,
        mrFinish,
        mrNext,
        mrResult
    }
}
