namespace DoorKq.KQ
{
    partial class UCRule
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCRule));
            this.grdRule = new DevExpress.XtraGrid.GridControl();
            this.vRule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLateLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEarlyLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLateKgLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRuleId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vRule)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdRule);
            // 
            // grdRule
            // 
            resources.ApplyResources(this.grdRule, "grdRule");
            this.grdRule.MainView = this.vRule;
            this.grdRule.MenuManager = this.rbControlBar;
            this.grdRule.Name = "grdRule";
            this.grdRule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vRule});
            this.grdRule.DoubleClick += new System.EventHandler(this.grdRule_DoubleClick);
            // 
            // vRule
            // 
            this.vRule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRuleName,
            this.colLateLimit,
            this.colEarlyLimit,
            this.colLateKgLimit,
            this.colOtLimit,
            this.colRuleId});
            this.vRule.GridControl = this.grdRule;
            this.vRule.Name = "vRule";
            this.vRule.OptionsSelection.MultiSelect = true;
            this.vRule.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // 
            // colRuleName
            // 
            resources.ApplyResources(this.colRuleName, "colRuleName");
            this.colRuleName.FieldName = "rulename";
            this.colRuleName.Name = "colRuleName";
            // 
            // colLateLimit
            // 
            resources.ApplyResources(this.colLateLimit, "colLateLimit");
            this.colLateLimit.FieldName = "latelimit";
            this.colLateLimit.Name = "colLateLimit";
            // 
            // colEarlyLimit
            // 
            resources.ApplyResources(this.colEarlyLimit, "colEarlyLimit");
            this.colEarlyLimit.FieldName = "earlylimit";
            this.colEarlyLimit.Name = "colEarlyLimit";
            // 
            // colLateKgLimit
            // 
            resources.ApplyResources(this.colLateKgLimit, "colLateKgLimit");
            this.colLateKgLimit.FieldName = "latekglimit";
            this.colLateKgLimit.Name = "colLateKgLimit";
            // 
            // colOtLimit
            // 
            resources.ApplyResources(this.colOtLimit, "colOtLimit");
            this.colOtLimit.FieldName = "otlimit";
            this.colOtLimit.Name = "colOtLimit";
            // 
            // colRuleId
            // 
            resources.ApplyResources(this.colRuleId, "colRuleId");
            this.colRuleId.FieldName = "ruleid";
            this.colRuleId.Name = "colRuleId";
            // 
            // UCRule
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCRule";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vRule)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdRule;
        private DevExpress.XtraGrid.Views.Grid.GridView vRule;
        private DevExpress.XtraGrid.Columns.GridColumn colRuleName;
        private DevExpress.XtraGrid.Columns.GridColumn colLateLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colEarlyLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colLateKgLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colOtLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colRuleId;
    }
}
