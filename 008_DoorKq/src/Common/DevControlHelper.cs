/*
 * Shows a check state in a grid column header by adding a checkbox symbol to the front of the
 * caption. ClickGridCheckBox reports whether the mouse is on a given column's header. A caller can
 * pair the two: test a click with ClickGridCheckBox, toggle its own flag, then redraw with
 * DrawCheckBox.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DoorKq.Common
{
    /// <summary>
    /// 表格列头复选框：在列头显示勾选状态，判断点击是否落在该列列头上
    /// </summary>
    public class DevControlHelper
    {
        /// <summary>
        /// Both marks are one symbol followed by a space and have the same length, so removing
        /// CheckedMark.Length characters strips either mark.
        /// </summary>
        private const string CheckedMark = "\u2611 ";
        private const string UncheckedMark = "\u2610 ";

        /// <summary>
        /// 在列头标题前显示勾选状态
        /// </summary>
        public static void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e, bool checkStatus)
        {
            string caption = e.Column.Caption ?? string.Empty;
            if (caption.StartsWith(CheckedMark) || caption.StartsWith(UncheckedMark))
            {
                // Removing the old mark first keeps repeated redraws from stacking marks in front
                // of the caption.
                caption = caption.Substring(CheckedMark.Length);
            }
            e.Column.Caption = (checkStatus ? CheckedMark : UncheckedMark) + caption;
        }

        /// <summary>
        /// 鼠标是否点在 fieldName 列的列头上（checkStatus 为该列当前的勾选状态）
        /// </summary>
        public static bool ClickGridCheckBox(GridView view, string fieldName, bool checkStatus)
        {
            DataGridView grid = view.GridControl;
            if (grid == null) return false;
            // The screen mouse position is converted to grid client coordinates before the hit
            // test.
            Point pt = grid.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo hit = grid.HitTest(pt.X, pt.Y);
            // True only when the point is on a column header and that column's DataPropertyName
            // equals fieldName.
            return hit.Type == DataGridViewHitTestType.ColumnHeader && grid.Columns[hit.ColumnIndex].DataPropertyName == fieldName;
        }
    }
}
