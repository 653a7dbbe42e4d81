/*
 * Keeps one shared control in a static field; CloseFkServerPort disposes it and nulls the field,
 * so repeated calls do nothing.
 */
namespace DoorKq.Intf
{
    /// <summary>
    /// FK 设备实时记录服务控件的静态持有者：主窗体加载时创建，退出时关闭
    /// </summary>
    public class FKRealSvrHelper
    {
        public static AxRealSvrOcxTcpLib.AxRealSvrOcxTcp fkSvr = null;

        /// <summary>
        /// 关闭实时服务的监听端口（释放控件）
        /// </summary>
        public static void CloseFkServerPort()
        {
            if (fkSvr != null)
            {
                fkSvr.Dispose();
                fkSvr = null;
            }
        }
    }
}
