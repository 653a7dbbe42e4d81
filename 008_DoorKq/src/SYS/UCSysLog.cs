/*
 * Shows a searchable list of system log records in a grid and exports that grid to files. On load,
 * FormOnLoad prepares the grid and export menu, then ReloadData fills the default search values.
 * The search button builds a SQL condition string from the filter editors and passes it to
 * bllLog.GetList, then binds the resulting table to the grid. The three export overrides write
 * whatever the grid view currently shows.
 */
using BLL;
using CommonLib;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DoorKq.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DoorKq.SYS
{
    /// <summary>
    /// 系统日志
    /// </summary>
    public class UCSysLog : UCBaseEdit
    {
        private IContainer components = null;
        private sys_log bllLog = new sys_log();
        private DataTable dt = null;
        private GridControl grdSysLog;
        private GridView vSysLog;
        private GridColumn colopercmd;
        private GridColumn coloperobj;
        private GridColumn coloperresult;
        private GridColumn colcreatetime;
        private GridColumn coloperuser;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtenddate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtstartdate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtmac_no;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtemp_no;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbCmdType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCSysLog()
        {
            InitializeComponent();
        }

        #region 界面初始化
        //界面初始化区

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // The grid must be prepared before ReloadData fills the search editors and before any
            // search binds data to it.
            this.InitGrid(vSysLog,false);
            ExportMenu();
            ReloadData();
            this.SetBtnPower();
        }

        /// <summary>
        /// 初始化搜索条件数据
        /// </summary>
        protected override void ReloadData()
        {
            base.ReloadData();
            DateTime dtStart = System.DateTime.Now;
            DateTime dtend = dtStart.AddMonths(1);
            // Subtracting the day number minus one moves today back to the first of the current
            // month.
            this.dtstartdate.EditValue = dtStart.AddDays(-dtStart.Day + 1).ToString("yyyy-MM-dd");
            // Going one month ahead and then back by today's day number gives the end of the
            // range; on the 17th of a 30-day month it lands on that month's 30th.
            this.dtenddate.EditValue = dtend.AddDays(-dtStart.Day).ToString("yyyy-MM-dd");

            // Clearing first keeps repeated reloads from adding the command list again.
            this.cbCmdType.Properties.Items.Clear();
            // The "all" entry has an empty value, which the search treats as no command filter.
            this.cbCmdType.Properties.Items.Add(new ComboxData(string.Empty, UIHelper.GetResValueEx("CMD_ALL")));
            string cmdType = string.Empty;
            foreach (var code in System.Enum.GetValues(typeof(UIHelper.CmdType)))
            {
                cmdType = Enum.GetName(typeof(UIHelper.CmdType), code);
                // Each item stores the bare enum name as its value, which the search compares with
                // opercmd, and shows the name joined to its resource text.
                this.cbCmdType.Properties.Items.Add(new ComboxData(cmdType, cmdType + "=" + UIHelper.GetResValueEx(cmdType)));
            }
        }

        #endregion 界面初始化

        #region 事件

        /// <summary>
        /// 执行检索
        /// </summary>
        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            // Holds the growing condition; each filter joins with " and " only when an earlier one
            // is already present.
            string str = String.Empty;
            string tmpWhereStr = String.Empty;

            if (!string.IsNullOrEmpty(txtemp_no.Text.Trim()))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal;
                // matching is by substring.
                tmpWhereStr = string.Format(" operobj like '%{0}%' ", txtemp_no.Text.Trim().Replace("'", "''"));
                if (string.IsNullOrEmpty(str))
                {
                    str = tmpWhereStr;
                }
                else
                {
                    str += " and " + tmpWhereStr;
                }
            }

            if (!string.IsNullOrEmpty(txtmac_no.Text.Trim()))
            {
                tmpWhereStr = string.Format(" operresult like '%{0}%' ", txtmac_no.Text.Trim().Replace("'", "''"));
                if (string.IsNullOrEmpty(str))
                {
                    str = tmpWhereStr;
                }
                else
                {
                    str += " and " + tmpWhereStr;
                }
            }

            string cmdType = UIHelper.GetComboboxStrValue(cbCmdType);
            if (!string.IsNullOrEmpty(cmdType))
            {
                tmpWhereStr = string.Format(" opercmd='{0}' ", cmdType.Replace("'", "''"));
                if (string.IsNullOrEmpty(str))
                {
                    str = tmpWhereStr;
                }
                else
                {
                    str += " and " + tmpWhereStr;
                }
            }

            // The date range is always added, and the end date gets 23:59:59 so records from
            // anywhere in that last day are included.
            tmpWhereStr = string.Format(" createtime between '{0}' and '{1}'", dtstartdate.Text.Replace("'", "''"), this.dtenddate.Text.Replace("'", "''") + " 23:59:59");
            if (string.IsNullOrEmpty(str))
            {
                str = tmpWhereStr;
            }
            else
            {
                str += " and " + tmpWhereStr;
            }

            // The ordering is appended after every condition, so the text passed to GetList ends
            // with the sort clause.
            str += " order by createtime desc ";

            dt = bllLog.GetList(str);
            this.grdSysLog.DataSource = dt;
            // This removes the designer's ascending sort on opercmd, so the newest-first order
            // from the query is what the grid shows.
            this.vSysLog.ClearSorting();
            // The search panel is hidden once results are shown.
            this.pnlSearch.Visible = false;
        }

        protected override void DoExportToXLS(string fileName)
        {
            // The base export runs before the grid writes its rows to the file.
            base.DoExportToXLS(fileName);
            vSysLog.ExportToXls(fileName);
        }

        protected override void DoExportToXLSX(string fileName)
        {
            base.DoExportToXLSX(fileName);
            vSysLog.ExportToXlsx(fileName);
        }

        protected override void DoExportToTXT(string fileName)
        {
            base.DoExportToTXT(fileName);
            vSysLog.ExportToText(fileName);
        }
        #endregion 事件

        #region 组件设计器生成的代码

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, its five columns bound to the log fields, and the filter editors inside
        /// the inherited search panel. Both date editors display and edit their values as
        /// yyyy-MM-dd.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSysLog));
            this.grdSysLog = new DevExpress.XtraGrid.GridControl();
            this.vSysLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colopercmd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperobj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperresult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperuser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbCmdType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_no = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtmac_no = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtstartdate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtenddate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSysLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vSysLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCmdType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmac_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            //
            // pnlOwner
            //
            this.pnlOwner.Controls.Add(this.grdSysLog);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // lrSplitter
            // 
            resources.ApplyResources(this.lrSplitter, "lrSplitter");
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            // 
            // pnlSearch
            // 
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            // 
            // btnTopSearch
            // 
            this.btnTopSearch.Click += new System.EventHandler(this.btnTopSearch_Click);
            // 
            // gcSearch
            // 
            this.gcSearch.Controls.Add(this.labelControl2);
            this.gcSearch.Controls.Add(this.dtenddate);
            this.gcSearch.Controls.Add(this.labelControl1);
            this.gcSearch.Controls.Add(this.dtstartdate);
            this.gcSearch.Controls.Add(this.labelControl5);
            this.gcSearch.Controls.Add(this.txtmac_no);
            this.gcSearch.Controls.Add(this.labelControl3);
            this.gcSearch.Controls.Add(this.txtemp_no);
            this.gcSearch.Controls.Add(this.labelControl4);
            this.gcSearch.Controls.Add(this.cbCmdType);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            this.gcSearch.Controls.SetChildIndex(this.btnTopSearch, 0);
            this.gcSearch.Controls.SetChildIndex(this.cbCmdType, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl4, 0);
            this.gcSearch.Controls.SetChildIndex(this.txtemp_no, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl3, 0);
            this.gcSearch.Controls.SetChildIndex(this.txtmac_no, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl5, 0);
            this.gcSearch.Controls.SetChildIndex(this.dtstartdate, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl1, 0);
            this.gcSearch.Controls.SetChildIndex(this.dtenddate, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl2, 0);
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // grdSysLog
            // 
            resources.ApplyResources(this.grdSysLog, "grdSysLog");
            this.grdSysLog.MainView = this.vSysLog;
            this.grdSysLog.MenuManager = this.rbControlBar;
            this.grdSysLog.Name = "grdSysLog";
            this.grdSysLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vSysLog});
            // 
            // vSysLog
            // 
            this.vSysLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colopercmd,
            this.coloperobj,
            this.coloperresult,
            this.colcreatetime,
            this.coloperuser});
            this.vSysLog.GridControl = this.grdSysLog;
            this.vSysLog.Name = "vSysLog";
            this.vSysLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colopercmd, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colopercmd
            // 
            resources.ApplyResources(this.colopercmd, "colopercmd");
            this.colopercmd.FieldName = "opercmd";
            this.colopercmd.Name = "colopercmd";
            // 
            // coloperobj
            // 
            resources.ApplyResources(this.coloperobj, "coloperobj");
            this.coloperobj.FieldName = "operobj";
            this.coloperobj.Name = "coloperobj";
            // 
            // coloperresult
            // 
            resources.ApplyResources(this.coloperresult, "coloperresult");
            this.coloperresult.FieldName = "operresult";
            this.coloperresult.Name = "coloperresult";
            // 
            // colcreatetime
            // 
            resources.ApplyResources(this.colcreatetime, "colcreatetime");
            this.colcreatetime.FieldName = "createtime";
            this.colcreatetime.Name = "colcreatetime";

            // 
            // coloperuser
            // 
            resources.ApplyResources(this.coloperuser, "coloperuser");
            this.coloperuser.FieldName = "operuser";
            this.coloperuser.Name = "coloperuser";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // cbCmdType
            // 
            resources.ApplyResources(this.cbCmdType, "cbCmdType");
            this.cbCmdType.Name = "cbCmdType";
            this.cbCmdType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbCmdType.Properties.Buttons"))))});
            this.cbCmdType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // txtemp_no
            // 
            resources.ApplyResources(this.txtemp_no, "txtemp_no");
            this.txtemp_no.Name = "txtemp_no";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // txtmac_no
            // 
            resources.ApplyResources(this.txtmac_no, "txtmac_no");
            this.txtmac_no.Name = "txtmac_no";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dtstartdate
            // 
            resources.ApplyResources(this.dtstartdate, "dtstartdate");
            this.dtstartdate.MenuManager = this.rbControlBar;
            this.dtstartdate.Name = "dtstartdate";
            this.dtstartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtstartdate.Properties.Buttons"))))});
            this.dtstartdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtstartdate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dtstartdate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtstartdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtstartdate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtstartdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtstartdate.Properties.Mask.EditMask = resources.GetString("dtstartdate.Properties.Mask.EditMask");
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dtenddate
            // 
            resources.ApplyResources(this.dtenddate, "dtenddate");
            this.dtenddate.MenuManager = this.rbControlBar;
            this.dtenddate.Name = "dtenddate";
            this.dtenddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtenddate.Properties.Buttons"))))});
            this.dtenddate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtenddate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dtenddate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtenddate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtenddate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtenddate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtenddate.Properties.Mask.EditMask = resources.GetString("dtenddate.Properties.Mask.EditMask");
            // 
            // UCSysLog
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCSysLog";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            this.gcSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSysLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vSysLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCmdType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmac_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 组件设计器生成的代码
    }
}
