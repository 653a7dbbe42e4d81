using System.Windows.Forms;

namespace DoorKq.Helper
{
    /// <summary>
    /// 系统操作公共类
    /// </summary>
    public class CommonHelper
    {
        /// <summary>
        /// 获取启动目录
        /// </summary>
        /// <returns></returns>
        public static string GetAppPath()
        {
            // Folder of the executable that started the application, without a trailing separator.
            return Application.StartupPath;
        }
    }
}
