namespace DoorKq.KQ
{
    partial class FDoProcess
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gpBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.pBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.gpCondition = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dtbegindate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.dtenddate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnProcess = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbtvdept_sn = new DevComponents.DotNetBar.Controls.ComboTree();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.txtemp_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1.SuspendLayout();
            this.gpBar.SuspendLayout();
            this.gpCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.gpBar);
            this.panelEx1.Controls.Add(this.gpCondition);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(529, 258);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // gpBar
            // 
            this.gpBar.BackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.gpBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpBar.Controls.Add(this.lblMsg);
            this.gpBar.Controls.Add(this.pBar);
            this.gpBar.Location = new System.Drawing.Point(12, 150);
            this.gpBar.Name = "gpBar";
            this.gpBar.Size = new System.Drawing.Size(506, 95);
            this.gpBar.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpBar.Style.BackColorGradientAngle = 90;
            this.gpBar.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpBar.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBar.Style.BorderBottomWidth = 1;
            this.gpBar.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpBar.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBar.Style.BorderLeftWidth = 1;
            this.gpBar.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBar.Style.BorderRightWidth = 1;
            this.gpBar.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBar.Style.BorderTopWidth = 1;
            this.gpBar.Style.CornerDiameter = 4;
            this.gpBar.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpBar.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpBar.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpBar.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpBar.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpBar.TabIndex = 56;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(17, 8);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(56, 18);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "分析提示";
            // 
            // pBar
            // 
            this.pBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pBar.Location = new System.Drawing.Point(14, 38);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(471, 23);
            this.pBar.TabIndex = 0;
            this.pBar.Text = "progressBarX1";
            // 
            // gpCondition
            // 
            this.gpCondition.BackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.gpCondition.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpCondition.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpCondition.Controls.Add(this.labelX4);
            this.gpCondition.Controls.Add(this.dtbegindate);
            this.gpCondition.Controls.Add(this.btnClose);
            this.gpCondition.Controls.Add(this.dtenddate);
            this.gpCondition.Controls.Add(this.btnProcess);
            this.gpCondition.Controls.Add(this.labelX2);
            this.gpCondition.Controls.Add(this.labelX3);
            this.gpCondition.Controls.Add(this.labelX1);
            this.gpCondition.Controls.Add(this.cbtvdept_sn);
            this.gpCondition.Controls.Add(this.buttonX1);
            this.gpCondition.Controls.Add(this.txtemp_no);
            this.gpCondition.Location = new System.Drawing.Point(12, 12);
            this.gpCondition.Name = "gpCondition";
            this.gpCondition.Size = new System.Drawing.Size(506, 131);
            this.gpCondition.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpCondition.Style.BackColorGradientAngle = 90;
            this.gpCondition.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpCondition.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCondition.Style.BorderBottomWidth = 1;
            this.gpCondition.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpCondition.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCondition.Style.BorderLeftWidth = 1;
            this.gpCondition.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCondition.Style.BorderRightWidth = 1;
            this.gpCondition.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCondition.Style.BorderTopWidth = 1;
            this.gpCondition.Style.CornerDiameter = 4;
            this.gpCondition.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCondition.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpCondition.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpCondition.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCondition.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCondition.TabIndex = 55;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Blue;
            this.labelX4.Location = new System.Drawing.Point(173, 63);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 44;
            this.labelX4.Text = "工号";
            // 
            // dtbegindate
            // 
            this.dtbegindate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegindate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegindate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegindate.ButtonDropDown.Visible = true;
            this.dtbegindate.IsPopupCalendarOpen = false;
            this.dtbegindate.Location = new System.Drawing.Point(25, 26);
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
            this.dtbegindate.TabIndex = 39;
            this.dtbegindate.Value = new System.DateTime(2013, 5, 15, 20, 23, 23, 0);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(369, 70);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 54;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtenddate
            // 
            this.dtenddate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtenddate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtenddate.ButtonDropDown.Visible = true;
            this.dtenddate.IsPopupCalendarOpen = false;
            this.dtenddate.Location = new System.Drawing.Point(24, 86);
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
            this.dtenddate.TabIndex = 40;
            // 
            // btnProcess
            // 
            this.btnProcess.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProcess.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProcess.Location = new System.Drawing.Point(369, 15);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(100, 37);
            this.btnProcess.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnProcess.TabIndex = 53;
            this.btnProcess.Text = "开始分析";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(25, 63);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 48;
            this.labelX2.Text = "结束日期";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Blue;
            this.labelX3.Location = new System.Drawing.Point(173, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 42;
            this.labelX3.Text = "部门";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Blue;
            this.labelX1.Location = new System.Drawing.Point(25, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 47;
            this.labelX1.Text = "开始日期";
            // 
            // cbtvdept_sn
            // 
            this.cbtvdept_sn.BackColor = System.Drawing.SystemColors.Window;
            this.cbtvdept_sn.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvdept_sn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvdept_sn.ButtonDropDown.Visible = true;
            this.cbtvdept_sn.Location = new System.Drawing.Point(174, 26);
            this.cbtvdept_sn.Name = "cbtvdept_sn";
            this.cbtvdept_sn.Size = new System.Drawing.Size(126, 23);
            this.cbtvdept_sn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbtvdept_sn.TabIndex = 41;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(289, 86);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(34, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 45;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // txtemp_no
            // 
            this.txtemp_no.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtemp_no.Border.Class = "TextBoxBorder";
            this.txtemp_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_no.ForeColor = System.Drawing.Color.Black;
            this.txtemp_no.Location = new System.Drawing.Point(173, 86);
            this.txtemp_no.Name = "txtemp_no";
            this.txtemp_no.Size = new System.Drawing.Size(110, 21);
            this.txtemp_no.TabIndex = 43;
            // 
            // FDoProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(529, 258);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDoProcess";
            this.Text = "考勤分析";
            this.panelEx1.ResumeLayout(false);
            this.gpBar.ResumeLayout(false);
            this.gpBar.PerformLayout();
            this.gpCondition.ResumeLayout(false);
            this.gpCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel gpBar;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCondition;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegindate;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtenddate;
        private DevComponents.DotNetBar.ButtonX btnProcess;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept_sn;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.Controls.ProgressBarX pBar;
    }
}
