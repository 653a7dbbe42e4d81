namespace DoorKq.Door
{
    partial class UCOpenDoor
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCOpenDoor));
            this.pnlLeft = new DevComponents.DotNetBar.PanelEx();
            this.tvFloor = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.pnlRight = new DevComponents.DotNetBar.PanelEx();
            this.gridLog = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.txtProperty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.lvDoor = new System.Windows.Forms.ListView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnOpenDoor = new DevComponents.DotNetBar.ButtonItem();
            this.btnCheckMac = new DevComponents.DotNetBar.ButtonItem();
            this.btnDoorProperty = new DevComponents.DotNetBar.ButtonItem();
            this.cBar = new DevComponents.DotNetBar.CircularProgressItem();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvFloor)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCheckMac,
            this.btnOpenDoor,
            this.btnDoorProperty,
            this.cBar});
            this.rbMenu.Size = new System.Drawing.Size(875, 44);
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // pnlLeft
            // 
            this.pnlLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlLeft.Controls.Add(this.tvFloor);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 44);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(236, 489);
            this.pnlLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlLeft.Style.GradientAngle = 90;
            this.pnlLeft.TabIndex = 2;
            // 
            // tvFloor
            // 
            this.tvFloor.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvFloor.AllowDrop = true;
            this.tvFloor.BackColor = System.Drawing.SystemColors.Window;
            this.tvFloor.BackgroundStyle.Class = "TreeBorderKey";
            this.tvFloor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvFloor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFloor.Location = new System.Drawing.Point(0, 0);
            this.tvFloor.Name = "tvFloor";
            this.tvFloor.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.tvFloor.NodesConnector = this.nodeConnector1;
            this.tvFloor.NodeStyle = this.elementStyle1;
            this.tvFloor.PathSeparator = ";";
            this.tvFloor.Size = new System.Drawing.Size(236, 489);
            this.tvFloor.Styles.Add(this.elementStyle1);
            this.tvFloor.TabIndex = 2;
            this.tvFloor.Text = "advTree1";
            this.tvFloor.Click += new System.EventHandler(this.tvFloor_Click);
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
            // pnlRight
            // 
            this.pnlRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlRight.Controls.Add(this.gridLog);
            this.pnlRight.Controls.Add(this.txtProperty);
            this.pnlRight.Controls.Add(this.pnlTop);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(236, 44);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(639, 489);
            this.pnlRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRight.Style.GradientAngle = 90;
            this.pnlRight.TabIndex = 3;
            // 
            // gridLog
            // 
            this.gridLog.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLog.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridLog.ForeColor = System.Drawing.Color.Black;
            this.gridLog.Location = new System.Drawing.Point(245, 168);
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
            this.gridLog.Size = new System.Drawing.Size(394, 321);
            this.gridLog.TabIndex = 15;
            this.gridLog.Text = "superGridControl1";
            // 
            // txtProperty
            // 
            this.txtProperty.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtProperty.Border.Class = "TextBoxBorder";
            this.txtProperty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProperty.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtProperty.ForeColor = System.Drawing.Color.Black;
            this.txtProperty.Location = new System.Drawing.Point(0, 168);
            this.txtProperty.Multiline = true;
            this.txtProperty.Name = "txtProperty";
            this.txtProperty.Size = new System.Drawing.Size(245, 321);
            this.txtProperty.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.lvDoor);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(639, 168);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 0;
            // 
            // lvDoor
            // 
            this.lvDoor.CheckBoxes = true;
            this.lvDoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDoor.Location = new System.Drawing.Point(0, 0);
            this.lvDoor.Name = "lvDoor";
            this.lvDoor.Size = new System.Drawing.Size(639, 168);
            this.lvDoor.TabIndex = 2;
            this.lvDoor.UseCompatibleStateImageBehavior = false;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "ReflectionImage.png");
            // 
            // btnOpenDoor
            // 
            this.btnOpenDoor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOpenDoor.Image = global::DoorKq.Properties.Resources.setting;
            this.btnOpenDoor.Name = "btnOpenDoor";
            this.btnOpenDoor.SubItemsExpandWidth = 14;
            this.btnOpenDoor.Text = "远程开门";
            this.btnOpenDoor.Click += new System.EventHandler(this.btnOpenDoor_Click);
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
            // btnDoorProperty
            // 
            this.btnDoorProperty.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDoorProperty.Image = global::DoorKq.Properties.Resources.setting;
            this.btnDoorProperty.Name = "btnDoorProperty";
            this.btnDoorProperty.SubItemsExpandWidth = 14;
            this.btnDoorProperty.Text = "门属性";
            this.btnDoorProperty.Visible = false;
            // 
            // cBar
            // 
            this.cBar.Diameter = 32;
            this.cBar.Name = "cBar";
            this.cBar.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Spoke;
            this.cBar.ProgressColor = System.Drawing.Color.MediumAquamarine;
            this.cBar.Visible = false;
            // 
            // UCOpenDoor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Name = "UCOpenDoor";
            this.Size = new System.Drawing.Size(875, 533);
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.Controls.SetChildIndex(this.pnlRight, 0);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvFloor)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlLeft;
        private DevComponents.DotNetBar.PanelEx pnlRight;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProperty;
        private DevComponents.DotNetBar.PanelEx pnlTop;
        private DevComponents.AdvTree.AdvTree tvFloor;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ListView lvDoor;
        private DevComponents.DotNetBar.ButtonItem btnOpenDoor;
        private DevComponents.DotNetBar.ButtonItem btnCheckMac;
        private DevComponents.DotNetBar.ButtonItem btnDoorProperty;
        private DevComponents.DotNetBar.CircularProgressItem cBar;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridLog;
    }
}
