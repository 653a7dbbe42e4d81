using System.Collections;
using DevComponents.DotNetBar.SuperGrid;

namespace DoorKq.Controls
{
    /// <summary>
    /// 可自定义数据源的GridComboxEx
    /// </summary>
    public class GridComboboxEx : GridComboBoxExEditControl
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="dsArr"></param>
        public GridComboboxEx(IEnumerable dsArr)
        {
            // Any enumerable is taken as the drop-down items as given; nothing is copied or
            // checked here.
            this.DataSource = dsArr;
        }
    }
}
