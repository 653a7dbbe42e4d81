namespace DoorKq.Door
{
    partial class UCUnlockMatch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCUnlockMatch));
            this.cbMac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdMacTimeGroup = new DevExpress.XtraGrid.GridControl();
            this.vMacTimeGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdUnlockMatch = new DevExpress.XtraGrid.GridControl();
            this.vUnlockMatch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmatch_sn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sysid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnUpload = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnReadFromMac = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            this.pnlLocal.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbMac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMacTimeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMacTimeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnlockMatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vUnlockMatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            // 
            // 
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnUpload,
            this.btnCopy,
            this.btnReadFromMac});
            this.rbControlBar.MaxItemId = 12;
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnUpload);
            this.rpPageGroup.ItemLinks.Add(this.btnCopy);
            this.rpPageGroup.ItemLinks.Add(this.btnReadFromMac);
            // 
            // pnlLocal
            // 
            this.pnlLocal.Controls.Add(this.cbMac);
            resources.ApplyResources(this.pnlLocal, "pnlLocal");
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdUnlockMatch);
            this.pnlOwner.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // cbMac
            // 
            resources.ApplyResources(this.cbMac, "cbMac");
            this.cbMac.Name = "cbMac";
            this.cbMac.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbMac.Properties.Appearance.Font")));
            this.cbMac.Properties.Appearance.Options.UseFont = true;
            this.cbMac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbMac.Properties.Buttons"))))});
            this.cbMac.SelectedValueChanged += new System.EventHandler(this.cbMac_SelectedValueChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdMacTimeGroup);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // grdMacTimeGroup
            // 
            resources.ApplyResources(this.grdMacTimeGroup, "grdMacTimeGroup");
            this.grdMacTimeGroup.MainView = this.vMacTimeGroup;
            this.grdMacTimeGroup.MenuManager = this.rbControlBar;
            this.grdMacTimeGroup.Name = "grdMacTimeGroup";
            this.grdMacTimeGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdMacTimeGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vMacTimeGroup});
            // 
            // vMacTimeGroup
            // 
            this.vMacTimeGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn5});
            this.vMacTimeGroup.GridControl = this.grdMacTimeGroup;
            this.vMacTimeGroup.Name = "vMacTimeGroup";
            this.vMacTimeGroup.OptionsSelection.InvertSelection = true;
            this.vMacTimeGroup.OptionsSelection.MultiSelect = true;
            this.vMacTimeGroup.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vMacTimeGroup.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTimeGroup.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTimeGroup.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "group_sn";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "name";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "remark";
            this.gridColumn5.Name = "gridColumn5";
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
            // grdUnlockMatch
            // 
            resources.ApplyResources(this.grdUnlockMatch, "grdUnlockMatch");
            this.grdUnlockMatch.MainView = this.vUnlockMatch;
            this.grdUnlockMatch.MenuManager = this.rbControlBar;
            this.grdUnlockMatch.Name = "grdUnlockMatch";
            this.grdUnlockMatch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.grdUnlockMatch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vUnlockMatch});
            // 
            // vUnlockMatch
            // 
            this.vUnlockMatch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmatch_sn,
            this.gridColumn2,
            this.gridColumn3,
            this.sysid});
            this.vUnlockMatch.GridControl = this.grdUnlockMatch;
            this.vUnlockMatch.Name = "vUnlockMatch";
            this.vUnlockMatch.OptionsSelection.InvertSelection = true;
            this.vUnlockMatch.OptionsSelection.MultiSelect = true;
            this.vUnlockMatch.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vUnlockMatch.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vUnlockMatch.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vUnlockMatch.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vUnlockMatch.Click += new System.EventHandler(this.vUnlockMatch_Click);
            // 
            // colmatch_sn
            // 
            resources.ApplyResources(this.colmatch_sn, "colmatch_sn");
            this.colmatch_sn.FieldName = "match_sn";
            this.colmatch_sn.Name = "colmatch_sn";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "name";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "remark";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // sysid
            // 
            resources.ApplyResources(this.sysid, "sysid");
            this.sysid.FieldName = "sysid";
            this.sysid.Name = "sysid";
            // 
            // repositoryItemCheckEdit3
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit3, "repositoryItemCheckEdit3");
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit4, "repositoryItemCheckEdit4");
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // btnUpload
            // 
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Id = 9;
            this.btnUpload.ImageUri.Uri = "Forward";
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpload_ItemClick);
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Id = 10;
            this.btnCopy.ImageUri.Uri = "Copy";
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // btnReadFromMac
            // 
            resources.ApplyResources(this.btnReadFromMac, "btnReadFromMac");
            this.btnReadFromMac.Id = 11;
            this.btnReadFromMac.ImageUri.Uri = "Previous";
            this.btnReadFromMac.Name = "btnReadFromMac";
            this.btnReadFromMac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadFromMac_ItemClick);
            // 
            // UCUnlockMatch
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCUnlockMatch";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            this.pnlLocal.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.cbMac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMacTimeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMacTimeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnlockMatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vUnlockMatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
