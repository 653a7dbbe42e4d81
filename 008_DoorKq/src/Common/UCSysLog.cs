/*
 * Shows system log entries for a chosen date range in a grid, and lets the user print, design a
 * report from, or export the loaded rows. On load, both date pickers are set to today, a first
 * search runs, and the search, print and export buttons are shown. Each search replaces the shared
 * list field, which print, report design and export all read, so they act on the last successful
 * search's results.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System.Collections.Generic;

using CommonLib;
using DoorBLL;
using DoorEF;
using DoorKq.Common;
using DoorKq.Controls;


namespace DoorKq.Common
{
    public partial class UCSysLog : DoorKq.Common.UCBaseEdit
    {
        public UCSysLog()
        {
            InitializeComponent();
        }
        private SysLogBLL bll = new SysLogBLL();
        private IList<sys_log> list = null;


        private void Init()
        {
            InitGrid(gridLog);

            dtbegindate.Value = System.DateTime.Now;
            dtenddate.Value = System.DateTime.Now;

            OnSearch();
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            Init();

            BaseMenu();
        }
        protected override void BaseMenu()
        {
            base.BaseMenu();

            this.btnSearch.Visible = true;
            this.btnPrint.Visible = true;
            this.btnExport.Visible = true;
        }


        protected override void OnSearch()
        {
            base.OnSearch();

            // If either picker's text is blank, a message is shown and the previous list and grid
            // stay as they were.
            if (this.dtbegindate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择开始日期!");
                return;
            }
            if (this.dtenddate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择结束日期!");
                return;
            }

            // Only the date part is passed, as yyyy-MM-dd strings.
            list = bll.GetList(dtbegindate.Value.ToString("yyyy-MM-dd"), dtenddate.Value.ToString("yyyy-MM-dd"));

            this.gridLog.PrimaryGrid.DataSource = Utils.ListToDataTable<sys_log>(list);
        }

        protected override void OnPrint()
        {
            base.OnPrint();

            CommonLib.ExcelHelper.DoPrint<sys_log>(list, "syslog");
        }

        protected override void OnReportDesign()
        {
            base.OnReportDesign();

            CommonLib.ExcelHelper.DoReportDesign<sys_log>(list, "syslog");
        }

        protected override void OnExport()
        {
            // The field names and titles come from gridLog's columns.
            CommonLib.ExcelHelper.Export<sys_log>(list, GetGridFieldAndTitle(this.gridLog), "操作日志");
        }
    }
}
