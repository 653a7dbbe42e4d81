namespace DoorKq.Door
{
    partial class FSendMacTime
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

        #region Windows Form Designer generated code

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
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.btnSendTime = new DevComponents.DotNetBar.ButtonItem();
            this.btnClearTime = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.cBar = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.gridLog = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSendTime,
            this.btnClearTime});
            this.rbMenu.Size = new System.Drawing.Size(774, 44);
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Visible = false;
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid.Dock = System.Windows.Forms.DockStyle.Top;
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.Location = new System.Drawing.Point(0, 44);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn1.Name = "";
            gridColumn1.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn1.Width = 40;
            gridColumn2.DataPropertyName = "mac_sn";
            gridColumn2.HeaderText = "设备编号";
            gridColumn2.Name = "mac_sn";
            gridColumn2.Width = 120;
            gridColumn3.DataPropertyName = "mac_no";
            gridColumn3.HeaderText = "设备机号";
            gridColumn3.Name = "mac_no";
            gridColumn4.DataPropertyName = "com_type";
            gridColumn4.HeaderText = "连接类型";
            gridColumn4.Name = "com_type";
            gridColumn4.Width = 120;
            gridColumn5.DataPropertyName = "ipaddr";
            gridColumn5.HeaderText = "IP地址";
            gridColumn5.Name = "ipaddr";
            gridColumn5.Width = 200;
            gridColumn6.DataPropertyName = "port";
            gridColumn6.HeaderText = "端口号";
            gridColumn6.Name = "port";
            gridColumn6.Width = 80;
            gridColumn7.DataPropertyName = "remark";
            gridColumn7.HeaderText = "说明";
            gridColumn7.Name = "remark";
            gridColumn7.Width = 200;
            this.grid.PrimaryGrid.Columns.Add(gridColumn1);
            this.grid.PrimaryGrid.Columns.Add(gridColumn2);
            this.grid.PrimaryGrid.Columns.Add(gridColumn3);
            this.grid.PrimaryGrid.Columns.Add(gridColumn4);
            this.grid.PrimaryGrid.Columns.Add(gridColumn5);
            this.grid.PrimaryGrid.Columns.Add(gridColumn6);
            this.grid.PrimaryGrid.Columns.Add(gridColumn7);
            this.grid.PrimaryGrid.ShowRowGridIndex = true;
            this.grid.Size = new System.Drawing.Size(774, 213);
            this.grid.TabIndex = 3;
            this.grid.Text = "superGridControl1";
            // 
            // btnSendTime
            // 
            this.btnSendTime.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSendTime.Image = global::DoorKq.Properties.Resources.add;
            this.btnSendTime.Name = "btnSendTime";
            this.btnSendTime.SubItemsExpandWidth = 14;
            this.btnSendTime.Text = "上传时间组";
            this.btnSendTime.Click += new System.EventHandler(this.btnSendTime_Click);
            // 
            // btnClearTime
            // 
            this.btnClearTime.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClearTime.Image = global::DoorKq.Properties.Resources.del;
            this.btnClearTime.Name = "btnClearTime";
            this.btnClearTime.SubItemsExpandWidth = 14;
            this.btnClearTime.Text = "清空时间组";
            this.btnClearTime.Click += new System.EventHandler(this.btnClearTime_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblMessage);
            this.panelEx1.Controls.Add(this.cBar);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 411);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(774, 37);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 13;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.ForeColor = System.Drawing.Color.Blue;
            this.lblMessage.Location = new System.Drawing.Point(111, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(56, 18);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "提示信息";
            // 
            // cBar
            // 
            this.cBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cBar.Location = new System.Drawing.Point(12, 8);
            this.cBar.Name = "cBar";
            this.cBar.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.cBar.ProgressColor = System.Drawing.Color.DarkGreen;
            this.cBar.Size = new System.Drawing.Size(75, 23);
            this.cBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.cBar.TabIndex = 0;
            // 
            // gridLog
            // 
            this.gridLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLog.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridLog.ForeColor = System.Drawing.Color.Black;
            this.gridLog.Location = new System.Drawing.Point(0, 257);
            this.gridLog.Name = "gridLog";
            this.gridLog.PrimaryGrid.AllowRowHeaderResize = true;
            this.gridLog.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn8.DataPropertyName = "CreateTime";
            gridColumn8.HeaderText = "执行时间";
            gridColumn8.Name = "CreateTime";
            gridColumn9.DataPropertyName = "OperCmd";
            gridColumn9.HeaderText = "执行命令";
            gridColumn9.Name = "OperCmd";
            gridColumn9.Width = 120;
            gridColumn10.DataPropertyName = "OperObj";
            gridColumn10.HeaderText = "执行对象";
            gridColumn10.Name = "OperObj";
            gridColumn11.DataPropertyName = "OperResult";
            gridColumn11.HeaderText = "信息";
            gridColumn11.Name = "OperResult";
            gridColumn11.Width = 200;
            this.gridLog.PrimaryGrid.Columns.Add(gridColumn8);
            this.gridLog.PrimaryGrid.Columns.Add(gridColumn9);
            this.gridLog.PrimaryGrid.Columns.Add(gridColumn10);
            this.gridLog.PrimaryGrid.Columns.Add(gridColumn11);
            this.gridLog.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridLog.Size = new System.Drawing.Size(774, 154);
            this.gridLog.TabIndex = 14;
            this.gridLog.Text = "superGridControl1";
            // 
            // FSendMacTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(774, 448);
            this.Controls.Add(this.gridLog);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.grid);
            this.DoubleBuffered = true;
            this.Name = "FSendMacTime";
            this.Text = "上传时间组";
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.gridLog, 0);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
        private DevComponents.DotNetBar.ButtonItem btnSendTime;
        private DevComponents.DotNetBar.ButtonItem btnClearTime;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridLog;
        private DevComponents.DotNetBar.Controls.CircularProgress cBar;
        private DevComponents.DotNetBar.LabelX lblMessage;
    }
}
