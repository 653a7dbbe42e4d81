namespace DoorKq.HR
{
    partial class FSysUserPowerEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.ckExport = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckDel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckEdit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckAdd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckBrowse = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemFunc = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tvDept = new DevComponents.AdvTree.AdvTree();
            this.node2 = new DevComponents.AdvTree.Node();
            this.nodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tabItemDept = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tvDoor = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.pnlTop2 = new DevComponents.DotNetBar.PanelEx();
            this.tabItemDoor = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvDoor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 422);
            this.pnlBottom.Size = new System.Drawing.Size(864, 40);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.tabControl);
            this.pnlEdit.Size = new System.Drawing.Size(864, 422);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(697, 6);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(568, 6);
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.Transparent;
            this.tabControl.CanReorderTabs = true;
            this.tabControl.Controls.Add(this.tabControlPanel1);
            this.tabControl.Controls.Add(this.tabControlPanel3);
            this.tabControl.Controls.Add(this.tabControlPanel2);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ForeColor = System.Drawing.Color.Black;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(864, 422);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabItemFunc);
            this.tabControl.Tabs.Add(this.tabItemDoor);
            this.tabControl.Tabs.Add(this.tabItemDept);
            this.tabControl.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.grid);
            this.tabControlPanel1.Controls.Add(this.pnlTop);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(864, 396);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItemFunc;
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.Location = new System.Drawing.Point(1, 33);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.AutoGenerateColumns = false;
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.grid.PrimaryGrid.ColumnHeader.SortImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn1.DataPropertyName = "FuncName";
            gridColumn1.HeaderText = "功能";
            gridColumn1.Name = "FuncName";
            gridColumn1.Width = 200;
            gridColumn2.DataPropertyName = "isBrowse";
            gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn2.HeaderText = "允许查看/操作";
            gridColumn2.Name = "isBrowse";
            gridColumn2.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn2.Tag = "1";
            gridColumn3.DataPropertyName = "isAdd";
            gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn3.HeaderText = "允许添加";
            gridColumn3.Name = "isAdd";
            gridColumn3.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn3.Tag = "2";
            gridColumn4.DataPropertyName = "isEdit";
            gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn4.HeaderText = "允许修改";
            gridColumn4.Name = "isEdit";
            gridColumn4.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn4.Tag = "3";
            gridColumn5.DataPropertyName = "isDel";
            gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn5.HeaderText = "允许删除";
            gridColumn5.Name = "isDel";
            gridColumn5.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn5.Tag = "4";
            gridColumn6.DataPropertyName = "isPrint";
            gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn6.HeaderText = "允许打印";
            gridColumn6.Name = "isPrint";
            gridColumn6.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn6.Tag = "5";
            gridColumn6.Visible = false;
            gridColumn7.DataPropertyName = "isExport";
            gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn7.HeaderText = "允许导入/导出";
            gridColumn7.Name = "isExport";
            gridColumn7.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn7.Tag = "6";
            gridColumn7.Visible = false;
            this.grid.PrimaryGrid.Columns.Add(gridColumn1);
            this.grid.PrimaryGrid.Columns.Add(gridColumn2);
            this.grid.PrimaryGrid.Columns.Add(gridColumn3);
            this.grid.PrimaryGrid.Columns.Add(gridColumn4);
            this.grid.PrimaryGrid.Columns.Add(gridColumn5);
            this.grid.PrimaryGrid.Columns.Add(gridColumn6);
            this.grid.PrimaryGrid.Columns.Add(gridColumn7);
            this.grid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.grid.PrimaryGrid.ShowRowGridIndex = true;
            this.grid.Size = new System.Drawing.Size(862, 362);
            this.grid.TabIndex = 4;
            this.grid.Text = "superGridControl1";
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.ckExport);
            this.pnlTop.Controls.Add(this.ckPrint);
            this.pnlTop.Controls.Add(this.ckDel);
            this.pnlTop.Controls.Add(this.ckEdit);
            this.pnlTop.Controls.Add(this.ckAdd);
            this.pnlTop.Controls.Add(this.ckBrowse);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(1, 1);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(862, 32);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 0;
            // 
            // ckExport
            // 
            this.ckExport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckExport.Location = new System.Drawing.Point(777, 5);
            this.ckExport.Name = "ckExport";
            this.ckExport.Size = new System.Drawing.Size(20, 23);
            this.ckExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckExport.TabIndex = 5;
            this.ckExport.Tag = "6";
            this.ckExport.Visible = false;
            // 
            // ckPrint
            // 
            this.ckPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckPrint.Location = new System.Drawing.Point(671, 5);
            this.ckPrint.Name = "ckPrint";
            this.ckPrint.Size = new System.Drawing.Size(20, 23);
            this.ckPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckPrint.TabIndex = 4;
            this.ckPrint.Tag = "5";
            this.ckPrint.Visible = false;
            // 
            // ckDel
            // 
            this.ckDel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckDel.Location = new System.Drawing.Point(571, 5);
            this.ckDel.Name = "ckDel";
            this.ckDel.Size = new System.Drawing.Size(20, 23);
            this.ckDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckDel.TabIndex = 3;
            this.ckDel.Tag = "4";
            // 
            // ckEdit
            // 
            this.ckEdit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckEdit.Location = new System.Drawing.Point(473, 5);
            this.ckEdit.Name = "ckEdit";
            this.ckEdit.Size = new System.Drawing.Size(20, 23);
            this.ckEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckEdit.TabIndex = 2;
            this.ckEdit.Tag = "3";
            // 
            // ckAdd
            // 
            this.ckAdd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckAdd.Location = new System.Drawing.Point(373, 5);
            this.ckAdd.Name = "ckAdd";
            this.ckAdd.Size = new System.Drawing.Size(20, 23);
            this.ckAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckAdd.TabIndex = 1;
            this.ckAdd.Tag = "2";
            // 
            // ckBrowse
            // 
            this.ckBrowse.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckBrowse.Location = new System.Drawing.Point(273, 5);
            this.ckBrowse.Name = "ckBrowse";
            this.ckBrowse.Size = new System.Drawing.Size(20, 23);
            this.ckBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckBrowse.TabIndex = 0;
            this.ckBrowse.Tag = "1";
            // 
            // tabItemFunc
            // 
            this.tabItemFunc.AttachedControl = this.tabControlPanel1;
            this.tabItemFunc.Name = "tabItemFunc";
            this.tabItemFunc.Text = "功能权限";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.tvDept);
            this.tabControlPanel3.Controls.Add(this.panelEx1);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(864, 396);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItemDept;
            // 
            // tvDept
            // 
            this.tvDept.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvDept.AllowDrop = true;
            this.tvDept.BackColor = System.Drawing.SystemColors.Window;
            this.tvDept.BackgroundStyle.Class = "TreeBorderKey";
            this.tvDept.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDept.ImageIndex = 0;
            this.tvDept.Location = new System.Drawing.Point(1, 33);
            this.tvDept.Name = "tvDept";
            this.tvDept.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node2});
            this.tvDept.NodesConnector = this.nodeConnector2;
            this.tvDept.NodeStyle = this.elementStyle2;
            this.tvDept.PathSeparator = ";";
            this.tvDept.Size = new System.Drawing.Size(862, 362);
            this.tvDept.Styles.Add(this.elementStyle2);
            this.tvDept.TabIndex = 5;
            this.tvDept.Text = "advTree1";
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
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(862, 32);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            this.panelEx1.Text = "不选则管理所有部门";
            // 
            // tabItemDept
            // 
            this.tabItemDept.AttachedControl = this.tabControlPanel3;
            this.tabItemDept.Name = "tabItemDept";
            this.tabItemDept.Text = "可管部门";
            this.tabItemDept.Visible = false;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.tvDoor);
            this.tabControlPanel2.Controls.Add(this.pnlTop2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(864, 396);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItemDoor;
            // 
            // tvDoor
            // 
            this.tvDoor.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvDoor.AllowDrop = true;
            this.tvDoor.BackColor = System.Drawing.SystemColors.Window;
            this.tvDoor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvDoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDoor.ImageIndex = 0;
            this.tvDoor.Location = new System.Drawing.Point(1, 33);
            this.tvDoor.Name = "tvDoor";
            this.tvDoor.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.tvDoor.NodesConnector = this.nodeConnector1;
            this.tvDoor.NodeStyle = this.elementStyle1;
            this.tvDoor.PathSeparator = ";";
            this.tvDoor.Size = new System.Drawing.Size(862, 362);
            this.tvDoor.Styles.Add(this.elementStyle1);
            this.tvDoor.TabIndex = 4;
            this.tvDoor.Text = "advTree1";
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // pnlTop2
            // 
            this.pnlTop2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop2.Location = new System.Drawing.Point(1, 1);
            this.pnlTop2.Name = "pnlTop2";
            this.pnlTop2.Size = new System.Drawing.Size(862, 32);
            this.pnlTop2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop2.Style.GradientAngle = 90;
            this.pnlTop2.TabIndex = 3;
            this.pnlTop2.Text = "不选则管理所有门";
            // 
            // tabItemDoor
            // 
            this.tabItemDoor.AttachedControl = this.tabControlPanel2;
            this.tabItemDoor.Name = "tabItemDoor";
            this.tabItemDoor.Text = "可管门";
            this.tabItemDoor.Visible = false;
            // 
            // FSysUserPowerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(864, 462);
            this.DoubleBuffered = true;
            this.Name = "FSysUserPowerEdit";
            this.Text = "用户权限分配";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvDept)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvDoor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItemFunc;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItemDept;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItemDoor;
        private DevComponents.DotNetBar.PanelEx pnlTop;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckExport;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckPrint;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckDel;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckEdit;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckAdd;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckBrowse;
        private DevComponents.DotNetBar.PanelEx pnlTop2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.AdvTree.AdvTree tvDept;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.AdvTree.AdvTree tvDoor;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
    }
}
