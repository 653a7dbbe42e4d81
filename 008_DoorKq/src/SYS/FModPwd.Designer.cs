namespace DoorKq.SYS
{
    partial class FModPwd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FModPwd));
            this.lbloldpwd = new DevExpress.XtraEditors.LabelControl();
            this.txtoldpwd = new DevExpress.XtraEditors.TextEdit();
            this.lblnewpwd = new DevExpress.XtraEditors.LabelControl();
            this.txtnewpwd = new DevExpress.XtraEditors.TextEdit();
            this.lblnewpwd2 = new DevExpress.XtraEditors.LabelControl();
            this.txtnewpwd2 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtoldpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnewpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnewpwd2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbloldpwd
            // 
            resources.ApplyResources(this.lbloldpwd, "lbloldpwd");
            this.lbloldpwd.Name = "lbloldpwd";
            // 
            // txtoldpwd
            // 
            resources.ApplyResources(this.txtoldpwd, "txtoldpwd");
            this.txtoldpwd.Name = "txtoldpwd";
            this.txtoldpwd.Properties.PasswordChar = '*';
            // 
            // lblnewpwd
            // 
            resources.ApplyResources(this.lblnewpwd, "lblnewpwd");
            this.lblnewpwd.Name = "lblnewpwd";
            // 
            // txtnewpwd
            // 
            resources.ApplyResources(this.txtnewpwd, "txtnewpwd");
            this.txtnewpwd.Name = "txtnewpwd";
            this.txtnewpwd.Properties.PasswordChar = '*';
            // 
            // lblnewpwd2
            // 
            resources.ApplyResources(this.lblnewpwd2, "lblnewpwd2");
            this.lblnewpwd2.Name = "lblnewpwd2";
            // 
            // txtnewpwd2
            // 
            resources.ApplyResources(this.txtnewpwd2, "txtnewpwd2");
            this.txtnewpwd2.Name = "txtnewpwd2";
            this.txtnewpwd2.Properties.PasswordChar = '*';
            // 
            // FModPwd
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtnewpwd2);
            this.Controls.Add(this.lblnewpwd2);
            this.Controls.Add(this.txtnewpwd);
            this.Controls.Add(this.lblnewpwd);
            this.Controls.Add(this.txtoldpwd);
            this.Controls.Add(this.lbloldpwd);
            this.Name = "FModPwd";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtoldpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnewpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnewpwd2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbloldpwd;
        private DevExpress.XtraEditors.TextEdit txtoldpwd;
        private DevExpress.XtraEditors.LabelControl lblnewpwd;
        private DevExpress.XtraEditors.TextEdit txtnewpwd;
        private DevExpress.XtraEditors.LabelControl lblnewpwd2;
        private DevExpress.XtraEditors.TextEdit txtnewpwd2;
    }
}
