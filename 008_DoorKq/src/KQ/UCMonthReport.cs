/*
 * Shows attendance totals for a date range, filtered by employee number and department, in a grid
 * that can be printed, exported or used for report design. On load, Init prepares the grid: it
 * relabels or hides the leave columns from the leave-type list, sets both dates to today and fills
 * the department tree, and then BaseMenu reveals the search, print and export buttons. OnSearch
 * checks both dates, asks KqDailyReportBLL for the rows and binds them to the grid. Print, report
 * design and export all use the `list` field, so they work on whatever the last search returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using KqEF;
using KqBLL;
using DevComponents.Editors.DateTimeAdv;
using CommonLib;
using DoorEF;
using DoorKq.Common;
using DoorKq.Helper;

namespace DoorKq.KQ
{
    /// <summary>
    /// 考勤月统计表
    /// </summary>
    public class UCMonthReport : UCBaseEdit
    {
        private SuperGridControl grid;
        private PanelEx pnlTop;
        private LabelX labelX2;
        private LabelX labelX1;
        private LabelX labelX5;
        private ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept_sn;
        private LabelX labelX3;
        private DateTimeInput dtenddate;
        private DateTimeInput dtbegindate;
        private KqDailyReportBLL bll = new KqDailyReportBLL();
        /// <summary>
        /// Holds the rows from the last successful search; it stays null until OnSearch runs.
        /// </summary>
        private IList<Kq_dailyreport_view> list = null;
        private System.ComponentModel.IContainer components = null;

        public UCMonthReport()
        {
            InitializeComponent();
        }

        private void SetGridLeaveTitle()
        {
            LeaveTypeBLL ltBLL = new LeaveTypeBLL();
            IList<kq_leavetype> leavelist = ltBLL.GetList();
            string tmp = string.Empty;
            bool has = false;
            // Only columns whose DataPropertyName starts with "lev" (lev01 to lev10) are leave
            // columns; the others keep their fixed headers.
            for (int i = 0; i < grid.PrimaryGrid.Columns.Count; i++)
            {
                tmp = grid.PrimaryGrid.Columns[i].DataPropertyName;
                if (tmp.Substring(0,3)=="lev")
                {
                    has = false;
                    foreach (kq_leavetype lv in leavelist)
                    {
                        // The column's DataPropertyName must equal the leave type id exactly. For
                        // example, if only ids "lev01" and "lev02" exist, columns lev03 to lev10
                        // end up hidden.
                        if (lv.leavetypeid==tmp)
                        {
                            grid.PrimaryGrid.Columns[i].HeaderText = lv.name;
                            has = true;
                            break;
                        }
                    }

                    // A leave column with no matching leave type is hidden rather than shown with
                    // an empty header.
                    if (!has)
                    {
                        grid.PrimaryGrid.Columns[i].Visible = false;
                    }
                }
            }
        }

        private void Init()
        {
            InitGrid(grid);
            
            // This must run after InitGrid, since it edits the columns the grid already holds.
            this.SetGridLeaveTitle();

            // Both dates default to today, so a search made without changing them covers a single
            // day.
            dtbegindate.Value = DateTime.Now;
            dtenddate.Value = DateTime.Now;
            DictHelper.LoadDept(cbtvdept_sn.AdvTree, null, false);
        }

        //窗体载入
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            Init();
            BaseMenu();
        }

        protected override void BaseMenu()
        {
            base.BaseMenu();
            //定制菜单项显示
            this.btnSearch.Visible = true;
            this.btnPrint.Visible = true;
            this.btnExport.Visible = true;
        }

        protected override void OnSearch()
        {
            base.OnSearch();
            // The calendar popup shows a clear button, so the text can be empty even though Value
            // is set.
            if (dtbegindate.Text.Trim()==string.Empty)
            {
                MessageBox.Show("请选择开始日期!");
                return; 
            }

            if (dtenddate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择结束日期!");
                return;
            }

            // The dates are sent as yyyy-MM-dd strings, so their time of day is dropped, and the
            // department comes from the node selected in the tree.
            this.list = bll.GetTotalList(this.txtemp_no.Text.Trim(),
                TreeHelper.GetSelectedNodeID(cbtvdept_sn.AdvTree),
                this.dtbegindate.Value.ToString("yyyy-MM-dd"), this.dtenddate.Value.ToString("yyyy-MM-dd"));

            this.grid.PrimaryGrid.DataSource = Utils.ListToDataTable<Kq_dailyreport_view>(this.list);
        }

        //打印
        protected override void OnPrint()
        {
            base.OnPrint();
            ExcelHelper.DoPrint<Kq_dailyreport_view>(this.list, "dailyreport");
        }

        //报表设计
        protected override void OnReportDesign()
        {
            base.OnReportDesign();
            ExcelHelper.DoReportDesign<Kq_dailyreport_view>(this.list, "dailyreport");
        }

        //导出EXCEL
        protected override void OnExport()
        {
            ExcelHelper.Export<Kq_dailyreport_view>(this.list, GetGridFieldAndTitle(this.grid), "考勤日报表");
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            using (FQuickSearchEmp frm = new FQuickSearchEmp())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Picking an employee only fills in the number; the search has to be run again
                    // by hand.
                    txtemp_no.Text = frm.SelectedEmployee.emp_no;
                }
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

        private void InitializeComponent()
        {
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
            var col1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            var col18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).BeginInit();
            this.SuspendLayout();
            //
            // grid
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.Location = new System.Drawing.Point(0, 113);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.AllowRowHeaderResize = true;
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            //
            // gridcol1
            // 
            col1.DataPropertyName = "emp_no";
            col1.HeaderText = "登记号码";
            col1.Name = "emp_no";
            //
            // gridcol2
            // 
            col2.DataPropertyName = "emp_name";
            col2.HeaderText = "姓名";
            col2.Name = "emp_name";
            //
            // gridcol3
            // 
            col3.DataPropertyName = "dept_name";
            col3.HeaderText = "部门";
            col3.Name = "dept_name";
            col3.Width = 120;
            //
            // gridcol4
            // 
            col4.DataPropertyName = "kq_date";
            col4.HeaderText = "日期";
            col4.Name = "kq_date";
            col4.Width = 150;
            //
            // gridcol5
            // 
            col5.DataPropertyName = "kq_hour";
            col5.HeaderText = "出勤时间";
            col5.Name = "kq_hour";
            //
            // gridcol6
            // 
            col6.DataPropertyName = "late_min";
            col6.HeaderText = "迟到";
            col6.Name = "late_min";
            //
            // gridcol7
            // 
            col7.DataPropertyName = "early_min";
            col7.HeaderText = "早退";
            col7.Name = "early_min";
            //
            // gridcol8
            // 
            col8.DataPropertyName = "abs_days";
            col8.HeaderText = "旷工天数";
            col8.Name = "abs_days";
            //
            // gridcol9
            // 
            col9.DataPropertyName = "lev01";
            col9.Name = "lev01";
            //
            // gridcol10
            // 
            col10.DataPropertyName = "lev02";
            col10.Name = "lev02";
            //
            // gridcol11
            // 
            col11.DataPropertyName = "lev03";
            col11.Name = "lev03";
            //
            // gridcol12
            // 
            col12.DataPropertyName = "lev04";
            col12.Name = "lev04";
            //
            // gridcol13
            // 
            col13.DataPropertyName = "lev05";
            col13.Name = "lev05";
            //
            // gridcol14
            // 
            col14.DataPropertyName = "lev06";
            col14.Name = "lev06";
            //
            // gridcol15
            // 
            col15.DataPropertyName = "lev07";
            col15.Name = "lev07";
            //
            // gridcol16
            // 
            col16.DataPropertyName = "lev08";
            col16.Name = "lev08";
            //
            // gridcol17
            // 
            col17.DataPropertyName = "lev09";
            col17.Name = "lev09";
            //
            // gridcol18
            // 
            col18.DataPropertyName = "lev10";
            col18.Name = "lev10";
            this.grid.PrimaryGrid.Columns.Add(col1);
            this.grid.PrimaryGrid.Columns.Add(col2);
            this.grid.PrimaryGrid.Columns.Add(col3);
            this.grid.PrimaryGrid.Columns.Add(col4);
            this.grid.PrimaryGrid.Columns.Add(col5);
            this.grid.PrimaryGrid.Columns.Add(col6);
            this.grid.PrimaryGrid.Columns.Add(col7);
            this.grid.PrimaryGrid.Columns.Add(col8);
            this.grid.PrimaryGrid.Columns.Add(col9);
            this.grid.PrimaryGrid.Columns.Add(col10);
            this.grid.PrimaryGrid.Columns.Add(col11);
            this.grid.PrimaryGrid.Columns.Add(col12);
            this.grid.PrimaryGrid.Columns.Add(col13);
            this.grid.PrimaryGrid.Columns.Add(col14);
            this.grid.PrimaryGrid.Columns.Add(col15);
            this.grid.PrimaryGrid.Columns.Add(col16);
            this.grid.PrimaryGrid.Columns.Add(col17);
            this.grid.PrimaryGrid.Columns.Add(col18);
            this.grid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.grid.Size = new System.Drawing.Size(592, 284);
            this.grid.TabIndex = 18;
            this.grid.Text = "superGridControl1";
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            this.pnlTop.Size = new System.Drawing.Size(592, 69);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 17;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = Color.Blue;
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
            this.labelX1.ForeColor = Color.Blue;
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
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            this.labelX4.ForeColor = Color.Blue;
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
            this.cbtvdept_sn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbtvdept_sn.TabIndex = 31;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = Color.Blue;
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
            this.dtenddate.Location = new System.Drawing.Point(165, 34);
            this.dtenddate.Name = "dtenddate";
            this.dtenddate.Size = new System.Drawing.Size(110, 21);
            this.dtenddate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtenddate.TabIndex = 27;
            // 
            // dtbegindate
            // 
            this.dtbegindate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegindate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegindate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegindate.ButtonDropDown.Visible = true;
            this.dtbegindate.IsPopupCalendarOpen = false;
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
            this.dtbegindate.Location = new System.Drawing.Point(17, 34);
            this.dtbegindate.Name = "dtbegindate";
            this.dtbegindate.Size = new System.Drawing.Size(110, 21);
            this.dtbegindate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtbegindate.TabIndex = 26;
            this.dtbegindate.Value = new System.DateTime(2013, 5, 15, 20, 23, 23, 0);
            // 
            // UCMonthReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlTop);
            this.Name = "UCMonthReport";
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
