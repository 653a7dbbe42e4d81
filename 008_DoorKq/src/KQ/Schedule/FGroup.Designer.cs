namespace DoorKq.KQ.Schedule
{
    partial class FGroup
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGroup));
            this.txtgroup_code = new DevExpress.XtraEditors.TextEdit();
            this.lableGroupCode = new DevExpress.XtraEditors.LabelControl();
            this.txtgroup_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtgroup_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgroup_name.Properties)).BeginInit();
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
            // txtgroup_code
            // 
            resources.ApplyResources(this.txtgroup_code, "txtgroup_code");
            this.txtgroup_code.Name = "txtgroup_code";
            // 
            // lableGroupCode
            // 
            resources.ApplyResources(this.lableGroupCode, "lableGroupCode");
            this.lableGroupCode.Name = "lableGroupCode";
            // 
            // txtgroup_name
            // 
            resources.ApplyResources(this.txtgroup_name, "txtgroup_name");
            this.txtgroup_name.Name = "txtgroup_name";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // FGroup
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtgroup_name);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtgroup_code);
            this.Controls.Add(this.lableGroupCode);
            this.Name = "FGroup";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.lableGroupCode, 0);
            this.Controls.SetChildIndex(this.txtgroup_code, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtgroup_name, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtgroup_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgroup_name.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtgroup_code;
        private DevExpress.XtraEditors.LabelControl lableGroupCode;
        private DevExpress.XtraEditors.TextEdit txtgroup_name;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        private BLL.kq_group bllGroup = new BLL.kq_group();
        private Model.kq_group mGroup = new Model.kq_group();
    }
}
