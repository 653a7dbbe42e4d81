namespace DoorKq.SYS
{
    partial class FRoleEdit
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
            this.lblroleid = new DevExpress.XtraEditors.LabelControl();
            this.txtroleid = new DevExpress.XtraEditors.TextEdit();
            this.lblrolename = new DevExpress.XtraEditors.LabelControl();
            this.txtrolename = new DevExpress.XtraEditors.TextEdit();
            this.lblremark = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            this.colBrowse = new DevExpress.XtraEditors.LabelControl();
            this.colEdit = new DevExpress.XtraEditors.LabelControl();
            this.pnlPower = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtroleid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrolename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPower)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 465);
            this.pnlBottom.Size = new System.Drawing.Size(420, 45);
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(230, 2);
            this.pnlRight.Size = new System.Drawing.Size(188, 41);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(8, 8);
            this.btnConfirm.Size = new System.Drawing.Size(80, 26);
            this.btnConfirm.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(98, 8);
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // lblroleid
            // 
            this.lblroleid.Location = new System.Drawing.Point(20, 23);
            this.lblroleid.Name = "lblroleid";
            this.lblroleid.Size = new System.Drawing.Size(80, 14);
            this.lblroleid.TabIndex = 0;
            this.lblroleid.Text = "角色编号";
            // 
            // txtroleid
            // 
            this.txtroleid.Location = new System.Drawing.Point(110, 20);
            this.txtroleid.Name = "txtroleid";
            this.txtroleid.Size = new System.Drawing.Size(280, 20);
            this.txtroleid.TabIndex = 1;
            // 
            // lblrolename
            // 
            this.lblrolename.Location = new System.Drawing.Point(20, 55);
            this.lblrolename.Name = "lblrolename";
            this.lblrolename.Size = new System.Drawing.Size(80, 14);
            this.lblrolename.TabIndex = 2;
            this.lblrolename.Text = "角色名称";
            // 
            // txtrolename
            // 
            this.txtrolename.Location = new System.Drawing.Point(110, 52);
            this.txtrolename.Name = "txtrolename";
            this.txtrolename.Size = new System.Drawing.Size(280, 20);
            this.txtrolename.TabIndex = 3;
            // 
            // lblremark
            // 
            this.lblremark.Location = new System.Drawing.Point(20, 87);
            this.lblremark.Name = "lblremark";
            this.lblremark.Size = new System.Drawing.Size(80, 14);
            this.lblremark.TabIndex = 4;
            this.lblremark.Text = "备注";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(110, 84);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(280, 20);
            this.txtremark.TabIndex = 5;
            // 
            // colBrowse
            // 
            this.colBrowse.Location = new System.Drawing.Point(240, 118);
            this.colBrowse.Name = "colBrowse";
            this.colBrowse.Size = new System.Drawing.Size(60, 14);
            this.colBrowse.TabIndex = 6;
            this.colBrowse.Text = "浏览";
            // 
            // colEdit
            // 
            this.colEdit.Location = new System.Drawing.Point(320, 118);
            this.colEdit.Name = "colEdit";
            this.colEdit.Size = new System.Drawing.Size(60, 14);
            this.colEdit.TabIndex = 7;
            this.colEdit.Text = "管理";
            // 
            // pnlPower
            // 
            this.pnlPower.AutoScroll = true;
            this.pnlPower.Location = new System.Drawing.Point(20, 138);
            this.pnlPower.Name = "pnlPower";
            this.pnlPower.Size = new System.Drawing.Size(380, 315);
            this.pnlPower.TabIndex = 8;
            // 
            // FRoleEdit
            // 
            this.ClientSize = new System.Drawing.Size(420, 510);
            this.Controls.Add(this.pnlPower);
            this.Controls.Add(this.colEdit);
            this.Controls.Add(this.colBrowse);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.lblremark);
            this.Controls.Add(this.txtrolename);
            this.Controls.Add(this.lblrolename);
            this.Controls.Add(this.txtroleid);
            this.Controls.Add(this.lblroleid);
            this.Name = "FRoleEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "角色";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtroleid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrolename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPower)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblroleid;
        private DevExpress.XtraEditors.TextEdit txtroleid;
        private DevExpress.XtraEditors.LabelControl lblrolename;
        private DevExpress.XtraEditors.TextEdit txtrolename;
        private DevExpress.XtraEditors.LabelControl lblremark;
        private DevExpress.XtraEditors.TextEdit txtremark;
        private DevExpress.XtraEditors.LabelControl colBrowse;
        private DevExpress.XtraEditors.LabelControl colEdit;
        private DevExpress.XtraEditors.PanelControl pnlPower;
    }
}
