namespace DoorKq.SYS {
    partial class UCUser {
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCUser));
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.vUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastLoginTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vUser)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdUser);
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            // 
            // lrSplitter
            // 
            resources.ApplyResources(this.lrSplitter, "lrSplitter");
            // 
            // pnlSearch
            // 
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // grdUser
            // 
            resources.ApplyResources(this.grdUser, "grdUser");
            this.grdUser.MainView = this.vUser;
            this.grdUser.MenuManager = this.rbControlBar;
            this.grdUser.Name = "grdUser";
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vUser});
            this.grdUser.DoubleClick += new System.EventHandler(this.grdUser_DoubleClick);
            // 
            // vUser
            // 
            this.vUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserId,
            this.colRoleName,
            this.colIsStop,
            this.colLastLoginTime,
            this.colRemark});
            this.vUser.GridControl = this.grdUser;
            this.vUser.Name = "vUser";
            this.vUser.OptionsSelection.InvertSelection = true;
            this.vUser.OptionsSelection.MultiSelect = true;
            this.vUser.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vUser.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colUserId
            // 
            resources.ApplyResources(this.colUserId, "colUserId");
            this.colUserId.FieldName = "userid";
            this.colUserId.Name = "colUserId";
            // 
            // colRoleName
            // 
            resources.ApplyResources(this.colRoleName, "colRoleName");
            this.colRoleName.FieldName = "rolename";
            this.colRoleName.Name = "colRoleName";
            // 
            // colIsStop
            // 
            resources.ApplyResources(this.colIsStop, "colIsStop");
            this.colIsStop.FieldName = "isstop";
            this.colIsStop.Name = "colIsStop";
            // 
            // colLastLoginTime
            // 
            resources.ApplyResources(this.colLastLoginTime, "colLastLoginTime");
            this.colLastLoginTime.FieldName = "lastlogintime";
            this.colLastLoginTime.Name = "colLastLoginTime";
            // 
            // colRemark
            // 
            resources.ApplyResources(this.colRemark, "colRemark");
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            // 
            // UCUser
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCUser";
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
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView vUser;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStop;
        private DevExpress.XtraGrid.Columns.GridColumn colLastLoginTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
    }
}
