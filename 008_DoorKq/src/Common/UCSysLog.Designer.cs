namespace DoorKq.Common
{
    partial class UCSysLog
    {
        private System.ComponentModel.IContainer components = null;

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
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtenddate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtbegindate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.gridLog = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).BeginInit();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.labelX2);
            this.pnlTop.Controls.Add(this.labelX1);
            this.pnlTop.Controls.Add(this.labelX5);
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
            // gridLog
            // 
            this.gridLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLog.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridLog.ForeColor = System.Drawing.Color.Black;
            this.gridLog.Location = new System.Drawing.Point(0, 113);
            this.gridLog.Name = "gridLog";
            this.gridLog.PrimaryGrid.AllowRowHeaderResize = true;
            this.gridLog.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn1.DataPropertyName = "CreateTime";
            gridColumn1.HeaderText = "执行时间";
            gridColumn1.Name = "CreateTime";
            gridColumn2.DataPropertyName = "OperCmd";
            gridColumn2.HeaderText = "执行命令";
            gridColumn2.Name = "OperCmd";
            gridColumn2.Width = 120;
            gridColumn3.DataPropertyName = "OperObj";
            gridColumn3.HeaderText = "执行对象";
            gridColumn3.Name = "OperObj";
            gridColumn4.DataPropertyName = "OperResult";
            gridColumn4.HeaderText = "信息";
            gridColumn4.Name = "OperResult";
            gridColumn4.Width = 200;
            this.gridLog.PrimaryGrid.Columns.Add(gridColumn1);
            this.gridLog.PrimaryGrid.Columns.Add(gridColumn2);
            this.gridLog.PrimaryGrid.Columns.Add(gridColumn3);
            this.gridLog.PrimaryGrid.Columns.Add(gridColumn4);
            this.gridLog.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridLog.Size = new System.Drawing.Size(592, 284);
            this.gridLog.TabIndex = 16;
            this.gridLog.Text = "superGridControl1";
            // 
            // UCSysLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gridLog);
            this.Controls.Add(this.pnlTop);
            this.Name = "UCSysLog";
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.gridLog, 0);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx pnlTop;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtenddate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegindate;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridLog;
    }
}
