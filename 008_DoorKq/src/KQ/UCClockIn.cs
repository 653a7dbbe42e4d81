/*
 * Shows a grid of clock-in records filtered by date range, department, employee number and bill
 * number, and opens an edit dialog to add or edit records. FormOnLoad sets up the menu and grid,
 * sets both dates to today, hides the edit button, loads data, then fills the department tree.
 * LoadGridData asks ClockInBLL for matching rows, keeps them in list and binds a DataTable copy to
 * the grid; OnSearch reruns it. OnEdit maps the active grid row back to list to pass that record's
 * sysid to the edit form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using KqEF;
using KqBLL;
using CommonLib;
using DoorKq.Common;
using DoorKq.Helper;
namespace DoorKq.KQ
{
    /// <summary>
    /// 签到
    /// </summary>
	public partial class UCClockIn : UCBaseEdit
	{
        private ClockInBLL bll = new ClockInBLL();
        public UCClockIn()
		{
			InitializeComponent();
		}
        private void Init()
        {
            dtbegindate.Value = System.DateTime.Now;
            dtenddate.Value = System.DateTime.Now;
            btnEdit.Visible = false;  
        }
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            FullMenu();
            this.InitGrid(grid);
            // Init runs before LoadGridData so the first query covers today only; the department
            // tree is filled afterwards, so that first query has no department filter.
            Init();
            LoadGridData();
            DictHelper.LoadDept(cbtvdept_sn.AdvTree, null,false);
        }
        /// <summary>
        /// Holds the rows of the last query; OnEdit indexes it by grid row, so it must change only
        /// together with the grid's DataSource.
        /// </summary>
        IList<kq_clockin_view> list = new List<kq_clockin_view>();
        private void LoadGridData()
        {
            string bDate, eDate ;
            // Only the date part is sent, e.g. 15 May 2013 20:23 becomes "2013-05-15".
            bDate = dtbegindate.Value.ToString("yyyy-MM-dd");
            eDate = dtenddate.Value.ToString("yyyy-MM-dd");
            
            if(dtbegindate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择开始日期!");
                return;
            }
            if(dtenddate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择结束日期!");
                return;
            }
            string strDeptsn = string.Empty;
            // With no node selected, or a node whose Tag is null, strDeptsn stays empty.
            if(cbtvdept_sn.AdvTree.SelectedNode  != null)
            {
                object objdeptsn = cbtvdept_sn.AdvTree.SelectedNode.Tag;
                if(objdeptsn != null)
                {
                    strDeptsn = (string)objdeptsn;
                }
            }

            string strEmp_no = txtemp_no.Text.Trim();
            string strBillId = txtbillid.Text.Trim();

            list = bll.GetSqlList(bDate, eDate, strDeptsn, strEmp_no, strBillId);

            grid.PrimaryGrid.DataSource = list.ListToDataTable();   
        }

		protected override void OnAdd()
		{
            ID = "";
            using (FClockInEdit f1 = new FClockInEdit())
            {
                if (f1.ShowDialog() == DialogResult.OK)
                {
                }
            }
		}

		protected override void OnEdit()
		{
            // Reset first so a previously chosen record's ID is not carried into this dialog.
            ID = string.Empty;
            if (grid.ActiveRow == null) return;
            GridRow activeRow = grid.ActiveRow as GridRow;
            int intRow = activeRow != null ? activeRow.DataItemIndex : -1;
            // DataItemIndex is the row's position in the bound table, which ListToDataTable built
            // in list order, so it stays valid when the grid is sorted; the bounds check leaves
            // ID empty when no record matches.
            if (intRow >= 0 && list.Count > intRow && list[intRow] != null)
            {
                ID = list[intRow].sysid;
            }
            using (FClockInEdit f1 = new FClockInEdit())
            {
                f1.ID = ID;
                if (f1.ShowDialog() == DialogResult.OK)
                {
                }
            }
		}

		protected override void OnSearch()
		{
            LoadGridData();
		}
	}
}
