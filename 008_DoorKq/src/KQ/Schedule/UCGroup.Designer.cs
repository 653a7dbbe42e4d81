namespace DoorKq.KQ.Schedule {
    partial class UCGroup {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGroup));
            this.grdEmp = new DevExpress.XtraGrid.GridControl();
            this.vEmp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdHead = new DevExpress.XtraGrid.GridControl();
            this.vHead = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnBindEmp = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnBindEmp});
            this.rbControlBar.MaxItemId = 14;
            resources.ApplyResources(this.rbControlBar, "rbControlBar");
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnBindEmp);
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdEmp);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            this.pnlOwner.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlOwner_Paint);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnDelete);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // lrSplitter
            // 
            resources.ApplyResources(this.lrSplitter, "lrSplitter");
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.grdHead);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            // 
            // pnlSearch
            // 
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            // 
            // gcSearch
            // 
            resources.ApplyResources(this.gcSearch, "gcSearch");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // grdEmp
            // 
            resources.ApplyResources(this.grdEmp, "grdEmp");
            this.grdEmp.MainView = this.vEmp;
            this.grdEmp.MenuManager = this.rbControlBar;
            this.grdEmp.Name = "grdEmp";
            this.grdEmp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8});
            this.grdEmp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vEmp});
            // 
            // vEmp
            // 
            this.vEmp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpNo,
            this.colEmpName,
            this.colDeptName});
            this.vEmp.GridControl = this.grdEmp;
            this.vEmp.Name = "vEmp";
            this.vEmp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vEmp.OptionsView.ShowGroupPanel = false;
            // 
            // colEmpNo
            // 
            resources.ApplyResources(this.colEmpNo, "colEmpNo");
            this.colEmpNo.FieldName = "emp_no";
            this.colEmpNo.Name = "colEmpNo";
            // 
            // colEmpName
            // 
            resources.ApplyResources(this.colEmpName, "colEmpName");
            this.colEmpName.FieldName = "empname";
            this.colEmpName.Name = "colEmpName";
            // 
            // colDeptName
            // 
            resources.ApplyResources(this.colDeptName, "colDeptName");
            this.colDeptName.FieldName = "deptname";
            this.colDeptName.Name = "colDeptName";
            // 
            // repositoryItemCheckEdit7
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit7, "repositoryItemCheckEdit7");
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // repositoryItemCheckEdit8
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit8, "repositoryItemCheckEdit8");
            this.repositoryItemCheckEdit8.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // grdHead
            // 
            resources.ApplyResources(this.grdHead, "grdHead");
            this.grdHead.MainView = this.vHead;
            this.grdHead.MenuManager = this.rbControlBar;
            this.grdHead.Name = "grdHead";
            this.grdHead.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdHead.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vHead});
            this.grdHead.Click += new System.EventHandler(this.grdHead_Click);
            // 
            // vHead
            // 
            this.vHead.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupCode,
            this.colGroupName});
            this.vHead.GridControl = this.grdHead;
            this.vHead.Name = "vHead";
            this.vHead.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vHead.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vHead.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vHead.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vHead.OptionsView.ShowGroupPanel = false;
            this.vHead.Click += new System.EventHandler(this.vHead_Click);
            // 
            // colGroupCode
            // 
            resources.ApplyResources(this.colGroupCode, "colGroupCode");
            this.colGroupCode.FieldName = "group_code";
            this.colGroupCode.Name = "colGroupCode";
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "group_name";
            this.colGroupName.Name = "colGroupName";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // btnBindEmp
            // 
            resources.ApplyResources(this.btnBindEmp, "btnBindEmp");
            this.btnBindEmp.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBindEmp.Glyph")));
            this.btnBindEmp.Id = 13;
            this.btnBindEmp.Name = "btnBindEmp";
            this.btnBindEmp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBindEmp_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // UCGroup
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCGroup";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl grdEmp;
        private DevExpress.XtraGrid.Views.Grid.GridView vEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.GridControl grdHead;
        private DevExpress.XtraGrid.Views.Grid.GridView vHead;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptName;
        private DevExpress.XtraBars.BarButtonItem btnBindEmp;
        protected DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
