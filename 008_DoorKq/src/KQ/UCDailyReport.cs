/*
 * A daily attendance report screen: the user picks a date range, optionally a department and an
 * employee number, and searches to fill a grid with one row per employee per day. On load, the
 * grid columns are set up, the leave columns get their titles from the leave-type table, both
 * dates default to today and the department tree is loaded. A search stores its result in the list
 * field, and print, report design and export all work from that same list.
 */
using DevComponents.DotNetBar.SuperGrid;
using CommonLib;
using DoorKq.Helper;
using KqBLL;
using KqEF;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DoorKq.KQ
{
    public class UCDailyReport : DoorKq.Common.UCBaseEdit
    {
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
        private DevComponents.DotNetBar.PanelEx pnlTop;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept_sn;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtenddate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegindate;
        /// <summary>
        /// Report query service used by OnSearch; SetGridLeaveTitle declares a local of the same
        /// name that hides this field.
        /// </summary>
        private KqBLL.KqDailyReportBLL bll = new KqBLL.KqDailyReportBLL();
        /// <summary>
        /// Result of the last search; it stays null until OnSearch assigns it.
        /// </summary>
        private IList<Kq_dailyreport_view> list = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCDailyReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every column whose bound field starts with "lev" is matched against a leave type by id.
        /// For example, a type with id "lev03" renames that column's header to its name, while a
        /// "lev" column with no matching type is hidden. Substring(0, 3) needs every bound field
        /// name to be at least three characters long, as all the designer's names are.
        /// </summary>
        private void SetGridLeaveTitle()
        {
            KqBLL.LeaveTypeBLL bll =new LeaveTypeBLL() ;
            IList<kq_leavetype> listLeave=bll.GetList();
            string leaveid = string.Empty;
            bool flagLeave = false;
            for (int i = 0; i < grid.PrimaryGrid.Columns.Count; i++)
            {
                leaveid = grid.PrimaryGrid.Columns[i].DataPropertyName;
                if (leaveid.Substring(0, 3) == "lev")
                {
                    flagLeave = false;
                    foreach (kq_leavetype leave in listLeave)
                    {
                        if (leave.leavetypeid == leaveid)
                        {
                            ((GridColumn)grid.PrimaryGrid.Columns[i]).HeaderText = leave.name;
                            flagLeave = true;
                            break;
                        }
                    }
                    if (!flagLeave)
                        ((GridColumn)grid.PrimaryGrid.Columns[i]).Visible = false;
                }
            }
        }

        private void Init()
        {
            this.InitGrid(this.grid);
            SetGridLeaveTitle();
            // Both dates are set to now, so the default range covers only today.
            this.dtbegindate.Value = System.DateTime.Now;
            this.dtenddate.Value = System.DateTime.Now;

            DictHelper.LoadDept(this.cbtvdept_sn.AdvTree, null,false);
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // Init runs before BaseMenu, so the grid and filters are ready before the search,
            // print and export buttons appear.
            this.Init();
            this.BaseMenu();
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
            // The calendars show a clear button, so a date box can be left empty; the search stops
            // with a message instead of querying.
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
            // Dates are sent as text with the time dropped, so 15 May 2013 20:23 becomes
            // "2013-05-15". The employee number is trimmed, and the department is whatever node
            // the tree has selected.
            this.list = this.bll.GetList(this.txtemp_no.Text.Trim(), TreeHelper.GetSelectedNodeID(this.cbtvdept_sn.AdvTree), this.dtbegindate.Value.ToString("yyyy-MM-dd"), this.dtenddate.Value.ToString("yyyy-MM-dd"));
            // The list is kept for print and export, and the grid binds to a DataTable built from
            // it.
            this.grid.PrimaryGrid.DataSource = CommonLib.Utils.ListToDataTable<Kq_dailyreport_view>(this.list);
        }

        protected override void OnPrint()
        {
            base.OnPrint();
            ExcelHelper.DoPrint<Kq_dailyreport_view>(list, "dailyreport");
        }

        protected override void OnReportDesign()
        {
            base.OnReportDesign();
            ExcelHelper.DoReportDesign<Kq_dailyreport_view>(list, "dailyreport");

        }

        protected override void OnExport()
        {
            ExcelHelper.Export<Kq_dailyreport_view>(list, GetGridFieldAndTitle(grid), "考勤日报表");
        }

        /// <summary>
        /// Opens the employee quick-search dialog and, on OK, copies the chosen employee number
        /// into the filter box; the finally block disposes the dialog whether or not a choice was
        /// made.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Common.FQuickSearchEmp FQuickSearchEmp = new Common.FQuickSearchEmp();
            try
            {
                if (FQuickSearchEmp.ShowDialog() == DialogResult.OK)
                {
                    this.txtemp_no.Text = FQuickSearchEmp.SelectedEmployee.emp_no;
                }
            }
            finally
            {
                FQuickSearchEmp.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The lev01 to lev10 columns get no header text here; SetGridLeaveTitle gives them titles
        /// or hides them at load.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.txtemp_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbtvdept_sn = new DevComponents.DotNetBar.Controls.ComboTree();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtenddate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtbegindate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).BeginInit();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.Size = new System.Drawing.Size(872, 44);
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.Location = new System.Drawing.Point(0, 113);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.AllowRowHeaderResize = true;
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn1.DataPropertyName = "emp_no";
            gridColumn1.HeaderText = "登记号码";
            gridColumn1.Name = "emp_no";
            gridColumn2.DataPropertyName = "emp_name";
            gridColumn2.HeaderText = "姓名";
            gridColumn2.Name = "emp_name";
            gridColumn3.DataPropertyName = "dept_name";
            gridColumn3.HeaderText = "部门";
            gridColumn3.Name = "dept_name";
            gridColumn3.Width = 120;
            gridColumn4.DataPropertyName = "kq_date";
            gridColumn4.HeaderText = "日期";
            gridColumn4.Name = "kq_date";
            gridColumn4.Width = 150;
            gridColumn5.DataPropertyName = "in_time1";
            gridColumn5.HeaderText = "上班";
            gridColumn5.Name = "in_time1";
            gridColumn6.DataPropertyName = "out_time1";
            gridColumn6.HeaderText = "下班";
            gridColumn6.Name = "out_time1";
            gridColumn7.DataPropertyName = "in_time2";
            gridColumn7.HeaderText = "上班";
            gridColumn7.Name = "in_time2";
            gridColumn8.DataPropertyName = "out_time2";
            gridColumn8.HeaderText = "下班";
            gridColumn8.Name = "out_time2";
            gridColumn9.DataPropertyName = "kq_hour";
            gridColumn9.HeaderText = "出勤时间";
            gridColumn9.Name = "kq_hour";
            gridColumn10.DataPropertyName = "late_min";
            gridColumn10.HeaderText = "迟到";
            gridColumn10.Name = "late_min";
            gridColumn11.DataPropertyName = "early_min";
            gridColumn11.HeaderText = "早退";
            gridColumn11.Name = "early_min";
            gridColumn12.DataPropertyName = "abs_days";
            gridColumn12.HeaderText = "旷工天数";
            gridColumn12.Name = "abs_days";
            gridColumn13.DataPropertyName = "lev01";
            gridColumn13.Name = "lev01";
            gridColumn14.DataPropertyName = "lev02";
            gridColumn14.Name = "lev02";
            gridColumn15.DataPropertyName = "lev03";
            gridColumn15.Name = "lev03";
            gridColumn16.DataPropertyName = "lev04";
            gridColumn16.Name = "lev04";
            gridColumn17.DataPropertyName = "lev05";
            gridColumn17.Name = "lev05";
            gridColumn18.DataPropertyName = "lev06";
            gridColumn18.Name = "lev06";
            gridColumn19.DataPropertyName = "lev07";
            gridColumn19.Name = "lev07";
            gridColumn20.DataPropertyName = "lev08";
            gridColumn20.Name = "lev08";
            gridColumn21.DataPropertyName = "lev09";
            gridColumn21.Name = "lev09";
            gridColumn22.DataPropertyName = "lev10";
            gridColumn22.Name = "lev10";
            this.grid.PrimaryGrid.Columns.Add(gridColumn1);
            this.grid.PrimaryGrid.Columns.Add(gridColumn2);
            this.grid.PrimaryGrid.Columns.Add(gridColumn3);
            this.grid.PrimaryGrid.Columns.Add(gridColumn4);
            this.grid.PrimaryGrid.Columns.Add(gridColumn5);
            this.grid.PrimaryGrid.Columns.Add(gridColumn6);
            this.grid.PrimaryGrid.Columns.Add(gridColumn7);
            this.grid.PrimaryGrid.Columns.Add(gridColumn8);
            this.grid.PrimaryGrid.Columns.Add(gridColumn9);
            this.grid.PrimaryGrid.Columns.Add(gridColumn10);
            this.grid.PrimaryGrid.Columns.Add(gridColumn11);
            this.grid.PrimaryGrid.Columns.Add(gridColumn12);
            this.grid.PrimaryGrid.Columns.Add(gridColumn13);
            this.grid.PrimaryGrid.Columns.Add(gridColumn14);
            this.grid.PrimaryGrid.Columns.Add(gridColumn15);
            this.grid.PrimaryGrid.Columns.Add(gridColumn16);
            this.grid.PrimaryGrid.Columns.Add(gridColumn17);
            this.grid.PrimaryGrid.Columns.Add(gridColumn18);
            this.grid.PrimaryGrid.Columns.Add(gridColumn19);
            this.grid.PrimaryGrid.Columns.Add(gridColumn20);
            this.grid.PrimaryGrid.Columns.Add(gridColumn21);
            this.grid.PrimaryGrid.Columns.Add(gridColumn22);
            this.grid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.grid.Size = new System.Drawing.Size(872, 352);
            this.grid.TabIndex = 16;
            this.grid.Text = "superGridControl1";
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.labelX2);
            this.pnlTop.Controls.Add(this.labelX1);
            this.pnlTop.Controls.Add(this.labelX5);
            this.pnlTop.Controls.Add(this.buttonX1);
            this.pnlTop.Controls.Add(this.txtemp_no);
            this.pnlTop.Controls.Add(this.labelX4);
            this.pnlTop.Controls.Add(this.cbtvdept_sn);
            this.pnlTop.Controls.Add(this.labelX3);
            this.pnlTop.Controls.Add(this.dtenddate);
            this.pnlTop.Controls.Add(this.dtbegindate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 44);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(872, 69);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 15;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(166, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 38;
            this.labelX2.Text = "结束日期";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Blue;
            this.labelX1.Location = new System.Drawing.Point(17, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "开始日期";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(140, 36);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(19, 16);
            this.labelX5.TabIndex = 36;
            this.labelX5.Text = "--";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(542, 34);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(34, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 35;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // txtemp_no
            // 
            this.txtemp_no.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtemp_no.Border.Class = "TextBoxBorder";
            this.txtemp_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_no.ForeColor = System.Drawing.Color.Black;
            this.txtemp_no.Location = new System.Drawing.Point(431, 34);
            this.txtemp_no.Name = "txtemp_no";
            this.txtemp_no.Size = new System.Drawing.Size(110, 21);
            this.txtemp_no.TabIndex = 33;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Blue;
            this.labelX4.Location = new System.Drawing.Point(431, 11);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 34;
            this.labelX4.Text = "工号";
            // 
            // cbtvdept_sn
            // 
            this.cbtvdept_sn.BackColor = System.Drawing.SystemColors.Window;
            this.cbtvdept_sn.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvdept_sn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvdept_sn.ButtonDropDown.Visible = true;
            this.cbtvdept_sn.Location = new System.Drawing.Point(299, 34);
            this.cbtvdept_sn.Name = "cbtvdept_sn";
            this.cbtvdept_sn.Size = new System.Drawing.Size(126, 23);
            this.cbtvdept_sn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbtvdept_sn.TabIndex = 31;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Blue;
            this.labelX3.Location = new System.Drawing.Point(298, 11);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 32;
            this.labelX3.Text = "部门";
            // 
            // dtenddate
            // 
            this.dtenddate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtenddate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtenddate.ButtonDropDown.Visible = true;
            this.dtenddate.IsPopupCalendarOpen = false;
            this.dtenddate.Location = new System.Drawing.Point(165, 34);
            this.dtenddate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtenddate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenddate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtenddate.MonthCalendar.ClearButtonVisible = true;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenddate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtenddate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtenddate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtenddate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenddate.MonthCalendar.TodayButtonVisible = true;
            this.dtenddate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtenddate.Name = "dtenddate";
            this.dtenddate.Size = new System.Drawing.Size(110, 21);
            this.dtenddate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtenddate.TabIndex = 27;
            // 
            // dtbegindate
            // 
            this.dtbegindate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegindate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegindate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegindate.ButtonDropDown.Visible = true;
            this.dtbegindate.IsPopupCalendarOpen = false;
            this.dtbegindate.Location = new System.Drawing.Point(17, 34);
            this.dtbegindate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegindate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegindate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegindate.MonthCalendar.ClearButtonVisible = true;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegindate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegindate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegindate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegindate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegindate.MonthCalendar.TodayButtonVisible = true;
            this.dtbegindate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegindate.Name = "dtbegindate";
            this.dtbegindate.Size = new System.Drawing.Size(110, 21);
            this.dtbegindate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegindate.TabIndex = 26;
            this.dtbegindate.Value = new System.DateTime(2013, 5, 15, 20, 23, 23, 0);
            // 
            // UCDailyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlTop);
            this.Name = "UCDailyReport";
            this.Size = new System.Drawing.Size(872, 465);
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
