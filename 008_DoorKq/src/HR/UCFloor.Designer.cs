namespace DoorKq.HR
{
    partial class UCFloor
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
            this.pnlEdit = new DevComponents.DotNetBar.PanelEx();
            this.txtname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tvFloor = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvFloor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEdit
            // 
            this.pnlEdit.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlEdit.Controls.Add(this.txtname);
            this.pnlEdit.Controls.Add(this.labelX1);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEdit.Location = new System.Drawing.Point(454, 44);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(291, 435);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            this.pnlEdit.TabIndex = 6;
            // 
            // txtname
            // 
            this.txtname.Border.Class = "TextBoxBorder";
            this.txtname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtname.Location = new System.Drawing.Point(16, 54);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(189, 21);
            this.txtname.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(16, 25);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "楼层名称";
            // 
            // tvFloor
            // 
            this.tvFloor.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvFloor.AllowDrop = true;
            this.tvFloor.BackColor = System.Drawing.SystemColors.Window;
            this.tvFloor.BackgroundStyle.Class = "TreeBorderKey";
            this.tvFloor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvFloor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFloor.Location = new System.Drawing.Point(0, 44);
            this.tvFloor.Name = "tvFloor";
            this.tvFloor.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.tvFloor.NodesConnector = this.nodeConnector1;
            this.tvFloor.NodeStyle = this.elementStyle1;
            this.tvFloor.PathSeparator = ";";
            this.tvFloor.Size = new System.Drawing.Size(745, 435);
            this.tvFloor.Styles.Add(this.elementStyle1);
            this.tvFloor.TabIndex = 5;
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
            // UCFloor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.tvFloor);
            this.Name = "UCFloor";
            this.Size = new System.Drawing.Size(745, 479);
            this.Controls.SetChildIndex(this.tvFloor, 0);
            this.Controls.SetChildIndex(this.pnlEdit, 0);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvFloor)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx pnlEdit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtname;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.AdvTree.AdvTree tvFloor;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
    }
}
