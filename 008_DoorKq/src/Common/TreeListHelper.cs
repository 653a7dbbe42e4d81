/*
 * Filters a TreeList by the text typed in its active cell editor: the handler reads the editor
 * value, re-runs the tree's node filter, then passes a FilterNodeOperation built from that text to
 * the nodes iterator.
 */
using System;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Data;

namespace DoorKq.Common
{
    /// <summary>
    /// 这个类里面定义了能过滤树列表节点的
    /// 条件事件
    /// </summary>
    public class TreeListHelper
    {
        /// <summary>        
        /// TreeList的单元格过滤内容改变
        /// 用TreeList的时候注意取TreeList的FilterPanel的内容
        /// </summary>        
        public static void ColumnFilterChanged(Object sender, EventArgs e)
        {
            // A null sender casts to null and is caught by the check below, but a non-TreeList
            // sender throws InvalidCastException.
            TreeList tl = (TreeList)sender;
            // With no open editor there is no typed text, so the tree is left unchanged.
            if (tl != null && tl.ActiveEditor != null)
            {
                //得到过滤内容
                string value = Convert.ToString(tl.ActiveEditor.EditValue);
                //刷新所有节点，先显示所有节点
                tl.FilterNodes();
                //遍历所有节点，进行节点的过滤，每次输入的不同的字符，匹配的节点也会不同的，所以先显示所有的节点
                FilterNodeOperation op = new FilterNodeOperation(value ?? "");
                // The iterator hands the operation every node in the tree, nested nodes included.
                tl.NodesIterator.DoOperation(op);
            }
        }
    }
}
