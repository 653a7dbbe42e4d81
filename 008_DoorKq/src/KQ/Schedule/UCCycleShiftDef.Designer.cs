namespace DoorKq.KQ.Schedule
{
    partial class UCCycleShiftDef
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCycleShiftDef));
            this.grdHead = new DevExpress.XtraGrid.GridControl();
            this.vHead = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCycleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCycleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCycleNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.vDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShiftId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelCycleName = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            // 
            // 
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            resources.ApplyResources(this.rbControlBar, "rbControlBar");
            // 
            // pnlOwner
            // 
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            this.pnlOwner.Controls.Add(this.grdDetail);
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.labelCycleName);
            // 
            // lrSplitter
            // 
            resources.ApplyResources(this.lrSplitter, "lrSplitter");
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Controls.Add(this.grdHead);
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
            // grdHead
            // 
            resources.ApplyResources(this.grdHead, "grdHead");
            this.grdHead.MainView = this.vHead;
            this.grdHead.MenuManager = this.rbControlBar;
            this.grdHead.Name = "grdHead";
            this.grdHead.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8});
            this.grdHead.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vHead});
            // 
            // vHead
            // 
            this.vHead.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCycleName,
            this.colCycleType,
            this.colCycleNum});
            this.vHead.GridControl = this.grdHead;
            this.vHead.Name = "vHead";
            this.vHead.OptionsSelection.InvertSelection = true;
            this.vHead.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vHead.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vHead.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vHead.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vHead.OptionsView.ShowGroupPanel = false;
            this.vHead.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.vHead_RowClick);
            this.vHead.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.vHead_CustomColumnDisplayText);
            this.vHead.Click += new System.EventHandler(this.vHead_Click);
            // 
            // colCycleName
            // 
            resources.ApplyResources(this.colCycleName, "colCycleName");
            this.colCycleName.FieldName = "cyclename";
            this.colCycleName.Name = "colCycleName";
            // 
            // colCycleType
            // 
            resources.ApplyResources(this.colCycleType, "colCycleType");
            this.colCycleType.FieldName = "cycletype";
            this.colCycleType.Name = "colCycleType";
            // 
            // colCycleNum
            // 
            resources.ApplyResources(this.colCycleNum, "colCycleNum");
            this.colCycleNum.FieldName = "cyclenum";
            this.colCycleNum.Name = "colCycleNum";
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
            // grdDetail
            // 
            resources.ApplyResources(this.grdDetail, "grdDetail");
            this.grdDetail.MainView = this.vDetail;
            this.grdDetail.MenuManager = this.rbControlBar;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vDetail});
            // 
            // vDetail
            // 
            this.vDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colShiftId});
            this.vDetail.GridControl = this.grdDetail;
            this.vDetail.Name = "vDetail";
            this.vDetail.OptionsSelection.InvertSelection = true;
            this.vDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vDetail.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vDetail.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vDetail.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDate
            // 
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.FieldName = "label";
            this.colDate.Name = "colDate";
            // 
            // colShiftId
            // 
            resources.ApplyResources(this.colShiftId, "colShiftId");
            this.colShiftId.FieldName = "shiftid";
            this.colShiftId.Name = "colShiftId";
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
            // labelCycleName
            // 
            resources.ApplyResources(this.labelCycleName, "labelCycleName");
            this.labelCycleName.Name = "labelCycleName";
            // 
            // UCCycleShiftDef
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCCycleShiftDef";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdHead;
        private DevExpress.XtraGrid.Views.Grid.GridView vHead;
        private DevExpress.XtraGrid.Columns.GridColumn colCycleName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView vDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colShiftId;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colCycleType;
        private DevExpress.XtraGrid.Columns.GridColumn colCycleNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;

        private BLL.kq_shift_cycle_head bllHead = new BLL.kq_shift_cycle_head();
        private BLL.kq_shift_cycle_week bllWeek = new BLL.kq_shift_cycle_week();
        private BLL.kq_shift_cycle_day bllDay = new BLL.kq_shift_cycle_day();
        private BLL.kq_shift_cycle_month bllMonth = new BLL.kq_shift_cycle_month();

        private Model.kq_shift_cycle_head mHead = new Model.kq_shift_cycle_head();

        private System.Data.DataTable dt = null;
        private System.Data.DataTable dtHead = null;
        private System.Data.DataTable dtDetail = null;
        private DevExpress.XtraEditors.LabelControl labelCycleName;
    }
}
