namespace DoorKq
{
    /// <summary>
    /// 主窗体加载及打开界面时显示的等待窗体
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}

namespace DoorKq.Door
{
    /// <summary>
    /// 读取设备数据时显示的等待窗体
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
