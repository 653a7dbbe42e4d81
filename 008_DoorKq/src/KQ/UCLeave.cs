/*
 * A user control that lists leave records in a grid and opens dialogs to add or edit them. On load
 * it builds the menu and grid, sets the start date to today, fills the department tree and runs
 * the first query. LoadGridData reads the filter controls, calls LeaveBLL.GetSqlList, keeps the
 * result in list, and binds a DataTable built from it by ListToDataTable. OnEdit relies on list
 * and the bound table having the same row order, so that the active row's index finds its record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DoorKq.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System.Reflection;
using KqBLL;
using KqEF;
using DoorKq.Helper;

namespace DoorKq.KQ
{
    public partial class UCLeave : UCBaseEdit
    {
        LeaveBLL bll = new LeaveBLL();
        /// <summary>
        /// Holds the last query result. OnEdit indexes into it by grid row position, so it must be
        /// replaced together with the grid's data source.
        /// </summary>
        IList<KqEF.kq_leave_view> list = new List<KqEF.kq_leave_view>();
        public UCLeave()
        {
            InitializeComponent();
        }
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            //取用户菜单
            FullMenu(); 
            InitGrid(grid);
            // Runs before LoadGridData so that the first query uses today's date rather than the
            // value set in the designer.
            Init();
            // The department tree's node Tag values are read back in LoadGridData as the
            // department key.
            DoorKq.Helper.DictHelper.LoadDept(this.cbtvdept_sn.AdvTree,null,false);
            LoadGridData();
        }
        #region method ...
        /// <summary>
        /// 加载主表数据
        /// </summary>
        private void LoadGridData()
        {
            // Formatted as year-month-day, for example 2013-05-15, before the empty check, which
            // tests the control's text rather than its value.
            String begindate = dtbegindate.Value.ToString("yyyy-MM-dd");
            // The text is empty when the calendar's clear button has been used.
            if (dtbegindate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择开始日期!");
                return;
            }
            string emp_sid = string.Empty;
            if(cbtvdept_sn.AdvTree.SelectedNode != null)
            {
                object dept_sid = cbtvdept_sn.AdvTree.SelectedNode.Tag;
                if (dept_sid != null)
                {
                    // The Tag is cast directly, so department nodes must carry string tags.
                    emp_sid = (string)dept_sid;
                }
            }

            string emp_no = txtemp_no.Text.Trim();
            string billid = txtbillid.Text.Trim();
            list = bll.GetSqlList(begindate, emp_sid, emp_no, billid);
            // ListToDataTable returns null for an empty result, so the grid is bound to null when
            // no rows match.
            grid.PrimaryGrid.DataSource = ListToDataTable(list);
            
        }
        private void Init()
        {
            dtbegindate.Value = System.DateTime.Now;
        }
        #endregion

        #region toolbar button event...
        /// <summary>
        /// 增加请假单
        /// </summary>
        protected override void OnAdd()
        {
            this.ID = "";
            FLeaveEdit dlg = new FLeaveEdit();
            try
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {

                }
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// 修改请假单
        /// </summary>
        protected override void OnEdit()
        {
            // Cleared first so that an ID left over from an earlier edit is not reused when the
            // active row has no matching record.
            this.ID = string.Empty;
            if (grid.ActiveRow == null)
                return;

            // DataItemIndex is the row's position in the bound table, which was built in list order.
            int iRowIndex = ((GridRow)grid.ActiveRow).DataItemIndex;
            if (iRowIndex >= 0 && list.Count > iRowIndex)
	         {
                 if(list[iRowIndex] != null)
			        this.ID = list[iRowIndex].sysid;
	        }

            FLeaveEdit dlg = new FLeaveEdit();
            try
            {
                dlg.ID = ID;
                // The employee is prefilled only when the row maps to a record; otherwise the
                // dialog opens with an empty ID.
                if (iRowIndex >= 0 && list.Count > iRowIndex && list[iRowIndex] != null)
                    dlg.SetSelectedEmployee(list[iRowIndex].emp_sid, list[iRowIndex].emp_no, list[iRowIndex].emp_name, list[iRowIndex].dept_name);
                if (dlg.ShowDialog() == DialogResult.OK)
                {

                }
            }
            finally
            {
                dlg.Dispose();
            }

        }

        /// <summary>
        /// 刷新
        /// </summary>
        protected override void OnSearch()
        {
            LoadGridData();
        }
        #endregion    
        #region 数据格式转换
        /// <summary>
        /// 泛型集合数据转换为DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="i_objlist"></param>
        /// <returns></returns>
        public DataTable ListToDataTable<T>(IList<T> i_objlist)
        {
            // A null or empty list gives null, not an empty table.
            if (i_objlist == null || i_objlist.Count <= 0)
            {
                return null;
            }
            DataTable dtReturn = new DataTable(typeof(T).Name);

            // column names 
            PropertyInfo[] oProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (T rec in i_objlist)
            {
                if (rec == null)
                {
                    continue;
                }
                DataRow dr = dtReturn.NewRow();
                for (int i = 0; i < oProps.Length; i++)
                {
                    PropertyInfo pi = oProps[i];
                    string strPropertyName = pi.Name;
                    // Columns are added while the first non-null record is read, so a list holding
                    // only nulls yields a table without columns.
                    if (dtReturn.Columns[strPropertyName] == null)
                    {
                        DataColumn dc = new DataColumn(strPropertyName);
                        dtReturn.Columns.Add(dc);
                    }
                    dr[strPropertyName] = pi.GetValue(rec,null);
                }
                // Although generic, this needs T to have begindate, begintime, enddate and endtime
                // properties. Date and time are joined for display, for example "2013-05-15" and
                // "08:30" give "2013-05-15 08:30".
                if (dr["begindate"] != null && dr["begintime"] != null)
                {
                    dr["begintime"] = dr["begindate"].ToString() + " " + dr["begintime"].ToString();
                }
                if (dr["enddate"] != null && dr["endtime"] != null)
                {
                    dr["endtime"] = dr["enddate"].ToString() + " " + dr["endtime"].ToString();
                }
                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }
	    #endregion

        private void btnLeaveType_Click(object sender, EventArgs e)
        {
            // The leave type dialog is modal and is disposed in the finally block even if it
            // throws.
            FLeaveType dlg = new FLeaveType();
            try
            {
                dlg.ShowDialog();
            }
            finally
            {
                dlg.Dispose();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

    }
}
