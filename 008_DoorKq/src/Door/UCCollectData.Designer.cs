namespace DoorKq.Door
{
    partial class UCCollectData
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
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlOwner = new DevComponents.DotNetBar.PanelEx();
            this.gridLog = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlInfo = new DevComponents.DotNetBar.PanelEx();
            this.cBar = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblCurCount = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtend = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtbegin = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rbHis = new System.Windows.Forms.RadioButton();
            this.rbNew = new System.Windows.Forms.RadioButton();
            this.pbar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.btnCheckMac = new DevComponents.DotNetBar.ButtonItem();
            this.btnStart = new DevComponents.DotNetBar.ButtonItem();
            this.btnStop = new DevComponents.DotNetBar.ButtonItem();
            this.btnReadFromU = new DevComponents.DotNetBar.ButtonItem();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.pnlOwner.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegin)).BeginInit();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCheckMac,
            this.btnStart,
            this.btnStop,
            this.btnReadFromU});
            this.rbMenu.Size = new System.Drawing.Size(766, 44);
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // pnlOwner
            // 
            this.pnlOwner.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOwner.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlOwner.Controls.Add(this.gridLog);
            this.pnlOwner.Controls.Add(this.pnlInfo);
            this.pnlOwner.Controls.Add(this.grid);
            this.pnlOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOwner.Location = new System.Drawing.Point(0, 44);
            this.pnlOwner.Name = "pnlOwner";
            this.pnlOwner.Size = new System.Drawing.Size(766, 459);
            this.pnlOwner.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOwner.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlOwner.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOwner.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlOwner.Style.GradientAngle = 90;
            this.pnlOwner.TabIndex = 2;
            // 
            // gridLog
            // 
            this.gridLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLog.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridLog.ForeColor = System.Drawing.Color.Black;
            this.gridLog.Location = new System.Drawing.Point(0, 264);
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
            this.gridLog.Size = new System.Drawing.Size(766, 195);
            this.gridLog.TabIndex = 16;
            this.gridLog.Text = "superGridControl1";
            // 
            // pnlInfo
            // 
            this.pnlInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlInfo.Controls.Add(this.cBar);
            this.pnlInfo.Controls.Add(this.labelX2);
            this.pnlInfo.Controls.Add(this.lblCurCount);
            this.pnlInfo.Controls.Add(this.labelX3);
            this.pnlInfo.Controls.Add(this.dtend);
            this.pnlInfo.Controls.Add(this.dtbegin);
            this.pnlInfo.Controls.Add(this.rbHis);
            this.pnlInfo.Controls.Add(this.rbNew);
            this.pnlInfo.Controls.Add(this.pbar);
            this.pnlInfo.Controls.Add(this.labelX1);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 182);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(766, 82);
            this.pnlInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlInfo.Style.GradientAngle = 90;
            this.pnlInfo.TabIndex = 4;
            this.pnlInfo.Click += new System.EventHandler(this.pnlInfo_Click);
            // 
            // cBar
            // 
            this.cBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cBar.Location = new System.Drawing.Point(316, 2);
            this.cBar.Name = "cBar";
            this.cBar.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Spoke;
            this.cBar.ProgressColor = System.Drawing.Color.DarkGreen;
            this.cBar.ProgressTextVisible = true;
            this.cBar.Size = new System.Drawing.Size(80, 49);
            this.cBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.cBar.TabIndex = 31;
            this.cBar.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(210, 18);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 18);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "条记录";
            // 
            // lblCurCount
            // 
            this.lblCurCount.AutoSize = true;
            this.lblCurCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurCount.Location = new System.Drawing.Point(149, 18);
            this.lblCurCount.Name = "lblCurCount";
            this.lblCurCount.Size = new System.Drawing.Size(13, 16);
            this.lblCurCount.TabIndex = 11;
            this.lblCurCount.Text = "0";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(570, 30);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(25, 16);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "---";
            // 
            // dtend
            // 
            this.dtend.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtend.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtend.ButtonDropDown.Visible = true;
            this.dtend.Enabled = false;
            this.dtend.IsPopupCalendarOpen = false;
            this.dtend.Location = new System.Drawing.Point(599, 28);
            this.dtend.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtend.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtend.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtend.MonthCalendar.ClearButtonVisible = true;
            this.dtend.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtend.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtend.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtend.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtend.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtend.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtend.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtend.MonthCalendar.DisplayMonth = new System.DateTime(2013, 6, 1, 0, 0, 0, 0);
            this.dtend.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtend.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtend.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtend.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtend.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtend.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtend.MonthCalendar.TodayButtonVisible = true;
            this.dtend.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtend.Name = "dtend";
            this.dtend.Size = new System.Drawing.Size(120, 21);
            this.dtend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtend.TabIndex = 9;
            // 
            // dtbegin
            // 
            this.dtbegin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegin.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegin.ButtonDropDown.Visible = true;
            this.dtbegin.Enabled = false;
            this.dtbegin.IsPopupCalendarOpen = false;
            this.dtbegin.Location = new System.Drawing.Point(444, 28);
            this.dtbegin.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegin.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegin.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegin.MonthCalendar.ClearButtonVisible = true;
            this.dtbegin.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegin.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegin.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegin.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegin.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegin.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegin.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegin.MonthCalendar.DisplayMonth = new System.DateTime(2013, 6, 1, 0, 0, 0, 0);
            this.dtbegin.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegin.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegin.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegin.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegin.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegin.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegin.MonthCalendar.TodayButtonVisible = true;
            this.dtbegin.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegin.Name = "dtbegin";
            this.dtbegin.Size = new System.Drawing.Size(120, 21);
            this.dtbegin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegin.TabIndex = 8;
            // 
            // rbHis
            // 
            this.rbHis.AutoSize = true;
            this.rbHis.Location = new System.Drawing.Point(579, 3);
            this.rbHis.Name = "rbHis";
            this.rbHis.Size = new System.Drawing.Size(71, 16);
            this.rbHis.TabIndex = 7;
            this.rbHis.Text = "历史数据";
            this.rbHis.UseVisualStyleBackColor = true;
            // 
            // rbNew
            // 
            this.rbNew.AutoSize = true;
            this.rbNew.Checked = true;
            this.rbNew.Location = new System.Drawing.Point(430, 6);
            this.rbNew.Name = "rbNew";
            this.rbNew.Size = new System.Drawing.Size(71, 16);
            this.rbNew.TabIndex = 6;
            this.rbNew.TabStop = true;
            this.rbNew.Text = "最新数据";
            this.rbNew.UseVisualStyleBackColor = true;
            this.rbNew.Click += new System.EventHandler(this.rbNew_Click);
            // 
            // pbar
            // 
            this.pbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbar.Location = new System.Drawing.Point(0, 52);
            this.pbar.Name = "pbar";
            this.pbar.Size = new System.Drawing.Size(766, 30);
            this.pbar.TabIndex = 4;
            this.pbar.Text = "progressBarX1";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Blue;
            this.labelX1.Location = new System.Drawing.Point(21, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "正在读取第";
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid.Dock = System.Windows.Forms.DockStyle.Top;
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn5.Name = "";
            gridColumn5.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn5.Width = 40;
            gridColumn6.DataPropertyName = "mac_sn";
            gridColumn6.HeaderText = "设备编号";
            gridColumn6.Name = "mac_sn";
            gridColumn6.Width = 120;
            gridColumn7.DataPropertyName = "mac_no";
            gridColumn7.HeaderText = "设备机号";
            gridColumn7.Name = "mac_no";
            gridColumn8.DataPropertyName = "com_type";
            gridColumn8.HeaderText = "连接类型";
            gridColumn8.Name = "com_type";
            gridColumn8.Width = 120;
            gridColumn9.DataPropertyName = "ipaddr";
            gridColumn9.HeaderText = "IP地址";
            gridColumn9.Name = "ipaddr";
            gridColumn9.Width = 200;
            gridColumn10.DataPropertyName = "port";
            gridColumn10.HeaderText = "端口号";
            gridColumn10.Name = "port";
            gridColumn10.Width = 80;
            gridColumn11.DataPropertyName = "remark";
            gridColumn11.HeaderText = "说明";
            gridColumn11.Name = "remark";
            gridColumn11.Width = 200;
            this.grid.PrimaryGrid.Columns.Add(gridColumn5);
            this.grid.PrimaryGrid.Columns.Add(gridColumn6);
            this.grid.PrimaryGrid.Columns.Add(gridColumn7);
            this.grid.PrimaryGrid.Columns.Add(gridColumn8);
            this.grid.PrimaryGrid.Columns.Add(gridColumn9);
            this.grid.PrimaryGrid.Columns.Add(gridColumn10);
            this.grid.PrimaryGrid.Columns.Add(gridColumn11);
            this.grid.PrimaryGrid.ShowRowGridIndex = true;
            this.grid.Size = new System.Drawing.Size(766, 182);
            this.grid.TabIndex = 3;
            this.grid.Text = "superGridControl1";
            // 
            // btnCheckMac
            // 
            this.btnCheckMac.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCheckMac.Image = global::DoorKq.Properties.Resources.search;
            this.btnCheckMac.Name = "btnCheckMac";
            this.btnCheckMac.SubItemsExpandWidth = 14;
            this.btnCheckMac.Text = "检测设备";
            this.btnCheckMac.Click += new System.EventHandler(this.btnCheckMac_Click);
            // 
            // btnStart
            // 
            this.btnStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStart.Image = global::DoorKq.Properties.Resources.monitor;
            this.btnStart.Name = "btnStart";
            this.btnStart.SubItemsExpandWidth = 14;
            this.btnStart.Text = "开始采集";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStop.Image = global::DoorKq.Properties.Resources.del;
            this.btnStop.Name = "btnStop";
            this.btnStop.SubItemsExpandWidth = 14;
            this.btnStop.Text = "停止采集";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnReadFromU
            // 
            this.btnReadFromU.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReadFromU.Image = global::DoorKq.Properties.Resources.media_flash1;
            this.btnReadFromU.Name = "btnReadFromU";
            this.btnReadFromU.SubItemsExpandWidth = 14;
            this.btnReadFromU.Text = "U盘导入";
            this.btnReadFromU.Click += new System.EventHandler(this.btnReadFromU_Click);
            // 
            // UCCollectData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.pnlOwner);
            this.Name = "UCCollectData";
            this.Size = new System.Drawing.Size(766, 503);
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.pnlOwner, 0);
            this.pnlOwner.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegin)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx pnlOwner;
        private DevComponents.DotNetBar.PanelEx pnlInfo;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbar;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonItem btnCheckMac;
        private DevComponents.DotNetBar.ButtonItem btnStart;
        private DevComponents.DotNetBar.ButtonItem btnStop;
        private System.Windows.Forms.RadioButton rbHis;
        private System.Windows.Forms.RadioButton rbNew;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtend;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegin;
        private DevComponents.DotNetBar.LabelX lblCurCount;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridLog;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CircularProgress cBar;
        private DevComponents.DotNetBar.ButtonItem btnReadFromU;
        internal System.Windows.Forms.OpenFileDialog dlgOpen;
    }
}
