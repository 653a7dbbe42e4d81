namespace DoorKq.Door
{
    partial class UCMacPassword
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlOwner = new DevComponents.DotNetBar.PanelEx();
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlEdit = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtdoor_sn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtpwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnUpload = new DevComponents.DotNetBar.ButtonItem();
            this.pnlOwner.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnUpload});
            this.rbMenu.Size = new System.Drawing.Size(656, 44);
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // pnlOwner
            // 
            this.pnlOwner.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOwner.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlOwner.Controls.Add(this.grid);
            this.pnlOwner.Controls.Add(this.pnlEdit);
            this.pnlOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOwner.Location = new System.Drawing.Point(0, 44);
            this.pnlOwner.Name = "pnlOwner";
            this.pnlOwner.Size = new System.Drawing.Size(656, 415);
            this.pnlOwner.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOwner.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlOwner.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlOwner.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOwner.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlOwner.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlOwner.Style.GradientAngle = 90;
            this.pnlOwner.TabIndex = 3;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.Location = new System.Drawing.Point(0, 124);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.AllowRowHeaderResize = true;
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn1.Name = "";
            gridColumn1.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn1.Width = 40;
            gridColumn2.DataPropertyName = "mac_sn";
            gridColumn2.HeaderText = "设备编号";
            gridColumn2.Name = "mac_sn";
            gridColumn3.DataPropertyName = "door_sn";
            gridColumn3.HeaderText = "门编号";
            gridColumn3.Name = "door_sn";
            gridColumn3.Width = 120;
            gridColumn4.DataPropertyName = "door_name";
            gridColumn4.HeaderText = "门名称";
            gridColumn4.Name = "door_name";
            gridColumn5.DataPropertyName = "pwd";
            gridColumn5.HeaderText = "开门密码";
            gridColumn5.Name = "pwd";
            gridColumn5.Width = 200;
            this.grid.PrimaryGrid.Columns.Add(gridColumn1);
            this.grid.PrimaryGrid.Columns.Add(gridColumn2);
            this.grid.PrimaryGrid.Columns.Add(gridColumn3);
            this.grid.PrimaryGrid.Columns.Add(gridColumn4);
            this.grid.PrimaryGrid.Columns.Add(gridColumn5);
            this.grid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.grid.Size = new System.Drawing.Size(656, 291);
            this.grid.TabIndex = 17;
            this.grid.Text = "superGridControl1";
            // 
            // pnlEdit
            // 
            this.pnlEdit.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlEdit.Controls.Add(this.buttonX1);
            this.pnlEdit.Controls.Add(this.textBoxX3);
            this.pnlEdit.Controls.Add(this.labelX3);
            this.pnlEdit.Controls.Add(this.txtdoor_sn);
            this.pnlEdit.Controls.Add(this.labelX2);
            this.pnlEdit.Controls.Add(this.txtpwd);
            this.pnlEdit.Controls.Add(this.labelX1);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(656, 124);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            this.pnlEdit.TabIndex = 16;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(151, 89);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(34, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 12;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // textBoxX3
            // 
            // 
            // 
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(356, 14);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new System.Drawing.Size(278, 96);
            this.textBoxX3.TabIndex = 11;
            this.textBoxX3.Text = "注意:每个门最多支持2个超级密码,\r\n在<添加>/<删除>操作后,请点击<上传>\r\n方可有效。需要清除密码必须添加\"000000\"密码\r\n";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(151, 40);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(105, 16);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "(000000--999999)";
            // 
            // txtdoor_sn
            // 
            // 
            // 
            // 
            this.txtdoor_sn.Border.Class = "TextBoxBorder";
            this.txtdoor_sn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdoor_sn.Location = new System.Drawing.Point(29, 89);
            this.txtdoor_sn.Name = "txtdoor_sn";
            this.txtdoor_sn.Size = new System.Drawing.Size(116, 21);
            this.txtdoor_sn.TabIndex = 9;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(29, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 18);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "门编号";
            // 
            // txtpwd
            // 
            // 
            // 
            // 
            this.txtpwd.Border.Class = "TextBoxBorder";
            this.txtpwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtpwd.Location = new System.Drawing.Point(29, 38);
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.Size = new System.Drawing.Size(116, 21);
            this.txtpwd.TabIndex = 7;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(29, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "开门密码";
            // 
            // btnUpload
            // 
            this.btnUpload.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUpload.Image = global::DoorKq.Properties.Resources.setting;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.SubItemsExpandWidth = 14;
            this.btnUpload.Text = "上传";
            // 
            // UCMacPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.pnlOwner);
            this.Name = "UCMacPassword";
            this.Size = new System.Drawing.Size(656, 459);
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.pnlOwner, 0);
            this.pnlOwner.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        private DevComponents.DotNetBar.PanelEx pnlOwner;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
        private DevComponents.DotNetBar.PanelEx pnlEdit;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoor_sn;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpwd;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonItem btnUpload;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
