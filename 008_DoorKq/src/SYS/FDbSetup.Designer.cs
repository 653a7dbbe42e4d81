namespace DoorKq.SYS
{
    partial class FDbSetup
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDbSetup));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgDbType = new DevExpress.XtraEditors.RadioGroup();
            this.pnlSql = new DevExpress.XtraEditors.PanelControl();
            this.rgIsNew = new DevExpress.XtraEditors.RadioGroup();
            this.rgSql = new DevExpress.XtraEditors.RadioGroup();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.lblPwd = new DevExpress.XtraEditors.LabelControl();
            this.txtUserID = new DevExpress.XtraEditors.TextEdit();
            this.lblUserID = new DevExpress.XtraEditors.LabelControl();
            this.txtServerIp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSql)).BeginInit();
            this.pnlSql.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerIp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // rgDbType
            // 
            resources.ApplyResources(this.rgDbType, "rgDbType");
            this.rgDbType.Name = "rgDbType";
            this.rgDbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDbType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rgDbType.Properties.Items"), resources.GetString("rgDbType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rgDbType.Properties.Items2"), resources.GetString("rgDbType.Properties.Items3"))});
            this.rgDbType.Properties.EditValueChanged += new System.EventHandler(this.rgDbType_Properties_EditValueChanged);
            // 
            // pnlSql
            // 
            this.pnlSql.Controls.Add(this.rgIsNew);
            this.pnlSql.Controls.Add(this.rgSql);
            this.pnlSql.Controls.Add(this.txtPwd);
            this.pnlSql.Controls.Add(this.lblPwd);
            this.pnlSql.Controls.Add(this.txtUserID);
            this.pnlSql.Controls.Add(this.lblUserID);
            this.pnlSql.Controls.Add(this.txtServerIp);
            this.pnlSql.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.pnlSql, "pnlSql");
            this.pnlSql.Name = "pnlSql";
            // 
            // rgIsNew
            // 
            resources.ApplyResources(this.rgIsNew, "rgIsNew");
            this.rgIsNew.Name = "rgIsNew";
            this.rgIsNew.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsNew.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rgIsNew.Properties.Items"))), resources.GetString("rgIsNew.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rgIsNew.Properties.Items2"))), resources.GetString("rgIsNew.Properties.Items3"))});
            this.rgIsNew.Properties.EditValueChanged += new System.EventHandler(this.rgDbType_Properties_EditValueChanged);
            // 
            // rgSql
            // 
            resources.ApplyResources(this.rgSql, "rgSql");
            this.rgSql.Name = "rgSql";
            this.rgSql.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSql.Properties.Columns = 1;
            this.rgSql.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rgSql.Properties.Items"), resources.GetString("rgSql.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rgSql.Properties.Items2"), resources.GetString("rgSql.Properties.Items3"))});
            this.rgSql.Properties.EditValueChanged += new System.EventHandler(this.rgSql_Properties_EditValueChanged);
            // 
            // txtPwd
            // 
            resources.ApplyResources(this.txtPwd, "txtPwd");
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.PasswordChar = '*';
            // 
            // lblPwd
            // 
            resources.ApplyResources(this.lblPwd, "lblPwd");
            this.lblPwd.Name = "lblPwd";
            // 
            // txtUserID
            // 
            resources.ApplyResources(this.txtUserID, "txtUserID");
            this.txtUserID.Name = "txtUserID";
            // 
            // lblUserID
            // 
            resources.ApplyResources(this.lblUserID, "lblUserID");
            this.lblUserID.Name = "lblUserID";
            // 
            // txtServerIp
            // 
            resources.ApplyResources(this.txtServerIp, "txtServerIp");
            this.txtServerIp.Name = "txtServerIp";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // FDbSetup
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlSql);
            this.Controls.Add(this.rgDbType);
            this.Controls.Add(this.labelControl1);
            this.Name = "FDbSetup";
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.rgDbType, 0);
            this.Controls.SetChildIndex(this.pnlSql, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgDbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSql)).EndInit();
            this.pnlSql.ResumeLayout(false);
            this.pnlSql.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerIp.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgDbType;
        private DevExpress.XtraEditors.PanelControl pnlSql;
        private DevExpress.XtraEditors.RadioGroup rgSql;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.LabelControl lblPwd;
        private DevExpress.XtraEditors.TextEdit txtUserID;
        private DevExpress.XtraEditors.LabelControl lblUserID;
        private DevExpress.XtraEditors.TextEdit txtServerIp;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgIsNew;
    }
}
