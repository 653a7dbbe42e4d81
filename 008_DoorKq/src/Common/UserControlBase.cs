using System.Windows.Forms;

namespace DoorKq.Common
{
    /// <summary>
    /// 主窗体中打开的界面的基类：再次打开时重新加载数据，关闭或切换语言时释放
    /// </summary>
    public class UserControlBase : UserControl
    {
        /// <summary>
        /// 重新加载数据（主窗体再次打开此界面时调用）
        /// </summary>
        public void ReLoadData()
        {
            ReloadData();
        }

        /// <summary>
        /// 加载数据，由子类重写
        /// </summary>
        protected virtual void ReloadData()
        {

        }

        /// <summary>
        /// 界面销毁前调用，由子类重写以停止后台任务
        /// </summary>
        public virtual void OnDestroy()
        {

        }
    }
}
