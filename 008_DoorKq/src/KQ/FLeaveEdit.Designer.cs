namespace DoorKq.KQ
{
    partial class FLeaveEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn columnHeader16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            txtreason = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            dtenddate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dtbegindate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            txtbillid = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            dtendtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dtbegintime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            cbleavetypeid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            pnlEmp.SuspendLayout();
            pnlBottom.SuspendLayout();
            pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtenddate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtbegindate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtendtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtbegintime)).BeginInit();
            SuspendLayout();
            // 
            // pnlEmp
            // 
            pnlEmp.Controls.Add(cbleavetypeid);
            pnlEmp.Controls.Add(labelX8);
            pnlEmp.Controls.Add(dtbegintime);
            pnlEmp.Controls.Add(txtreason);
            pnlEmp.Controls.Add(labelX7);
            pnlEmp.Controls.Add(dtendtime);
            pnlEmp.Controls.Add(labelX5);
            pnlEmp.Controls.Add(dtenddate);
            pnlEmp.Controls.Add(dtbegindate);
            pnlEmp.Controls.Add(labelX6);
            pnlEmp.Controls.Add(txtbillid);
            pnlEmp.Controls.Add(labelX4);
            pnlEmp.Size = new System.Drawing.Size(407, 437);
            pnlEmp.Style.Alignment = System.Drawing.StringAlignment.Center;
            pnlEmp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            pnlEmp.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            pnlEmp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            pnlEmp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            pnlEmp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pnlEmp.Style.GradientAngle = 90;
            pnlEmp.Controls.SetChildIndex(labelX4, 0);
            pnlEmp.Controls.SetChildIndex(txtbillid, 0);
            pnlEmp.Controls.SetChildIndex(labelX6, 0);
            pnlEmp.Controls.SetChildIndex(dtbegindate, 0);
            pnlEmp.Controls.SetChildIndex(dtenddate, 0);
            pnlEmp.Controls.SetChildIndex(labelX5, 0);
            pnlEmp.Controls.SetChildIndex(dtendtime, 0);
            pnlEmp.Controls.SetChildIndex(labelX7, 0);
            pnlEmp.Controls.SetChildIndex(txtreason, 0);
            pnlEmp.Controls.SetChildIndex(dtbegintime, 0);
            pnlEmp.Controls.SetChildIndex(labelX8, 0);
            pnlEmp.Controls.SetChildIndex(cbleavetypeid, 0);
            // 
            // grid
            // 
            grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            // 
            // 
            // 
            columnHeader1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            columnHeader1.Name = "";
            columnHeader1.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            columnHeader1.Width = 40;
            columnHeader2.DataPropertyName = "emp_no";
            columnHeader2.HeaderText = "工号";
            columnHeader2.Name = "emp_no";
            columnHeader2.ReadOnly = true;
            columnHeader3.DataPropertyName = "emp_name";
            columnHeader3.HeaderText = "姓名";
            columnHeader3.Name = "emp_name";
            columnHeader3.ReadOnly = true;
            columnHeader4.DataPropertyName = "dept_name";
            columnHeader4.HeaderText = "部门";
            columnHeader4.Name = "dept_name";
            columnHeader4.ReadOnly = true;
            columnHeader4.Width = 150;
            columnHeader5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            columnHeader5.Name = "";
            columnHeader5.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            columnHeader5.Width = 40;
            columnHeader6.DataPropertyName = "emp_no";
            columnHeader6.HeaderText = "工号";
            columnHeader6.Name = "emp_no";
            columnHeader6.ReadOnly = true;
            columnHeader7.DataPropertyName = "emp_name";
            columnHeader7.HeaderText = "姓名";
            columnHeader7.Name = "emp_name";
            columnHeader7.ReadOnly = true;
            columnHeader8.DataPropertyName = "dept_name";
            columnHeader8.HeaderText = "部门";
            columnHeader8.Name = "dept_name";
            columnHeader8.ReadOnly = true;
            columnHeader8.Width = 150;
            columnHeader9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            columnHeader9.Name = "";
            columnHeader9.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            columnHeader9.Width = 40;
            columnHeader10.DataPropertyName = "emp_no";
            columnHeader10.HeaderText = "工号";
            columnHeader10.Name = "emp_no";
            columnHeader10.ReadOnly = true;
            columnHeader11.DataPropertyName = "emp_name";
            columnHeader11.HeaderText = "姓名";
            columnHeader11.Name = "emp_name";
            columnHeader11.ReadOnly = true;
            columnHeader12.DataPropertyName = "dept_name";
            columnHeader12.HeaderText = "部门";
            columnHeader12.Name = "dept_name";
            columnHeader12.ReadOnly = true;
            columnHeader12.Width = 150;
            columnHeader13.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            columnHeader13.Name = "";
            columnHeader13.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            columnHeader13.Width = 40;
            columnHeader14.DataPropertyName = "emp_no";
            columnHeader14.HeaderText = "工号";
            columnHeader14.Name = "emp_no";
            columnHeader14.ReadOnly = true;
            columnHeader15.DataPropertyName = "emp_name";
            columnHeader15.HeaderText = "姓名";
            columnHeader15.Name = "emp_name";
            columnHeader15.ReadOnly = true;
            columnHeader16.DataPropertyName = "dept_name";
            columnHeader16.HeaderText = "部门";
            columnHeader16.Name = "dept_name";
            columnHeader16.ReadOnly = true;
            columnHeader16.Width = 150;
            grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            grid.PrimaryGrid.ColumnHeader.SortImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopRight;
            grid.PrimaryGrid.AutoGenerateColumns = false;
            grid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            grid.PrimaryGrid.ShowRowGridIndex = true;
            grid.Size = new System.Drawing.Size(451, 413);
            // 
            // pnlBottom
            // 
            pnlBottom.Location = new System.Drawing.Point(0, 437);
            pnlBottom.Size = new System.Drawing.Size(864, 40);
            pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            pnlBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            pnlBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pnlBottom.Style.GradientAngle = 90;
            // 
            // pnlEdit
            // 
            pnlEdit.Size = new System.Drawing.Size(864, 437);
            pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            pnlEdit.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            pnlEdit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pnlEdit.Style.GradientAngle = 90;
            // 
            // btnConfirm
            // 
            btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtreason
            // 
            // 
            // 
            // 
            txtreason.Border.Class = "TextBoxBorder";
            txtreason.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtreason.Location = new System.Drawing.Point(11, 356);
            txtreason.Multiline = true;
            txtreason.Name = "txtreason";
            txtreason.Size = new System.Drawing.Size(386, 67);
            txtreason.TabIndex = 24;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.Location = new System.Drawing.Point(11, 327);
            labelX7.Name = "labelX7";
            labelX7.Size = new System.Drawing.Size(75, 23);
            labelX7.TabIndex = 23;
            labelX7.Text = "请假原因";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            labelX5.AutoSize = true;
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.Location = new System.Drawing.Point(198, 251);
            labelX5.Name = "labelX5";
            labelX5.Size = new System.Drawing.Size(19, 16);
            labelX5.TabIndex = 21;
            labelX5.Text = "--";
            // 
            // 
            // 
            dtenddate.BackgroundStyle.Class = "DateTimeInputBackground";
            dtenddate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            dtenddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtenddate.ButtonDropDown.Visible = true;
            dtenddate.IsPopupCalendarOpen = false;
            dtenddate.Location = new System.Drawing.Point(218, 248);
            // 
            // 
            // 
            // 
            // 
            // 
            dtenddate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            dtenddate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtenddate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtenddate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtenddate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtenddate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            dtenddate.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtenddate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtenddate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtenddate.MonthCalendar.TodayButtonVisible = true;
            dtenddate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtenddate.Name = "dtenddate";
            dtenddate.Size = new System.Drawing.Size(110, 21);
            dtenddate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtenddate.TabIndex = 20;
            // 
            // 
            // 
            dtbegindate.BackgroundStyle.Class = "DateTimeInputBackground";
            dtbegindate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            dtbegindate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtbegindate.ButtonDropDown.Visible = true;
            dtbegindate.IsPopupCalendarOpen = false;
            dtbegindate.Location = new System.Drawing.Point(12, 248);
            // 
            // 
            // 
            // 
            // 
            // 
            dtbegindate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            dtbegindate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtbegindate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtbegindate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtbegindate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtbegindate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            dtbegindate.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtbegindate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtbegindate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtbegindate.MonthCalendar.TodayButtonVisible = true;
            dtbegindate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtbegindate.Name = "dtbegindate";
            dtbegindate.Size = new System.Drawing.Size(110, 21);
            dtbegindate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtbegindate.TabIndex = 19;
            dtbegindate.Value = new System.DateTime(2013, 5, 15, 20, 23, 23, 0);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.Location = new System.Drawing.Point(15, 219);
            labelX6.Name = "labelX6";
            labelX6.Size = new System.Drawing.Size(75, 23);
            labelX6.TabIndex = 18;
            labelX6.Text = "请假时间";
            // 
            // txtbillid
            // 
            // 
            // 
            // 
            txtbillid.Border.Class = "TextBoxBorder";
            txtbillid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtbillid.Location = new System.Drawing.Point(10, 32);
            txtbillid.Name = "txtbillid";
            txtbillid.Size = new System.Drawing.Size(199, 21);
            txtbillid.TabIndex = 17;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            labelX4.AutoSize = true;
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.Location = new System.Drawing.Point(9, 8);
            labelX4.Name = "labelX4";
            labelX4.Size = new System.Drawing.Size(56, 18);
            labelX4.TabIndex = 16;
            labelX4.Text = "请假单号";
            // 
            // 
            // 
            dtendtime.BackgroundStyle.Class = "DateTimeInputBackground";
            dtendtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            dtendtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtendtime.ButtonDropDown.Visible = true;
            dtendtime.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            dtendtime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            dtendtime.IsPopupCalendarOpen = false;
            dtendtime.Location = new System.Drawing.Point(331, 248);
            // 
            // 
            // 
            // 
            // 
            // 
            dtendtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            dtendtime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtendtime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtendtime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dtendtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtendtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtendtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtendtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtendtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtendtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtendtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtendtime.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            dtendtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtendtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtendtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtendtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtendtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtendtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtendtime.MonthCalendar.TodayButtonVisible = true;
            dtendtime.MonthCalendar.Visible = false;
            dtendtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtendtime.Name = "dtendtime";
            dtendtime.Size = new System.Drawing.Size(67, 21);
            dtendtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtendtime.TabIndex = 22;
            dtendtime.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // 
            // 
            dtbegintime.BackgroundStyle.Class = "DateTimeInputBackground";
            dtbegintime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            dtbegintime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtbegintime.ButtonDropDown.Visible = true;
            dtbegintime.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            dtbegintime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            dtbegintime.IsPopupCalendarOpen = false;
            dtbegintime.Location = new System.Drawing.Point(127, 248);
            // 
            // 
            // 
            // 
            // 
            // 
            dtbegintime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            dtbegintime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtbegintime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtbegintime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dtbegintime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtbegintime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtbegintime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtbegintime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtbegintime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtbegintime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtbegintime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtbegintime.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            dtbegintime.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtbegintime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtbegintime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtbegintime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtbegintime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtbegintime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtbegintime.MonthCalendar.TodayButtonVisible = true;
            dtbegintime.MonthCalendar.Visible = false;
            dtbegintime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtbegintime.Name = "dtbegintime";
            dtbegintime.Size = new System.Drawing.Size(67, 21);
            dtbegintime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtbegintime.TabIndex = 25;
            dtbegintime.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX8.Location = new System.Drawing.Point(10, 276);
            labelX8.Name = "labelX8";
            labelX8.Size = new System.Drawing.Size(75, 23);
            labelX8.TabIndex = 26;
            labelX8.Text = "请假类型";
            // 
            // cbleavetypeid
            // 
            cbleavetypeid.DisplayMember = "Text";
            cbleavetypeid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbleavetypeid.FormattingEnabled = true;
            cbleavetypeid.ItemHeight = 15;
            cbleavetypeid.Location = new System.Drawing.Point(9, 301);
            cbleavetypeid.Name = "cbleavetypeid";
            cbleavetypeid.Size = new System.Drawing.Size(203, 21);
            cbleavetypeid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cbleavetypeid.TabIndex = 27;
            // 
            // FLeaveEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(864, 477);
            this.DoubleBuffered = true;
            this.Name = "FLeaveEdit";
            this.Text = "请假登记";
            pnlEmp.ResumeLayout(false);
            pnlEmp.PerformLayout();
            pnlBottom.ResumeLayout(false);
            pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtenddate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtbegindate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtendtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtbegintime)).EndInit();
            this.ResumeLayout(false);

}

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtreason;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtenddate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegindate;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbillid;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegintime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtendtime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbleavetypeid;
        private DevComponents.DotNetBar.LabelX labelX8;
    }
}
