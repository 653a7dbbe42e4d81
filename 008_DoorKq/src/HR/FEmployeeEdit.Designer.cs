namespace DoorKq.HR
{
    partial class FEmployeeEdit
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpnlBase = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtcard_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtimg_path = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.pnlImg = new DevComponents.DotNetBar.PanelEx();
            this.rimg = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.btnLoad = new DevComponents.DotNetBar.ButtonX();
            this.txtopen_password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.dtcard_enddate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtcard_begindate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.ckisKq = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.rbfemale = new System.Windows.Forms.RadioButton();
            this.rbmale = new System.Windows.Forms.RadioButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtemp_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtemp_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbtvdept_sn = new DevComponents.DotNetBar.Controls.ComboTree();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gpnlDetail = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtremark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtaddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.dtleavedate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.cbeducation = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.cbbirthplace = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.dtenterdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.cbnation = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.dtbirthdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtidcard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txttelphone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtpoliticalstatus = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtjobname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.btnGetFingerPrint = new DevComponents.DotNetBar.ButtonX();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.gpnlBase.SuspendLayout();
            this.pnlImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtcard_enddate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcard_begindate)).BeginInit();
            this.gpnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtleavedate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenterdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbirthdate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnGetFingerPrint);
            this.pnlBottom.Location = new System.Drawing.Point(0, 509);
            this.pnlBottom.Size = new System.Drawing.Size(710, 40);
            // 
            // 
            // 
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            this.pnlBottom.Controls.SetChildIndex(this.btnConfirm, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnGetFingerPrint, 0);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.gpnlDetail);
            this.pnlEdit.Controls.Add(this.gpnlBase);
            this.pnlEdit.Size = new System.Drawing.Size(710, 509);
            // 
            // 
            // 
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(590, 6);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(461, 6);
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // gpnlBase
            // 
            this.gpnlBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.gpnlBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpnlBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpnlBase.Controls.Add(this.txtcard_no);
            this.gpnlBase.Controls.Add(this.txtimg_path);
            this.gpnlBase.Controls.Add(this.labelX10);
            this.gpnlBase.Controls.Add(this.pnlImg);
            this.gpnlBase.Controls.Add(this.labelX9);
            this.gpnlBase.Controls.Add(this.btnClear);
            this.gpnlBase.Controls.Add(this.btnLoad);
            this.gpnlBase.Controls.Add(this.txtopen_password);
            this.gpnlBase.Controls.Add(this.labelX8);
            this.gpnlBase.Controls.Add(this.dtcard_enddate);
            this.gpnlBase.Controls.Add(this.dtcard_begindate);
            this.gpnlBase.Controls.Add(this.labelX6);
            this.gpnlBase.Controls.Add(this.labelX7);
            this.gpnlBase.Controls.Add(this.ckisKq);
            this.gpnlBase.Controls.Add(this.labelX5);
            this.gpnlBase.Controls.Add(this.rbfemale);
            this.gpnlBase.Controls.Add(this.rbmale);
            this.gpnlBase.Controls.Add(this.labelX4);
            this.gpnlBase.Controls.Add(this.txtemp_no);
            this.gpnlBase.Controls.Add(this.labelX3);
            this.gpnlBase.Controls.Add(this.txtemp_name);
            this.gpnlBase.Controls.Add(this.labelX2);
            this.gpnlBase.Controls.Add(this.cbtvdept_sn);
            this.gpnlBase.Controls.Add(this.labelX1);
            this.gpnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpnlBase.Location = new System.Drawing.Point(0, 0);
            this.gpnlBase.Name = "gpnlBase";
            this.gpnlBase.Size = new System.Drawing.Size(710, 241);
            // 
            // 
            // 
            this.gpnlBase.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpnlBase.Style.BackColorGradientAngle = 90;
            this.gpnlBase.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpnlBase.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnlBase.Style.BorderBottomWidth = 1;
            this.gpnlBase.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpnlBase.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnlBase.Style.BorderLeftWidth = 1;
            this.gpnlBase.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnlBase.Style.BorderRightWidth = 1;
            this.gpnlBase.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnlBase.Style.BorderTopWidth = 1;
            this.gpnlBase.Style.CornerDiameter = 4;
            this.gpnlBase.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpnlBase.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpnlBase.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpnlBase.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpnlBase.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpnlBase.TabIndex = 0;
            this.gpnlBase.Text = "简要信息";
            // 
            // txtcard_no
            // 
            this.txtcard_no.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtcard_no.Border.Class = "TextBoxBorder";
            this.txtcard_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcard_no.ForeColor = System.Drawing.Color.Black;
            this.txtcard_no.Location = new System.Drawing.Point(31, 125);
            this.txtcard_no.Name = "txtcard_no";
            this.txtcard_no.Size = new System.Drawing.Size(215, 21);
            this.txtcard_no.TabIndex = 53;
            // 
            // txtimg_path
            // 
            this.txtimg_path.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtimg_path.Border.Class = "TextBoxBorder";
            this.txtimg_path.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtimg_path.ForeColor = System.Drawing.Color.Black;
            this.txtimg_path.Location = new System.Drawing.Point(491, 0);
            this.txtimg_path.Name = "txtimg_path";
            this.txtimg_path.Size = new System.Drawing.Size(100, 21);
            this.txtimg_path.TabIndex = 52;
            this.txtimg_path.Visible = false;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(259, 212);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(334, 29);
            this.labelX10.TabIndex = 51;
            this.labelX10.Text = "提示'000000'密码为无效";
            this.labelX10.Visible = false;
            // 
            // pnlImg
            // 
            this.pnlImg.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlImg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlImg.Controls.Add(this.rimg);
            this.pnlImg.Location = new System.Drawing.Point(432, 28);
            this.pnlImg.Name = "pnlImg";
            this.pnlImg.Size = new System.Drawing.Size(161, 180);
            // 
            // 
            // 
            this.pnlImg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlImg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlImg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlImg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlImg.Style.GradientAngle = 90;
            this.pnlImg.TabIndex = 50;
            // 
            // rimg
            // 
            // 
            // 
            // 
            this.rimg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rimg.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rimg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rimg.Location = new System.Drawing.Point(0, 0);
            this.rimg.Name = "rimg";
            this.rimg.Size = new System.Drawing.Size(161, 180);
            this.rimg.TabIndex = 47;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(432, -5);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(87, 27);
            this.labelX9.TabIndex = 47;
            this.labelX9.Text = "员工相片";
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClear.Location = new System.Drawing.Point(606, 83);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnClear.TabIndex = 49;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoad.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLoad.Location = new System.Drawing.Point(606, 37);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnLoad.TabIndex = 48;
            this.btnLoad.Text = "加载";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // txtopen_password
            // 
            this.txtopen_password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtopen_password.Border.Class = "TextBoxBorder";
            this.txtopen_password.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtopen_password.ForeColor = System.Drawing.Color.Black;
            this.txtopen_password.Location = new System.Drawing.Point(32, 215);
            this.txtopen_password.Name = "txtopen_password";
            this.txtopen_password.Size = new System.Drawing.Size(214, 21);
            this.txtopen_password.TabIndex = 9;
            this.txtopen_password.Visible = false;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(215, 169);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(34, 23);
            this.labelX8.TabIndex = 18;
            this.labelX8.Text = "---";
            this.labelX8.Visible = false;
            // 
            // dtcard_enddate
            // 
            // 
            // 
            // 
            this.dtcard_enddate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtcard_enddate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtcard_enddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtcard_enddate.ButtonDropDown.Visible = true;
            this.dtcard_enddate.IsPopupCalendarOpen = false;
            this.dtcard_enddate.Location = new System.Drawing.Point(252, 169);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtcard_enddate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtcard_enddate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtcard_enddate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtcard_enddate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtcard_enddate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dtcard_enddate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtcard_enddate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dtcard_enddate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtcard_enddate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtcard_enddate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtcard_enddate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtcard_enddate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtcard_enddate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtcard_enddate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtcard_enddate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtcard_enddate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtcard_enddate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtcard_enddate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtcard_enddate.MonthCalendar.TodayButtonVisible = true;
            this.dtcard_enddate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtcard_enddate.Name = "dtcard_enddate";
            this.dtcard_enddate.Size = new System.Drawing.Size(143, 21);
            this.dtcard_enddate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.dtcard_enddate.TabIndex = 8;
            this.dtcard_enddate.Visible = false;
            // 
            // dtcard_begindate
            // 
            // 
            // 
            // 
            this.dtcard_begindate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtcard_begindate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtcard_begindate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtcard_begindate.ButtonDropDown.Visible = true;
            this.dtcard_begindate.IsPopupCalendarOpen = false;
            this.dtcard_begindate.Location = new System.Drawing.Point(32, 169);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtcard_begindate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtcard_begindate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtcard_begindate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtcard_begindate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtcard_begindate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dtcard_begindate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtcard_begindate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dtcard_begindate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtcard_begindate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtcard_begindate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtcard_begindate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtcard_begindate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtcard_begindate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtcard_begindate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtcard_begindate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtcard_begindate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtcard_begindate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtcard_begindate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtcard_begindate.MonthCalendar.TodayButtonVisible = true;
            this.dtcard_begindate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtcard_begindate.Name = "dtcard_begindate";
            this.dtcard_begindate.Size = new System.Drawing.Size(174, 21);
            this.dtcard_begindate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.dtcard_begindate.TabIndex = 7;
            this.dtcard_begindate.Visible = false;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(31, 192);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = "开门密码";
            this.labelX6.Visible = false;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(31, 149);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "卡有效期";
            this.labelX7.Visible = false;
            // 
            // ckisKq
            // 
            // 
            // 
            // 
            this.ckisKq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckisKq.Location = new System.Drawing.Point(258, 123);
            this.ckisKq.Name = "ckisKq";
            this.ckisKq.Size = new System.Drawing.Size(100, 23);
            this.ckisKq.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ckisKq.TabIndex = 6;
            this.ckisKq.Text = "是否考勤";
            this.ckisKq.Visible = false;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(31, 102);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 11;
            this.labelX5.Text = "卡号";
            // 
            // rbfemale
            // 
            this.rbfemale.AutoSize = true;
            this.rbfemale.Location = new System.Drawing.Point(331, 78);
            this.rbfemale.Name = "rbfemale";
            this.rbfemale.Size = new System.Drawing.Size(35, 16);
            this.rbfemale.TabIndex = 4;
            this.rbfemale.TabStop = true;
            this.rbfemale.Text = "女";
            this.rbfemale.UseVisualStyleBackColor = true;
            // 
            // rbmale
            // 
            this.rbmale.AutoSize = true;
            this.rbmale.Location = new System.Drawing.Point(259, 78);
            this.rbmale.Name = "rbmale";
            this.rbmale.Size = new System.Drawing.Size(35, 16);
            this.rbmale.TabIndex = 3;
            this.rbmale.TabStop = true;
            this.rbmale.Text = "男";
            this.rbmale.UseVisualStyleBackColor = true;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(259, 53);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 8;
            this.labelX4.Text = "性别";
            // 
            // txtemp_no
            // 
            this.txtemp_no.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtemp_no.Border.Class = "TextBoxBorder";
            this.txtemp_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_no.ForeColor = System.Drawing.Color.Black;
            this.txtemp_no.Location = new System.Drawing.Point(32, 78);
            this.txtemp_no.Name = "txtemp_no";
            this.txtemp_no.Size = new System.Drawing.Size(215, 21);
            this.txtemp_no.TabIndex = 2;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Blue;
            this.labelX3.Location = new System.Drawing.Point(32, 55);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "工号";
            // 
            // txtemp_name
            // 
            this.txtemp_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtemp_name.Border.Class = "TextBoxBorder";
            this.txtemp_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_name.ForeColor = System.Drawing.Color.Black;
            this.txtemp_name.Location = new System.Drawing.Point(252, 30);
            this.txtemp_name.Name = "txtemp_name";
            this.txtemp_name.Size = new System.Drawing.Size(143, 21);
            this.txtemp_name.TabIndex = 1;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(258, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "姓名";
            // 
            // cbtvdept_sn
            // 
            this.cbtvdept_sn.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cbtvdept_sn.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvdept_sn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvdept_sn.ButtonDropDown.Visible = true;
            this.cbtvdept_sn.Location = new System.Drawing.Point(31, 30);
            this.cbtvdept_sn.Name = "cbtvdept_sn";
            this.cbtvdept_sn.Size = new System.Drawing.Size(215, 23);
            this.cbtvdept_sn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbtvdept_sn.TabIndex = 0;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Blue;
            this.labelX1.Location = new System.Drawing.Point(31, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "部门";
            // 
            // gpnlDetail
            // 
            this.gpnlDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.gpnlDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpnlDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpnlDetail.Controls.Add(this.txtremark);
            this.gpnlDetail.Controls.Add(this.labelX22);
            this.gpnlDetail.Controls.Add(this.txtaddress);
            this.gpnlDetail.Controls.Add(this.labelX21);
            this.gpnlDetail.Controls.Add(this.dtleavedate);
            this.gpnlDetail.Controls.Add(this.labelX20);
            this.gpnlDetail.Controls.Add(this.cbeducation);
            this.gpnlDetail.Controls.Add(this.labelX19);
            this.gpnlDetail.Controls.Add(this.cbbirthplace);
            this.gpnlDetail.Controls.Add(this.labelX18);
            this.gpnlDetail.Controls.Add(this.dtenterdate);
            this.gpnlDetail.Controls.Add(this.labelX17);
            this.gpnlDetail.Controls.Add(this.cbnation);
            this.gpnlDetail.Controls.Add(this.labelX16);
            this.gpnlDetail.Controls.Add(this.dtbirthdate);
            this.gpnlDetail.Controls.Add(this.labelX15);
            this.gpnlDetail.Controls.Add(this.txtidcard);
            this.gpnlDetail.Controls.Add(this.labelX14);
            this.gpnlDetail.Controls.Add(this.txttelphone);
            this.gpnlDetail.Controls.Add(this.labelX13);
            this.gpnlDetail.Controls.Add(this.txtpoliticalstatus);
            this.gpnlDetail.Controls.Add(this.labelX12);
            this.gpnlDetail.Controls.Add(this.txtjobname);
            this.gpnlDetail.Controls.Add(this.labelX11);
            this.gpnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpnlDetail.Location = new System.Drawing.Point(0, 241);
            this.gpnlDetail.Name = "gpnlDetail";
            this.gpnlDetail.Size = new System.Drawing.Size(710, 268);
            // 
            // 
            // 
            this.gpnlDetail.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpnlDetail.Style.BackColorGradientAngle = 90;
            this.gpnlDetail.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpnlDetail.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnlDetail.Style.BorderBottomWidth = 1;
            this.gpnlDetail.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpnlDetail.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnlDetail.Style.BorderLeftWidth = 1;
            this.gpnlDetail.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnlDetail.Style.BorderRightWidth = 1;
            this.gpnlDetail.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnlDetail.Style.BorderTopWidth = 1;
            this.gpnlDetail.Style.CornerDiameter = 4;
            this.gpnlDetail.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpnlDetail.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.gpnlDetail.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpnlDetail.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpnlDetail.TabIndex = 1;
            this.gpnlDetail.Text = "详细信息";
            // 
            // txtremark
            // 
            this.txtremark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtremark.Border.Class = "TextBoxBorder";
            this.txtremark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtremark.ForeColor = System.Drawing.Color.Black;
            this.txtremark.Location = new System.Drawing.Point(367, 127);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(313, 71);
            this.txtremark.TabIndex = 20;
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(367, 104);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(75, 23);
            this.labelX22.TabIndex = 31;
            this.labelX22.Text = "备注";
            // 
            // txtaddress
            // 
            this.txtaddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtaddress.Border.Class = "TextBoxBorder";
            this.txtaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtaddress.ForeColor = System.Drawing.Color.Black;
            this.txtaddress.Location = new System.Drawing.Point(367, 77);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(313, 21);
            this.txtaddress.TabIndex = 19;
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(367, 54);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(75, 23);
            this.labelX21.TabIndex = 29;
            this.labelX21.Text = "现住址";
            // 
            // dtleavedate
            // 
            // 
            // 
            // 
            this.dtleavedate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtleavedate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtleavedate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtleavedate.ButtonDropDown.Visible = true;
            this.dtleavedate.IsPopupCalendarOpen = false;
            this.dtleavedate.Location = new System.Drawing.Point(530, 27);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtleavedate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtleavedate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtleavedate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtleavedate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtleavedate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dtleavedate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtleavedate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dtleavedate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtleavedate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtleavedate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtleavedate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtleavedate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtleavedate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtleavedate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtleavedate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtleavedate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtleavedate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtleavedate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtleavedate.MonthCalendar.TodayButtonVisible = true;
            this.dtleavedate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtleavedate.Name = "dtleavedate";
            this.dtleavedate.Size = new System.Drawing.Size(150, 21);
            this.dtleavedate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.dtleavedate.TabIndex = 21;
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(530, 3);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(75, 23);
            this.labelX20.TabIndex = 27;
            this.labelX20.Text = "离职日期";
            // 
            // cbeducation
            // 
            this.cbeducation.DisplayMember = "Text";
            this.cbeducation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbeducation.FormattingEnabled = true;
            this.cbeducation.ItemHeight = 15;
            this.cbeducation.Location = new System.Drawing.Point(202, 177);
            this.cbeducation.Name = "cbeducation";
            this.cbeducation.Size = new System.Drawing.Size(150, 21);
            this.cbeducation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbeducation.TabIndex = 17;
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(202, 154);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(75, 23);
            this.labelX19.TabIndex = 25;
            this.labelX19.Text = "学历";
            // 
            // cbbirthplace
            // 
            this.cbbirthplace.DisplayMember = "Text";
            this.cbbirthplace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbirthplace.FormattingEnabled = true;
            this.cbbirthplace.ItemHeight = 15;
            this.cbbirthplace.Location = new System.Drawing.Point(202, 127);
            this.cbbirthplace.Name = "cbbirthplace";
            this.cbbirthplace.Size = new System.Drawing.Size(150, 21);
            this.cbbirthplace.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbbirthplace.TabIndex = 16;
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(202, 104);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(75, 23);
            this.labelX18.TabIndex = 23;
            this.labelX18.Text = "籍贯";
            // 
            // dtenterdate
            // 
            // 
            // 
            // 
            this.dtenterdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtenterdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenterdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtenterdate.ButtonDropDown.Visible = true;
            this.dtenterdate.IsPopupCalendarOpen = false;
            this.dtenterdate.Location = new System.Drawing.Point(367, 27);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtenterdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtenterdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenterdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtenterdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtenterdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dtenterdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtenterdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dtenterdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtenterdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtenterdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtenterdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenterdate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtenterdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtenterdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtenterdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtenterdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtenterdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtenterdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtenterdate.MonthCalendar.TodayButtonVisible = true;
            this.dtenterdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtenterdate.Name = "dtenterdate";
            this.dtenterdate.Size = new System.Drawing.Size(150, 21);
            this.dtenterdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.dtenterdate.TabIndex = 18;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(367, 3);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(75, 23);
            this.labelX17.TabIndex = 21;
            this.labelX17.Text = "入职日期";
            // 
            // cbnation
            // 
            this.cbnation.DisplayMember = "Text";
            this.cbnation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbnation.FormattingEnabled = true;
            this.cbnation.ItemHeight = 15;
            this.cbnation.Location = new System.Drawing.Point(202, 77);
            this.cbnation.Name = "cbnation";
            this.cbnation.Size = new System.Drawing.Size(150, 21);
            this.cbnation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbnation.TabIndex = 15;
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(202, 54);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(75, 23);
            this.labelX16.TabIndex = 19;
            this.labelX16.Text = "民族";
            // 
            // dtbirthdate
            // 
            // 
            // 
            // 
            this.dtbirthdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbirthdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbirthdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbirthdate.ButtonDropDown.Visible = true;
            this.dtbirthdate.IsPopupCalendarOpen = false;
            this.dtbirthdate.Location = new System.Drawing.Point(202, 27);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtbirthdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtbirthdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbirthdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbirthdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtbirthdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dtbirthdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbirthdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dtbirthdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbirthdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtbirthdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbirthdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbirthdate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbirthdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbirthdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtbirthdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbirthdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbirthdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbirthdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbirthdate.MonthCalendar.TodayButtonVisible = true;
            this.dtbirthdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbirthdate.Name = "dtbirthdate";
            this.dtbirthdate.Size = new System.Drawing.Size(150, 21);
            this.dtbirthdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.dtbirthdate.TabIndex = 14;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(209, 4);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(75, 23);
            this.labelX15.TabIndex = 17;
            this.labelX15.Text = "出生年月";
            // 
            // txtidcard
            // 
            this.txtidcard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtidcard.Border.Class = "TextBoxBorder";
            this.txtidcard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtidcard.ForeColor = System.Drawing.Color.Black;
            this.txtidcard.Location = new System.Drawing.Point(31, 177);
            this.txtidcard.Name = "txtidcard";
            this.txtidcard.Size = new System.Drawing.Size(150, 21);
            this.txtidcard.TabIndex = 13;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(31, 154);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(75, 23);
            this.labelX14.TabIndex = 14;
            this.labelX14.Text = "身份证号";
            // 
            // txttelphone
            // 
            this.txttelphone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txttelphone.Border.Class = "TextBoxBorder";
            this.txttelphone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttelphone.ForeColor = System.Drawing.Color.Black;
            this.txttelphone.Location = new System.Drawing.Point(32, 127);
            this.txttelphone.Name = "txttelphone";
            this.txttelphone.Size = new System.Drawing.Size(150, 21);
            this.txttelphone.TabIndex = 12;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(32, 104);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(75, 23);
            this.labelX13.TabIndex = 12;
            this.labelX13.Text = "电话号码";
            // 
            // txtpoliticalstatus
            // 
            this.txtpoliticalstatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtpoliticalstatus.Border.Class = "TextBoxBorder";
            this.txtpoliticalstatus.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtpoliticalstatus.ForeColor = System.Drawing.Color.Black;
            this.txtpoliticalstatus.Location = new System.Drawing.Point(32, 77);
            this.txtpoliticalstatus.Name = "txtpoliticalstatus";
            this.txtpoliticalstatus.Size = new System.Drawing.Size(150, 21);
            this.txtpoliticalstatus.TabIndex = 11;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(32, 54);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.TabIndex = 10;
            this.labelX12.Text = "政治面貌";
            // 
            // txtjobname
            // 
            this.txtjobname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtjobname.Border.Class = "TextBoxBorder";
            this.txtjobname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtjobname.ForeColor = System.Drawing.Color.Black;
            this.txtjobname.Location = new System.Drawing.Point(31, 27);
            this.txtjobname.Name = "txtjobname";
            this.txtjobname.Size = new System.Drawing.Size(150, 21);
            this.txtjobname.TabIndex = 10;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(31, 4);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 8;
            this.labelX11.Text = "职位";
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "jpg(*.jpg)|*.jpg|png(*.png)|*.png|gif(*.gif)|*.gif";
            // 
            // btnGetFingerPrint
            // 
            this.btnGetFingerPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetFingerPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGetFingerPrint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetFingerPrint.Location = new System.Drawing.Point(35, 6);
            this.btnGetFingerPrint.Name = "btnGetFingerPrint";
            this.btnGetFingerPrint.Size = new System.Drawing.Size(96, 28);
            this.btnGetFingerPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnGetFingerPrint.TabIndex = 6;
            this.btnGetFingerPrint.Text = "采集指纹";
            this.btnGetFingerPrint.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // FEmployeeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(710, 549);
            this.DoubleBuffered = true;
            this.Name = "FEmployeeEdit";
            this.Text = "员工资料";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.gpnlBase.ResumeLayout(false);
            this.gpnlBase.PerformLayout();
            this.pnlImg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtcard_enddate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcard_begindate)).EndInit();
            this.gpnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtleavedate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenterdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbirthdate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gpnlDetail;
        private DevComponents.DotNetBar.Controls.GroupPanel gpnlBase;
        private DevComponents.DotNetBar.Controls.TextBoxX txtopen_password;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtcard_enddate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtcard_begindate;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckisKq;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.RadioButton rbfemale;
        private System.Windows.Forms.RadioButton rbmale;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_name;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept_sn;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx pnlImg;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.ButtonX btnLoad;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ReflectionImage rimg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtremark;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtaddress;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtleavedate;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbeducation;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbirthplace;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtenterdate;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbnation;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbirthdate;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtidcard;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txttelphone;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpoliticalstatus;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtjobname;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtimg_path;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcard_no;
        private DevComponents.DotNetBar.ButtonX btnGetFingerPrint;

    }
}
