namespace DoorKq.Door
{
    partial class UCMachine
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
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.Size = new System.Drawing.Size(872, 44);
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.grid.Size = new System.Drawing.Size(872, 353);
            this.grid.TabIndex = 2;
            this.grid.Text = "superGridControl1";
            // 
            // UCMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.grid);
            this.Name = "UCMachine";
            this.Size = new System.Drawing.Size(872, 397);
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.ResumeLayout(false);
        }
        #endregion
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
    }
}
