namespace DoorKq.KQ
{
    partial class UCShiftDef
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gpRule = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.itlate_absence_limit = new DevComponents.Editors.IntegerInput();
            this.itlate_limit = new DevComponents.Editors.IntegerInput();
            this.itovertime_limit = new DevComponents.Editors.IntegerInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbearly_absence_days = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.itearly_absence_limit = new DevComponents.Editors.IntegerInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.itearly_limit = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cblate_absence_days = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlTwo = new DevComponents.DotNetBar.PanelEx();
            this.dtout_time2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtin_time2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.itahead2 = new DevComponents.Editors.IntegerInput();
            this.itdelay2 = new DevComponents.Editors.IntegerInput();
            this.pnlOne = new DevComponents.DotNetBar.PanelEx();
            this.dtout_time1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtin_time1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.itahead1 = new DevComponents.Editors.IntegerInput();
            this.itdelay1 = new DevComponents.Editors.IntegerInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.gpShift = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rbFour = new System.Windows.Forms.RadioButton();
            this.rbTwo = new System.Windows.Forms.RadioButton();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.gpRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itlate_absence_limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itlate_limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itovertime_limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itearly_absence_limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itearly_limit)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.pnlTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtout_time2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtin_time2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itahead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itdelay2)).BeginInit();
            this.pnlOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtout_time1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtin_time1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itahead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itdelay1)).BeginInit();
            this.gpShift.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.Size = new System.Drawing.Size(663, 44);
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // gpRule
            // 
            this.gpRule.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpRule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpRule.Controls.Add(this.itlate_absence_limit);
            this.gpRule.Controls.Add(this.itlate_limit);
            this.gpRule.Controls.Add(this.itovertime_limit);
            this.gpRule.Controls.Add(this.labelX5);
            this.gpRule.Controls.Add(this.cbearly_absence_days);
            this.gpRule.Controls.Add(this.itearly_absence_limit);
            this.gpRule.Controls.Add(this.labelX3);
            this.gpRule.Controls.Add(this.itearly_limit);
            this.gpRule.Controls.Add(this.labelX4);
            this.gpRule.Controls.Add(this.cblate_absence_days);
            this.gpRule.Controls.Add(this.labelX2);
            this.gpRule.Controls.Add(this.labelX1);
            this.gpRule.Location = new System.Drawing.Point(7, 5);
            this.gpRule.Name = "gpRule";
            this.gpRule.Size = new System.Drawing.Size(638, 269);
            this.gpRule.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpRule.Style.BackColorGradientAngle = 90;
            this.gpRule.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpRule.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpRule.Style.BorderBottomWidth = 1;
            this.gpRule.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpRule.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpRule.Style.BorderLeftWidth = 1;
            this.gpRule.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpRule.Style.BorderRightWidth = 1;
            this.gpRule.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpRule.Style.BorderTopWidth = 1;
            this.gpRule.Style.CornerDiameter = 4;
            this.gpRule.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpRule.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.gpRule.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpRule.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpRule.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpRule.TabIndex = 3;
            // 
            // itlate_absence_limit
            // 
            this.itlate_absence_limit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itlate_absence_limit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itlate_absence_limit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itlate_absence_limit.Location = new System.Drawing.Point(17, 76);
            this.itlate_absence_limit.MinValue = 0;
            this.itlate_absence_limit.Name = "itlate_absence_limit";
            this.itlate_absence_limit.ShowUpDown = true;
            this.itlate_absence_limit.Size = new System.Drawing.Size(80, 21);
            this.itlate_absence_limit.TabIndex = 13;
            // 
            // itlate_limit
            // 
            this.itlate_limit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itlate_limit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itlate_limit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itlate_limit.Location = new System.Drawing.Point(17, 25);
            this.itlate_limit.MinValue = 0;
            this.itlate_limit.Name = "itlate_limit";
            this.itlate_limit.ShowUpDown = true;
            this.itlate_limit.Size = new System.Drawing.Size(80, 21);
            this.itlate_limit.TabIndex = 12;
            // 
            // itovertime_limit
            // 
            this.itovertime_limit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itovertime_limit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itovertime_limit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itovertime_limit.Location = new System.Drawing.Point(17, 229);
            this.itovertime_limit.MinValue = 0;
            this.itovertime_limit.Name = "itovertime_limit";
            this.itovertime_limit.ShowUpDown = true;
            this.itovertime_limit.Size = new System.Drawing.Size(80, 21);
            this.itovertime_limit.TabIndex = 11;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(17, 205);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(155, 18);
            this.labelX5.TabIndex = 10;
            this.labelX5.Text = "下班后多少分钟刷卡计加班";
            // 
            // cbearly_absence_days
            // 
            this.cbearly_absence_days.DisplayMember = "Text";
            this.cbearly_absence_days.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbearly_absence_days.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbearly_absence_days.FormattingEnabled = true;
            this.cbearly_absence_days.ItemHeight = 15;
            this.cbearly_absence_days.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
            this.cbearly_absence_days.Location = new System.Drawing.Point(103, 178);
            this.cbearly_absence_days.Name = "cbearly_absence_days";
            this.cbearly_absence_days.Size = new System.Drawing.Size(59, 21);
            this.cbearly_absence_days.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbearly_absence_days.TabIndex = 9;
            this.cbearly_absence_days.Tag = "decimal";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "0";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "0.5";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "1";
            // 
            // itearly_absence_limit
            // 
            this.itearly_absence_limit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itearly_absence_limit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itearly_absence_limit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itearly_absence_limit.Location = new System.Drawing.Point(17, 178);
            this.itearly_absence_limit.MinValue = 0;
            this.itearly_absence_limit.Name = "itearly_absence_limit";
            this.itearly_absence_limit.ShowUpDown = true;
            this.itearly_absence_limit.Size = new System.Drawing.Size(80, 21);
            this.itearly_absence_limit.TabIndex = 8;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(17, 154);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(155, 18);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "早退多少分钟计旷工多少天";
            // 
            // itearly_limit
            // 
            this.itearly_limit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itearly_limit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itearly_limit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itearly_limit.Location = new System.Drawing.Point(17, 127);
            this.itearly_limit.MinValue = 0;
            this.itearly_limit.Name = "itearly_limit";
            this.itearly_limit.ShowUpDown = true;
            this.itearly_limit.Size = new System.Drawing.Size(80, 21);
            this.itearly_limit.TabIndex = 6;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(17, 103);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(130, 18);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "早退多少分钟不计早退";
            // 
            // cblate_absence_days
            // 
            this.cblate_absence_days.DisplayMember = "Text";
            this.cblate_absence_days.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cblate_absence_days.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cblate_absence_days.FormattingEnabled = true;
            this.cblate_absence_days.ItemHeight = 15;
            this.cblate_absence_days.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cblate_absence_days.Location = new System.Drawing.Point(103, 76);
            this.cblate_absence_days.Name = "cblate_absence_days";
            this.cblate_absence_days.Size = new System.Drawing.Size(59, 21);
            this.cblate_absence_days.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cblate_absence_days.TabIndex = 4;
            this.cblate_absence_days.Tag = "decimal";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "0";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "0.5";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "1";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(17, 52);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(155, 18);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "迟到多少分钟计旷工多少天";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(17, 1);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(130, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "迟到多少分钟不计迟到";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.pnlTwo);
            this.groupPanel1.Controls.Add(this.pnlOne);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Location = new System.Drawing.Point(18, 25);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(594, 157);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 6;
            // 
            // pnlTwo
            // 
            this.pnlTwo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTwo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTwo.Controls.Add(this.dtout_time2);
            this.pnlTwo.Controls.Add(this.dtin_time2);
            this.pnlTwo.Controls.Add(this.labelX11);
            this.pnlTwo.Controls.Add(this.itahead2);
            this.pnlTwo.Controls.Add(this.itdelay2);
            this.pnlTwo.Location = new System.Drawing.Point(12, 91);
            this.pnlTwo.Name = "pnlTwo";
            this.pnlTwo.Size = new System.Drawing.Size(565, 44);
            this.pnlTwo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTwo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTwo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlTwo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTwo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlTwo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTwo.Style.GradientAngle = 90;
            this.pnlTwo.TabIndex = 25;
            // 
            // dtout_time2
            // 
            this.dtout_time2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtout_time2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtout_time2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtout_time2.ButtonDropDown.Visible = true;
            this.dtout_time2.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            this.dtout_time2.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dtout_time2.IsPopupCalendarOpen = false;
            this.dtout_time2.Location = new System.Drawing.Point(176, 12);
            this.dtout_time2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtout_time2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtout_time2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtout_time2.MonthCalendar.ClearButtonVisible = true;
            this.dtout_time2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtout_time2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtout_time2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtout_time2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtout_time2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtout_time2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtout_time2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtout_time2.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtout_time2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtout_time2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtout_time2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtout_time2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtout_time2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtout_time2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtout_time2.MonthCalendar.TodayButtonVisible = true;
            this.dtout_time2.MonthCalendar.Visible = false;
            this.dtout_time2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtout_time2.Name = "dtout_time2";
            this.dtout_time2.Size = new System.Drawing.Size(73, 21);
            this.dtout_time2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtout_time2.TabIndex = 18;
            this.dtout_time2.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // dtin_time2
            // 
            this.dtin_time2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtin_time2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtin_time2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtin_time2.ButtonDropDown.Visible = true;
            this.dtin_time2.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            this.dtin_time2.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dtin_time2.IsPopupCalendarOpen = false;
            this.dtin_time2.Location = new System.Drawing.Point(52, 12);
            this.dtin_time2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtin_time2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtin_time2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtin_time2.MonthCalendar.ClearButtonVisible = true;
            this.dtin_time2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtin_time2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtin_time2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtin_time2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtin_time2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtin_time2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtin_time2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtin_time2.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtin_time2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtin_time2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtin_time2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtin_time2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtin_time2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtin_time2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtin_time2.MonthCalendar.TodayButtonVisible = true;
            this.dtin_time2.MonthCalendar.Visible = false;
            this.dtin_time2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtin_time2.Name = "dtin_time2";
            this.dtin_time2.Size = new System.Drawing.Size(73, 21);
            this.dtin_time2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtin_time2.TabIndex = 17;
            this.dtin_time2.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(20, 15);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(13, 16);
            this.labelX11.TabIndex = 21;
            this.labelX11.Text = "2";
            // 
            // itahead2
            // 
            this.itahead2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itahead2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itahead2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itahead2.Location = new System.Drawing.Point(308, 12);
            this.itahead2.MinValue = 0;
            this.itahead2.Name = "itahead2";
            this.itahead2.ShowUpDown = true;
            this.itahead2.Size = new System.Drawing.Size(80, 21);
            this.itahead2.TabIndex = 19;
            // 
            // itdelay2
            // 
            this.itdelay2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itdelay2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itdelay2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itdelay2.Location = new System.Drawing.Point(428, 12);
            this.itdelay2.MinValue = 0;
            this.itdelay2.Name = "itdelay2";
            this.itdelay2.ShowUpDown = true;
            this.itdelay2.Size = new System.Drawing.Size(80, 21);
            this.itdelay2.TabIndex = 20;
            // 
            // pnlOne
            // 
            this.pnlOne.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOne.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlOne.Controls.Add(this.dtout_time1);
            this.pnlOne.Controls.Add(this.dtin_time1);
            this.pnlOne.Controls.Add(this.itahead1);
            this.pnlOne.Controls.Add(this.itdelay1);
            this.pnlOne.Controls.Add(this.labelX10);
            this.pnlOne.Location = new System.Drawing.Point(12, 42);
            this.pnlOne.Name = "pnlOne";
            this.pnlOne.Size = new System.Drawing.Size(565, 49);
            this.pnlOne.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOne.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlOne.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlOne.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOne.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlOne.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlOne.Style.GradientAngle = 90;
            this.pnlOne.TabIndex = 24;
            // 
            // dtout_time1
            // 
            this.dtout_time1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtout_time1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtout_time1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtout_time1.ButtonDropDown.Visible = true;
            this.dtout_time1.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            this.dtout_time1.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dtout_time1.IsPopupCalendarOpen = false;
            this.dtout_time1.Location = new System.Drawing.Point(176, 13);
            this.dtout_time1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtout_time1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtout_time1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtout_time1.MonthCalendar.ClearButtonVisible = true;
            this.dtout_time1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtout_time1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtout_time1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtout_time1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtout_time1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtout_time1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtout_time1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtout_time1.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtout_time1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtout_time1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtout_time1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtout_time1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtout_time1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtout_time1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtout_time1.MonthCalendar.TodayButtonVisible = true;
            this.dtout_time1.MonthCalendar.Visible = false;
            this.dtout_time1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtout_time1.Name = "dtout_time1";
            this.dtout_time1.Size = new System.Drawing.Size(73, 21);
            this.dtout_time1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtout_time1.TabIndex = 1;
            this.dtout_time1.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // dtin_time1
            // 
            this.dtin_time1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtin_time1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtin_time1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtin_time1.ButtonDropDown.Visible = true;
            this.dtin_time1.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            this.dtin_time1.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dtin_time1.IsPopupCalendarOpen = false;
            this.dtin_time1.Location = new System.Drawing.Point(52, 13);
            this.dtin_time1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtin_time1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtin_time1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtin_time1.MonthCalendar.ClearButtonVisible = true;
            this.dtin_time1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtin_time1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtin_time1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtin_time1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtin_time1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtin_time1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtin_time1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtin_time1.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtin_time1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtin_time1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtin_time1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtin_time1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtin_time1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtin_time1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtin_time1.MonthCalendar.TodayButtonVisible = true;
            this.dtin_time1.MonthCalendar.Visible = false;
            this.dtin_time1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtin_time1.Name = "dtin_time1";
            this.dtin_time1.Size = new System.Drawing.Size(73, 21);
            this.dtin_time1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtin_time1.TabIndex = 0;
            this.dtin_time1.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // itahead1
            // 
            this.itahead1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itahead1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itahead1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itahead1.Location = new System.Drawing.Point(308, 13);
            this.itahead1.MinValue = 0;
            this.itahead1.Name = "itahead1";
            this.itahead1.ShowUpDown = true;
            this.itahead1.Size = new System.Drawing.Size(80, 21);
            this.itahead1.TabIndex = 14;
            // 
            // itdelay1
            // 
            this.itdelay1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.itdelay1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itdelay1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.itdelay1.Location = new System.Drawing.Point(428, 13);
            this.itdelay1.MinValue = 0;
            this.itdelay1.Name = "itdelay1";
            this.itdelay1.ShowUpDown = true;
            this.itdelay1.Size = new System.Drawing.Size(80, 21);
            this.itdelay1.TabIndex = 15;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(17, 18);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(13, 16);
            this.labelX10.TabIndex = 16;
            this.labelX10.Text = "1";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(451, 9);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(31, 18);
            this.labelX9.TabIndex = 9;
            this.labelX9.Text = "推迟";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(335, 9);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(31, 18);
            this.labelX8.TabIndex = 8;
            this.labelX8.Text = "提前";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(193, 9);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(31, 18);
            this.labelX7.TabIndex = 7;
            this.labelX7.Text = "下班";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(69, 9);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(31, 18);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "上班";
            // 
            // gpShift
            // 
            this.gpShift.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpShift.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpShift.Controls.Add(this.groupPanel1);
            this.gpShift.Controls.Add(this.rbFour);
            this.gpShift.Controls.Add(this.rbTwo);
            this.gpShift.Location = new System.Drawing.Point(7, 282);
            this.gpShift.Name = "gpShift";
            this.gpShift.Size = new System.Drawing.Size(638, 217);
            this.gpShift.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpShift.Style.BackColorGradientAngle = 90;
            this.gpShift.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpShift.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpShift.Style.BorderBottomWidth = 1;
            this.gpShift.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpShift.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpShift.Style.BorderLeftWidth = 1;
            this.gpShift.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpShift.Style.BorderRightWidth = 1;
            this.gpShift.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpShift.Style.BorderTopWidth = 1;
            this.gpShift.Style.CornerDiameter = 4;
            this.gpShift.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpShift.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.gpShift.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpShift.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpShift.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpShift.TabIndex = 4;
            // 
            // rbFour
            // 
            this.rbFour.AutoSize = true;
            this.rbFour.Location = new System.Drawing.Point(353, 3);
            this.rbFour.Name = "rbFour";
            this.rbFour.Size = new System.Drawing.Size(89, 16);
            this.rbFour.TabIndex = 3;
            this.rbFour.TabStop = true;
            this.rbFour.Text = "每天刷4次卡";
            this.rbFour.UseVisualStyleBackColor = true;
            // 
            // rbTwo
            // 
            this.rbTwo.AutoSize = true;
            this.rbTwo.Location = new System.Drawing.Point(98, 3);
            this.rbTwo.Name = "rbTwo";
            this.rbTwo.Size = new System.Drawing.Size(89, 16);
            this.rbTwo.TabIndex = 2;
            this.rbTwo.TabStop = true;
            this.rbTwo.Text = "每天刷2次卡";
            this.rbTwo.UseVisualStyleBackColor = true;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.gpRule);
            this.panelEx3.Controls.Add(this.gpShift);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 44);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(663, 520);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 5;
            // 
            // UCShiftDef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panelEx3);
            this.Name = "UCShiftDef";
            this.Size = new System.Drawing.Size(663, 564);
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.gpRule.ResumeLayout(false);
            this.gpRule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itlate_absence_limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itlate_limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itovertime_limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itearly_absence_limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itearly_limit)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.pnlTwo.ResumeLayout(false);
            this.pnlTwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtout_time2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtin_time2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itahead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itdelay2)).EndInit();
            this.pnlOne.ResumeLayout(false);
            this.pnlOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtout_time1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtin_time1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itahead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itdelay1)).EndInit();
            this.gpShift.ResumeLayout(false);
            this.gpShift.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gpRule;
        private DevComponents.Editors.IntegerInput itlate_absence_limit;
        private DevComponents.Editors.IntegerInput itlate_limit;
        private DevComponents.Editors.IntegerInput itovertime_limit;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbearly_absence_days;
        private DevComponents.Editors.IntegerInput itearly_absence_limit;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.IntegerInput itearly_limit;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cblate_absence_days;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.GroupPanel gpShift;
        private System.Windows.Forms.RadioButton rbFour;
        private System.Windows.Forms.RadioButton rbTwo;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx pnlTwo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtout_time2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtin_time2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.IntegerInput itahead2;
        private DevComponents.Editors.IntegerInput itdelay2;
        private DevComponents.DotNetBar.PanelEx pnlOne;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtout_time1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtin_time1;
        private DevComponents.Editors.IntegerInput itahead1;
        private DevComponents.Editors.IntegerInput itdelay1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
    }
}
