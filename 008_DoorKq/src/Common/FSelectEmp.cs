/*
 * Turns the quick employee search dialog into a multi-select picker. The constructor puts a
 * checkbox column in front of the inherited columns. On confirm, the checked rows are collected
 * into the list that SelectedList exposes.
 */
namespace DoorKq.Common
{
    using CommonLib;
    using DevComponents.DotNetBar.SuperGrid;
    using HREF;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// 员工多选：勾选第 0 列。确定后 SelectedList 为勾选的员工。
    /// </summary>
    public class FSelectEmp : FQuickSearchEmp
    {
        private List<dic_employee_searchview> selectedList = new List<dic_employee_searchview>();

        public FSelectEmp()
        {
            // Inserted at index 0, so column 0 is the checkbox and every inherited column shifts
            // one place to the right.
            this.grid.PrimaryGrid.Columns.Insert(0, new GridColumn { EditorType = typeof(GridCheckBoxXEditControl), RenderType = typeof(GridCheckBoxXEditControl), Name = "", Width = 40 });
            base.Name = "FSelectEmp";
            this.Text = "选择员工";
        }

        protected override void btnConfirm_Click(object sender, EventArgs e)
        {
            // Cleared on each confirm, so a retry after the empty-selection message does not keep
            // earlier picks.
            this.selectedList.Clear();
            for (int i = 0; i < this.grid.PrimaryGrid.VisibleRowCount; i++)
            {
                if (Encode.ConvertBoolean(this.grid.PrimaryGrid.GetCell(i, 0).Value))
                {
                    // Grid row i is read as searchList[i], so the visible rows must stay in
                    // searchList order.
                    this.selectedList.Add(this.searchList[i]);
                }
            }
            if (this.selectedList.Count == 0)
            {
                MessageBox.Show("请选择员工");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        public IList<dic_employee_searchview> SelectedList
        {
            get
            {
                return this.selectedList;
            }
        }
    }
}
