namespace DoorKq.Door
{
    partial class FMacTimeEdit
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.pnlList2 = new DevComponents.DotNetBar.PanelEx();
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlEdit2 = new DevComponents.DotNetBar.PanelEx();
            this.cbmactime3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbmactime2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cbmactime1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.pnlBottom2 = new DevComponents.DotNetBar.PanelEx();
            this.btnSave2 = new DevComponents.DotNetBar.ButtonX();
            this.tabItemMacTimeGroup = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.gbOne = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.dtendtime7 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtbegintime7 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.cbopentype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dtendtime6 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dtbegintime6 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.dtendtime5 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtbegintime5 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtendtime3 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtendtime4 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtbegintime3 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtbegintime4 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtendtime2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.dtbegintime2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.dtendtime1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.dtbegintime1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.mactime_sn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabItemMacTime = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.grid2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.tvMacTimeGroup = new DevComponents.AdvTree.AdvTree();
            this.node2 = new DevComponents.AdvTree.Node();
            this.nodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.pnlBottom3 = new DevComponents.DotNetBar.PanelEx();
            this.btnSave3 = new DevComponents.DotNetBar.ButtonX();
            this.tabItemMacTimeGroupMatch = new DevComponents.DotNetBar.SuperTabItem();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.pnlList2.SuspendLayout();
            this.pnlEdit2.SuspendLayout();
            this.pnlBottom2.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.gbOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime1)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvMacTimeGroup)).BeginInit();
            this.pnlBottom3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 485);
            this.pnlBottom.Size = new System.Drawing.Size(678, 40);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.tabControl);
            this.pnlEdit.Size = new System.Drawing.Size(678, 485);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(550, 6);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(421, 6);
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControl.ControlBox.CloseBox.Name = "";
            this.tabControl.ControlBox.MenuBox.Name = "";
            this.tabControl.ControlBox.Name = "";
            this.tabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl.ControlBox.MenuBox,
            this.tabControl.ControlBox.CloseBox});
            this.tabControl.Controls.Add(this.superTabControlPanel3);
            this.tabControl.Controls.Add(this.superTabControlPanel2);
            this.tabControl.Controls.Add(this.superTabControlPanel1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ForeColor = System.Drawing.Color.Black;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.ReorderTabsEnabled = true;
            this.tabControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 2;
            this.tabControl.Size = new System.Drawing.Size(678, 485);
            this.tabControl.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.TabIndex = 0;
            this.tabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItemMacTime,
            this.tabItemMacTimeGroup,
            this.tabItemMacTimeGroupMatch});
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.pnlList2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(678, 457);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tabItemMacTimeGroup;
            // 
            // pnlList2
            // 
            this.pnlList2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlList2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlList2.Controls.Add(this.grid);
            this.pnlList2.Controls.Add(this.pnlEdit2);
            this.pnlList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList2.Location = new System.Drawing.Point(0, 0);
            this.pnlList2.Name = "pnlList2";
            this.pnlList2.Size = new System.Drawing.Size(678, 457);
            this.pnlList2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlList2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlList2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlList2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlList2.Style.GradientAngle = 90;
            this.pnlList2.TabIndex = 1;
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.AllowRowHeaderResize = true;
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn1.DataPropertyName = "group_sn";
            gridColumn1.HeaderText = "时间组组号";
            gridColumn1.Name = "group_sn";
            gridColumn2.DataPropertyName = "group_mactime";
            gridColumn2.HeaderText = "所含时间段";
            gridColumn2.Name = "group_mactime";
            gridColumn2.Width = 200;
            this.grid.PrimaryGrid.Columns.Add(gridColumn1);
            this.grid.PrimaryGrid.Columns.Add(gridColumn2);
            this.grid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.grid.Size = new System.Drawing.Size(421, 457);
            this.grid.TabIndex = 16;
            this.grid.Text = "superGridControl1";
            // 
            // pnlEdit2
            // 
            this.pnlEdit2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlEdit2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlEdit2.Controls.Add(this.cbmactime3);
            this.pnlEdit2.Controls.Add(this.labelX9);
            this.pnlEdit2.Controls.Add(this.cbmactime2);
            this.pnlEdit2.Controls.Add(this.labelX16);
            this.pnlEdit2.Controls.Add(this.cbmactime1);
            this.pnlEdit2.Controls.Add(this.labelX19);
            this.pnlEdit2.Controls.Add(this.pnlBottom2);
            this.pnlEdit2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEdit2.Location = new System.Drawing.Point(421, 0);
            this.pnlEdit2.Name = "pnlEdit2";
            this.pnlEdit2.Size = new System.Drawing.Size(257, 457);
            this.pnlEdit2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit2.Style.GradientAngle = 90;
            this.pnlEdit2.TabIndex = 15;
            // 
            // cbmactime3
            // 
            this.cbmactime3.DisplayMember = "Text";
            this.cbmactime3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime3.FormattingEnabled = true;
            this.cbmactime3.ItemHeight = 15;
            this.cbmactime3.Location = new System.Drawing.Point(22, 243);
            this.cbmactime3.Name = "cbmactime3";
            this.cbmactime3.Size = new System.Drawing.Size(86, 21);
            this.cbmactime3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbmactime3.TabIndex = 13;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(23, 222);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(50, 18);
            this.labelX9.TabIndex = 12;
            this.labelX9.Text = "时间段3";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbmactime2
            // 
            this.cbmactime2.DisplayMember = "Text";
            this.cbmactime2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime2.FormattingEnabled = true;
            this.cbmactime2.ItemHeight = 15;
            this.cbmactime2.Location = new System.Drawing.Point(23, 170);
            this.cbmactime2.Name = "cbmactime2";
            this.cbmactime2.Size = new System.Drawing.Size(86, 21);
            this.cbmactime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbmactime2.TabIndex = 11;
            this.cbmactime2.SelectedIndexChanged += new System.EventHandler(this.cbmactime2_SelectedIndexChanged);
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(23, 149);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(50, 18);
            this.labelX16.TabIndex = 10;
            this.labelX16.Text = "时间段2";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX16.Click += new System.EventHandler(this.labelX16_Click);
            // 
            // cbmactime1
            // 
            this.cbmactime1.DisplayMember = "Text";
            this.cbmactime1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime1.FormattingEnabled = true;
            this.cbmactime1.ItemHeight = 15;
            this.cbmactime1.Location = new System.Drawing.Point(23, 100);
            this.cbmactime1.Name = "cbmactime1";
            this.cbmactime1.Size = new System.Drawing.Size(86, 21);
            this.cbmactime1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbmactime1.TabIndex = 9;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(27, 79);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(50, 18);
            this.labelX19.TabIndex = 8;
            this.labelX19.Text = "时间段1";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pnlBottom2
            // 
            this.pnlBottom2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBottom2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBottom2.Controls.Add(this.btnSave2);
            this.pnlBottom2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom2.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom2.Name = "pnlBottom2";
            this.pnlBottom2.Size = new System.Drawing.Size(257, 60);
            this.pnlBottom2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom2.Style.GradientAngle = 90;
            this.pnlBottom2.TabIndex = 0;
            // 
            // btnSave2
            // 
            this.btnSave2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSave2.Location = new System.Drawing.Point(77, 13);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(100, 35);
            this.btnSave2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave2.TabIndex = 0;
            this.btnSave2.Text = "保存";
            this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
            // 
            // tabItemMacTimeGroup
            // 
            this.tabItemMacTimeGroup.AttachedControl = this.superTabControlPanel2;
            this.tabItemMacTimeGroup.GlobalItem = false;
            this.tabItemMacTimeGroup.Name = "tabItemMacTimeGroup";
            this.tabItemMacTimeGroup.Text = "时间组";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.gbOne);
            this.superTabControlPanel1.Controls.Add(this.mactime_sn);
            this.superTabControlPanel1.Controls.Add(this.labelX1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(678, 457);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabItemMacTime;
            // 
            // gbOne
            // 
            this.gbOne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.gbOne.CanvasColor = System.Drawing.SystemColors.Control;
            this.gbOne.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gbOne.Controls.Add(this.labelX17);
            this.gbOne.Controls.Add(this.dtendtime7);
            this.gbOne.Controls.Add(this.dtbegintime7);
            this.gbOne.Controls.Add(this.labelX18);
            this.gbOne.Controls.Add(this.labelX10);
            this.gbOne.Controls.Add(this.labelX8);
            this.gbOne.Controls.Add(this.labelX11);
            this.gbOne.Controls.Add(this.labelX12);
            this.gbOne.Controls.Add(this.cbopentype);
            this.gbOne.Controls.Add(this.dtendtime6);
            this.gbOne.Controls.Add(this.labelX7);
            this.gbOne.Controls.Add(this.dtbegintime6);
            this.gbOne.Controls.Add(this.labelX6);
            this.gbOne.Controls.Add(this.dtendtime5);
            this.gbOne.Controls.Add(this.labelX5);
            this.gbOne.Controls.Add(this.dtbegintime5);
            this.gbOne.Controls.Add(this.dtendtime3);
            this.gbOne.Controls.Add(this.dtendtime4);
            this.gbOne.Controls.Add(this.dtbegintime3);
            this.gbOne.Controls.Add(this.dtbegintime4);
            this.gbOne.Controls.Add(this.dtendtime2);
            this.gbOne.Controls.Add(this.labelX13);
            this.gbOne.Controls.Add(this.dtbegintime2);
            this.gbOne.Controls.Add(this.labelX14);
            this.gbOne.Controls.Add(this.dtendtime1);
            this.gbOne.Controls.Add(this.labelX15);
            this.gbOne.Controls.Add(this.dtbegintime1);
            this.gbOne.Controls.Add(this.labelX4);
            this.gbOne.Controls.Add(this.labelX3);
            this.gbOne.Controls.Add(this.labelX2);
            this.gbOne.Location = new System.Drawing.Point(17, 58);
            this.gbOne.Name = "gbOne";
            this.gbOne.Size = new System.Drawing.Size(645, 387);
            this.gbOne.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gbOne.Style.BackColorGradientAngle = 90;
            this.gbOne.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gbOne.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbOne.Style.BorderBottomWidth = 1;
            this.gbOne.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gbOne.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbOne.Style.BorderLeftWidth = 1;
            this.gbOne.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbOne.Style.BorderRightWidth = 1;
            this.gbOne.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbOne.Style.BorderTopWidth = 1;
            this.gbOne.Style.CornerDiameter = 4;
            this.gbOne.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gbOne.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gbOne.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gbOne.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gbOne.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gbOne.TabIndex = 5;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(90, 326);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(26, 16);
            this.labelX17.TabIndex = 32;
            this.labelX17.Text = "...";
            // 
            // dtendtime7
            // 
            this.dtendtime7.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtendtime7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime7.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtendtime7.ButtonDropDown.Visible = true;
            this.dtendtime7.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtendtime7.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtendtime7.IsPopupCalendarOpen = false;
            this.dtendtime7.Location = new System.Drawing.Point(127, 326);
            this.dtendtime7.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtendtime7.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime7.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtendtime7.MonthCalendar.ClearButtonVisible = true;
            this.dtendtime7.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtendtime7.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime7.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtendtime7.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtendtime7.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtendtime7.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtendtime7.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime7.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtendtime7.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtendtime7.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtendtime7.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtendtime7.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime7.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtendtime7.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime7.MonthCalendar.TodayButtonVisible = true;
            this.dtendtime7.MonthCalendar.Visible = false;
            this.dtendtime7.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtendtime7.Name = "dtendtime7";
            this.dtendtime7.Size = new System.Drawing.Size(67, 21);
            this.dtendtime7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtendtime7.TabIndex = 31;
            this.dtendtime7.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // dtbegintime7
            // 
            this.dtbegintime7.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegintime7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime7.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegintime7.ButtonDropDown.Visible = true;
            this.dtbegintime7.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtbegintime7.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtbegintime7.IsPopupCalendarOpen = false;
            this.dtbegintime7.Location = new System.Drawing.Point(9, 326);
            this.dtbegintime7.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegintime7.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime7.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegintime7.MonthCalendar.ClearButtonVisible = true;
            this.dtbegintime7.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegintime7.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime7.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegintime7.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegintime7.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegintime7.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegintime7.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime7.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegintime7.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegintime7.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegintime7.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegintime7.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime7.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegintime7.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime7.MonthCalendar.TodayButtonVisible = true;
            this.dtbegintime7.MonthCalendar.Visible = false;
            this.dtbegintime7.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegintime7.Name = "dtbegintime7";
            this.dtbegintime7.Size = new System.Drawing.Size(67, 21);
            this.dtbegintime7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegintime7.TabIndex = 30;
            this.dtbegintime7.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(9, 307);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(44, 18);
            this.labelX18.TabIndex = 29;
            this.labelX18.Text = "星期日";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(90, 278);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(26, 16);
            this.labelX10.TabIndex = 22;
            this.labelX10.Text = "...";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(218, 8);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(93, 18);
            this.labelX8.TabIndex = 24;
            this.labelX8.Text = "时区内通行设置";
            this.labelX8.Visible = false;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(90, 237);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(26, 16);
            this.labelX11.TabIndex = 21;
            this.labelX11.Text = "...";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(90, 183);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(26, 16);
            this.labelX12.TabIndex = 20;
            this.labelX12.Text = "...";
            // 
            // cbopentype
            // 
            this.cbopentype.DisplayMember = "Text";
            this.cbopentype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbopentype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopentype.FormattingEnabled = true;
            this.cbopentype.ItemHeight = 15;
            this.cbopentype.Location = new System.Drawing.Point(218, 31);
            this.cbopentype.Name = "cbopentype";
            this.cbopentype.Size = new System.Drawing.Size(203, 21);
            this.cbopentype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbopentype.TabIndex = 23;
            this.cbopentype.Visible = false;
            // 
            // dtendtime6
            // 
            this.dtendtime6.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtendtime6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime6.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtendtime6.ButtonDropDown.Visible = true;
            this.dtendtime6.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtendtime6.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtendtime6.IsPopupCalendarOpen = false;
            this.dtendtime6.Location = new System.Drawing.Point(127, 278);
            this.dtendtime6.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtendtime6.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime6.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtendtime6.MonthCalendar.ClearButtonVisible = true;
            this.dtendtime6.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtendtime6.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime6.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtendtime6.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtendtime6.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtendtime6.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtendtime6.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime6.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtendtime6.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtendtime6.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtendtime6.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtendtime6.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime6.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtendtime6.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime6.MonthCalendar.TodayButtonVisible = true;
            this.dtendtime6.MonthCalendar.Visible = false;
            this.dtendtime6.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtendtime6.Name = "dtendtime6";
            this.dtendtime6.Size = new System.Drawing.Size(67, 21);
            this.dtendtime6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtendtime6.TabIndex = 19;
            this.dtendtime6.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(90, 127);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(26, 16);
            this.labelX7.TabIndex = 22;
            this.labelX7.Text = "...";
            // 
            // dtbegintime6
            // 
            this.dtbegintime6.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegintime6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime6.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegintime6.ButtonDropDown.Visible = true;
            this.dtbegintime6.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtbegintime6.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtbegintime6.IsPopupCalendarOpen = false;
            this.dtbegintime6.Location = new System.Drawing.Point(9, 278);
            this.dtbegintime6.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegintime6.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime6.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegintime6.MonthCalendar.ClearButtonVisible = true;
            this.dtbegintime6.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegintime6.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime6.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegintime6.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegintime6.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegintime6.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegintime6.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime6.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegintime6.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegintime6.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegintime6.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegintime6.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime6.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegintime6.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime6.MonthCalendar.TodayButtonVisible = true;
            this.dtbegintime6.MonthCalendar.Visible = false;
            this.dtbegintime6.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegintime6.Name = "dtbegintime6";
            this.dtbegintime6.Size = new System.Drawing.Size(67, 21);
            this.dtbegintime6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegintime6.TabIndex = 18;
            this.dtbegintime6.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(90, 86);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(26, 16);
            this.labelX6.TabIndex = 21;
            this.labelX6.Text = "...";
            // 
            // dtendtime5
            // 
            this.dtendtime5.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtendtime5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime5.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtendtime5.ButtonDropDown.Visible = true;
            this.dtendtime5.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtendtime5.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtendtime5.IsPopupCalendarOpen = false;
            this.dtendtime5.Location = new System.Drawing.Point(127, 232);
            this.dtendtime5.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtendtime5.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime5.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtendtime5.MonthCalendar.ClearButtonVisible = true;
            this.dtendtime5.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtendtime5.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime5.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtendtime5.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtendtime5.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtendtime5.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtendtime5.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime5.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtendtime5.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtendtime5.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtendtime5.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtendtime5.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime5.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtendtime5.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime5.MonthCalendar.TodayButtonVisible = true;
            this.dtendtime5.MonthCalendar.Visible = false;
            this.dtendtime5.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtendtime5.Name = "dtendtime5";
            this.dtendtime5.Size = new System.Drawing.Size(67, 21);
            this.dtendtime5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtendtime5.TabIndex = 17;
            this.dtendtime5.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(90, 32);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(26, 16);
            this.labelX5.TabIndex = 20;
            this.labelX5.Text = "...";
            // 
            // dtbegintime5
            // 
            this.dtbegintime5.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegintime5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime5.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegintime5.ButtonDropDown.Visible = true;
            this.dtbegintime5.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtbegintime5.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtbegintime5.IsPopupCalendarOpen = false;
            this.dtbegintime5.Location = new System.Drawing.Point(9, 232);
            this.dtbegintime5.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegintime5.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime5.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegintime5.MonthCalendar.ClearButtonVisible = true;
            this.dtbegintime5.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegintime5.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime5.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegintime5.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegintime5.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegintime5.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegintime5.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime5.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegintime5.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegintime5.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegintime5.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegintime5.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime5.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegintime5.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime5.MonthCalendar.TodayButtonVisible = true;
            this.dtbegintime5.MonthCalendar.Visible = false;
            this.dtbegintime5.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegintime5.Name = "dtbegintime5";
            this.dtbegintime5.Size = new System.Drawing.Size(67, 21);
            this.dtbegintime5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegintime5.TabIndex = 16;
            this.dtbegintime5.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // dtendtime3
            // 
            this.dtendtime3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtendtime3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime3.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtendtime3.ButtonDropDown.Visible = true;
            this.dtendtime3.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtendtime3.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtendtime3.IsPopupCalendarOpen = false;
            this.dtendtime3.Location = new System.Drawing.Point(127, 127);
            this.dtendtime3.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtendtime3.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime3.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtendtime3.MonthCalendar.ClearButtonVisible = true;
            this.dtendtime3.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtendtime3.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime3.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtendtime3.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtendtime3.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtendtime3.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtendtime3.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime3.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtendtime3.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtendtime3.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtendtime3.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtendtime3.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime3.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtendtime3.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime3.MonthCalendar.TodayButtonVisible = true;
            this.dtendtime3.MonthCalendar.Visible = false;
            this.dtendtime3.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtendtime3.Name = "dtendtime3";
            this.dtendtime3.Size = new System.Drawing.Size(67, 21);
            this.dtendtime3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtendtime3.TabIndex = 19;
            this.dtendtime3.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // dtendtime4
            // 
            this.dtendtime4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtendtime4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime4.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtendtime4.ButtonDropDown.Visible = true;
            this.dtendtime4.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtendtime4.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtendtime4.IsPopupCalendarOpen = false;
            this.dtendtime4.Location = new System.Drawing.Point(127, 182);
            this.dtendtime4.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtendtime4.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime4.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtendtime4.MonthCalendar.ClearButtonVisible = true;
            this.dtendtime4.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtendtime4.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime4.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtendtime4.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtendtime4.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtendtime4.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtendtime4.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime4.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtendtime4.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtendtime4.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtendtime4.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtendtime4.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime4.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtendtime4.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime4.MonthCalendar.TodayButtonVisible = true;
            this.dtendtime4.MonthCalendar.Visible = false;
            this.dtendtime4.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtendtime4.Name = "dtendtime4";
            this.dtendtime4.Size = new System.Drawing.Size(67, 21);
            this.dtendtime4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtendtime4.TabIndex = 15;
            this.dtendtime4.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // dtbegintime3
            // 
            this.dtbegintime3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegintime3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime3.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegintime3.ButtonDropDown.Visible = true;
            this.dtbegintime3.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtbegintime3.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtbegintime3.IsPopupCalendarOpen = false;
            this.dtbegintime3.Location = new System.Drawing.Point(9, 127);
            this.dtbegintime3.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegintime3.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime3.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegintime3.MonthCalendar.ClearButtonVisible = true;
            this.dtbegintime3.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegintime3.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime3.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegintime3.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegintime3.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegintime3.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegintime3.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime3.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegintime3.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegintime3.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegintime3.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegintime3.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime3.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegintime3.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime3.MonthCalendar.TodayButtonVisible = true;
            this.dtbegintime3.MonthCalendar.Visible = false;
            this.dtbegintime3.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegintime3.Name = "dtbegintime3";
            this.dtbegintime3.Size = new System.Drawing.Size(67, 21);
            this.dtbegintime3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegintime3.TabIndex = 18;
            this.dtbegintime3.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // dtbegintime4
            // 
            this.dtbegintime4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegintime4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime4.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegintime4.ButtonDropDown.Visible = true;
            this.dtbegintime4.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtbegintime4.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtbegintime4.IsPopupCalendarOpen = false;
            this.dtbegintime4.Location = new System.Drawing.Point(9, 182);
            this.dtbegintime4.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegintime4.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime4.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegintime4.MonthCalendar.ClearButtonVisible = true;
            this.dtbegintime4.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegintime4.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime4.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegintime4.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegintime4.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegintime4.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegintime4.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime4.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegintime4.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegintime4.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegintime4.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegintime4.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime4.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegintime4.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime4.MonthCalendar.TodayButtonVisible = true;
            this.dtbegintime4.MonthCalendar.Visible = false;
            this.dtbegintime4.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegintime4.Name = "dtbegintime4";
            this.dtbegintime4.Size = new System.Drawing.Size(67, 21);
            this.dtbegintime4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegintime4.TabIndex = 14;
            this.dtbegintime4.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // dtendtime2
            // 
            this.dtendtime2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtendtime2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtendtime2.ButtonDropDown.Visible = true;
            this.dtendtime2.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtendtime2.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtendtime2.IsPopupCalendarOpen = false;
            this.dtendtime2.Location = new System.Drawing.Point(127, 81);
            this.dtendtime2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtendtime2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtendtime2.MonthCalendar.ClearButtonVisible = true;
            this.dtendtime2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtendtime2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtendtime2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtendtime2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtendtime2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtendtime2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime2.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtendtime2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtendtime2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtendtime2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtendtime2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtendtime2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime2.MonthCalendar.TodayButtonVisible = true;
            this.dtendtime2.MonthCalendar.Visible = false;
            this.dtendtime2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtendtime2.Name = "dtendtime2";
            this.dtendtime2.Size = new System.Drawing.Size(67, 21);
            this.dtendtime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtendtime2.TabIndex = 17;
            this.dtendtime2.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(9, 259);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(44, 18);
            this.labelX13.TabIndex = 2;
            this.labelX13.Text = "星期六";
            // 
            // dtbegintime2
            // 
            this.dtbegintime2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegintime2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegintime2.ButtonDropDown.Visible = true;
            this.dtbegintime2.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtbegintime2.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtbegintime2.IsPopupCalendarOpen = false;
            this.dtbegintime2.Location = new System.Drawing.Point(9, 81);
            this.dtbegintime2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegintime2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegintime2.MonthCalendar.ClearButtonVisible = true;
            this.dtbegintime2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegintime2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegintime2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegintime2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegintime2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegintime2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime2.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegintime2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegintime2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegintime2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegintime2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegintime2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime2.MonthCalendar.TodayButtonVisible = true;
            this.dtbegintime2.MonthCalendar.Visible = false;
            this.dtbegintime2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegintime2.Name = "dtbegintime2";
            this.dtbegintime2.Size = new System.Drawing.Size(67, 21);
            this.dtbegintime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegintime2.TabIndex = 16;
            this.dtbegintime2.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(9, 209);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(44, 18);
            this.labelX14.TabIndex = 1;
            this.labelX14.Text = "星期五";
            // 
            // dtendtime1
            // 
            this.dtendtime1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtendtime1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtendtime1.ButtonDropDown.Visible = true;
            this.dtendtime1.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtendtime1.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtendtime1.IsPopupCalendarOpen = false;
            this.dtendtime1.Location = new System.Drawing.Point(127, 31);
            this.dtendtime1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtendtime1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtendtime1.MonthCalendar.ClearButtonVisible = true;
            this.dtendtime1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtendtime1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtendtime1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtendtime1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtendtime1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtendtime1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime1.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtendtime1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtendtime1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtendtime1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtendtime1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtendtime1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtendtime1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtendtime1.MonthCalendar.TodayButtonVisible = true;
            this.dtendtime1.MonthCalendar.Visible = false;
            this.dtendtime1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtendtime1.Name = "dtendtime1";
            this.dtendtime1.Size = new System.Drawing.Size(67, 21);
            this.dtendtime1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtendtime1.TabIndex = 15;
            this.dtendtime1.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(9, 155);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(44, 18);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "星期四";
            // 
            // dtbegintime1
            // 
            this.dtbegintime1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegintime1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegintime1.ButtonDropDown.Visible = true;
            this.dtbegintime1.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Always;
            this.dtbegintime1.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtbegintime1.IsPopupCalendarOpen = false;
            this.dtbegintime1.Location = new System.Drawing.Point(9, 31);
            this.dtbegintime1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtbegintime1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegintime1.MonthCalendar.ClearButtonVisible = true;
            this.dtbegintime1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegintime1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegintime1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegintime1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegintime1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegintime1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime1.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegintime1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegintime1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtbegintime1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegintime1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegintime1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegintime1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtbegintime1.MonthCalendar.TodayButtonVisible = true;
            this.dtbegintime1.MonthCalendar.Visible = false;
            this.dtbegintime1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegintime1.Name = "dtbegintime1";
            this.dtbegintime1.Size = new System.Drawing.Size(67, 21);
            this.dtbegintime1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegintime1.TabIndex = 14;
            this.dtbegintime1.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(9, 108);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(44, 18);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "星期三";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(9, 58);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(44, 18);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "星期二";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(9, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 18);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "星期一";
            // 
            // mactime_sn
            // 
            this.mactime_sn.DisplayMember = "Text";
            this.mactime_sn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mactime_sn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mactime_sn.FormattingEnabled = true;
            this.mactime_sn.ItemHeight = 15;
            this.mactime_sn.Location = new System.Drawing.Point(19, 31);
            this.mactime_sn.Name = "mactime_sn";
            this.mactime_sn.Size = new System.Drawing.Size(81, 21);
            this.mactime_sn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mactime_sn.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(19, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "时间段";
            // 
            // tabItemMacTime
            // 
            this.tabItemMacTime.AttachedControl = this.superTabControlPanel1;
            this.tabItemMacTime.GlobalItem = false;
            this.tabItemMacTime.Name = "tabItemMacTime";
            this.tabItemMacTime.Text = "时间段";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panelEx1);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(678, 457);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.tabItemMacTimeGroupMatch;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.grid2);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(678, 457);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // grid2
            // 
            this.grid2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid2.ForeColor = System.Drawing.Color.Black;
            this.grid2.Location = new System.Drawing.Point(0, 0);
            this.grid2.Name = "grid2";
            this.grid2.PrimaryGrid.AllowRowHeaderResize = true;
            this.grid2.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn3.DataPropertyName = "match_sn";
            gridColumn3.HeaderText = "时间组合号";
            gridColumn3.Name = "match_sn";
            gridColumn4.DataPropertyName = "match_group";
            gridColumn4.HeaderText = "所含时间组";
            gridColumn4.Name = "match_group";
            gridColumn4.Width = 200;
            this.grid2.PrimaryGrid.Columns.Add(gridColumn3);
            this.grid2.PrimaryGrid.Columns.Add(gridColumn4);
            this.grid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.grid2.Size = new System.Drawing.Size(421, 457);
            this.grid2.TabIndex = 17;
            this.grid2.Text = "superGridControl1";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.tvMacTimeGroup);
            this.panelEx2.Controls.Add(this.pnlBottom3);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(421, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(257, 457);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 15;
            // 
            // tvMacTimeGroup
            // 
            this.tvMacTimeGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvMacTimeGroup.AllowDrop = true;
            this.tvMacTimeGroup.BackColor = System.Drawing.SystemColors.Window;
            this.tvMacTimeGroup.BackgroundStyle.Class = "TreeBorderKey";
            this.tvMacTimeGroup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvMacTimeGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMacTimeGroup.ImageIndex = 0;
            this.tvMacTimeGroup.Location = new System.Drawing.Point(0, 60);
            this.tvMacTimeGroup.Name = "tvMacTimeGroup";
            this.tvMacTimeGroup.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node2});
            this.tvMacTimeGroup.NodesConnector = this.nodeConnector2;
            this.tvMacTimeGroup.NodeStyle = this.elementStyle2;
            this.tvMacTimeGroup.PathSeparator = ";";
            this.tvMacTimeGroup.Size = new System.Drawing.Size(257, 397);
            this.tvMacTimeGroup.TabIndex = 4;
            this.tvMacTimeGroup.Text = "advTree1";
            // 
            // node2
            // 
            this.node2.Expanded = true;
            this.node2.Name = "node2";
            this.node2.Text = "node1";
            // 
            // nodeConnector2
            // 
            this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle2
            // 
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // pnlBottom3
            // 
            this.pnlBottom3.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBottom3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBottom3.Controls.Add(this.btnSave3);
            this.pnlBottom3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom3.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom3.Name = "pnlBottom3";
            this.pnlBottom3.Size = new System.Drawing.Size(257, 60);
            this.pnlBottom3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom3.Style.GradientAngle = 90;
            this.pnlBottom3.TabIndex = 3;
            // 
            // btnSave3
            // 
            this.btnSave3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSave3.Location = new System.Drawing.Point(77, 13);
            this.btnSave3.Name = "btnSave3";
            this.btnSave3.Size = new System.Drawing.Size(100, 35);
            this.btnSave3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave3.TabIndex = 1;
            this.btnSave3.Text = "保存";
            this.btnSave3.Click += new System.EventHandler(this.btnSave3_Click);
            // 
            // tabItemMacTimeGroupMatch
            // 
            this.tabItemMacTimeGroupMatch.AttachedControl = this.superTabControlPanel3;
            this.tabItemMacTimeGroupMatch.GlobalItem = false;
            this.tabItemMacTimeGroupMatch.Name = "tabItemMacTimeGroupMatch";
            this.tabItemMacTimeGroupMatch.Text = "开锁组合";
            // 
            // FMacTimeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(678, 525);
            this.DoubleBuffered = true;
            this.Name = "FMacTimeEdit";
            this.Text = "添加/修改时间组信息";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.pnlList2.ResumeLayout(false);
            this.pnlEdit2.ResumeLayout(false);
            this.pnlEdit2.PerformLayout();
            this.pnlBottom2.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel1.PerformLayout();
            this.gbOne.ResumeLayout(false);
            this.gbOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendtime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegintime1)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvMacTimeGroup)).EndInit();
            this.pnlBottom3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.SuperTabControl tabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabItemMacTimeGroup;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem tabItemMacTimeGroupMatch;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel gbOne;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtendtime7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegintime7;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbopentype;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtendtime6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegintime6;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtendtime5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegintime5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtendtime3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtendtime4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegintime3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegintime4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtendtime2;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegintime2;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtendtime1;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegintime1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mactime_sn;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperTabItem tabItemMacTime;
        private DevComponents.DotNetBar.PanelEx pnlList2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
        private DevComponents.DotNetBar.PanelEx pnlEdit2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx pnlBottom2;
        private DevComponents.DotNetBar.ButtonX btnSave2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid2;
        private DevComponents.DotNetBar.PanelEx pnlBottom3;
        private DevComponents.DotNetBar.ButtonX btnSave3;
        private DevComponents.AdvTree.AdvTree tvMacTimeGroup;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime3;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime2;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime1;
        private DevComponents.DotNetBar.LabelX labelX19;
    }
}
