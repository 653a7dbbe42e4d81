namespace DoorKq.Door
{
    partial class UCEmpDoorPower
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCEmpDoorPower));
            this.btnUpload = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelPower = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelMacEmp = new DevExpress.XtraBars.BarButtonItem();
            this.cbMac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdEmp = new DevExpress.XtraGrid.GridControl();
            this.vEmp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpDept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPower = new DevExpress.XtraGrid.GridControl();
            this.vPower = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmac_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmjtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltimegroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmpInfo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tvDept = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            this.pnlLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnUpload,
            this.btnDelPower,
            this.btnDelMacEmp});
            this.rbControlBar.MaxItemId = 15;
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnUpload);
            this.rpPageGroup.ItemLinks.Add(this.btnDelPower);
            this.rpPageGroup.ItemLinks.Add(this.btnDelMacEmp);
            // 
            // pnlLocal
            // 
            this.pnlLocal.Controls.Add(this.cbMac);
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdPower);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.grdEmp);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            // 
            // gcSearch
            // 
            this.gcSearch.Controls.Add(this.tvDept);
            this.gcSearch.Controls.Add(this.labelControl2);
            this.gcSearch.Controls.Add(this.txtEmpInfo);
            this.gcSearch.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            // 
            // btnTopSearch
            // 
            resources.ApplyResources(this.btnTopSearch, "btnTopSearch");
            this.btnTopSearch.Click += new System.EventHandler(this.btnTopSearch_Click);
            // 
            // btnUpload
            // 
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Id = 12;
            this.btnUpload.ImageUri.Uri = "Forward";
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpload_ItemClick);
            // 
            // btnDelPower
            // 
            resources.ApplyResources(this.btnDelPower, "btnDelPower");
            this.btnDelPower.Id = 13;
            this.btnDelPower.ImageUri.Uri = "Cancel";
            this.btnDelPower.Name = "btnDelPower";
            this.btnDelPower.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelPower_ItemClick);
            // 
            // btnDelMacEmp
            // 
            resources.ApplyResources(this.btnDelMacEmp, "btnDelMacEmp");
            this.btnDelMacEmp.Id = 14;
            this.btnDelMacEmp.ImageUri.Uri = "Delete";
            this.btnDelMacEmp.Name = "btnDelMacEmp";
            this.btnDelMacEmp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelMacEmp_ItemClick);
            // 
            // cbMac
            // 
            resources.ApplyResources(this.cbMac, "cbMac");
            this.cbMac.Name = "cbMac";
            this.cbMac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbMac.Properties.Buttons"))))});
            this.cbMac.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbMac.SelectedValueChanged += new System.EventHandler(this.cbMac_SelectedValueChanged);
            // 
            // grdEmp
            // 
            resources.ApplyResources(this.grdEmp, "grdEmp");
            this.grdEmp.MainView = this.vEmp;
            this.grdEmp.MenuManager = this.rbControlBar;
            this.grdEmp.Name = "grdEmp";
            this.grdEmp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vEmp});
            // 
            // vEmp
            // 
            this.vEmp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpNo,
            this.colEmpName,
            this.colEmpDept});
            this.vEmp.GridControl = this.grdEmp;
            this.vEmp.Name = "vEmp";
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
            this.colEmpName.FieldName = "emp_name";
            this.colEmpName.Name = "colEmpName";
            // 
            // colEmpDept
            // 
            resources.ApplyResources(this.colEmpDept, "colEmpDept");
            this.colEmpDept.FieldName = "dept_name";
            this.colEmpDept.Name = "colEmpDept";
            // 
            // grdPower
            // 
            resources.ApplyResources(this.grdPower, "grdPower");
            this.grdPower.MainView = this.vPower;
            this.grdPower.MenuManager = this.rbControlBar;
            this.grdPower.Name = "grdPower";
            this.grdPower.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vPower});
            // 
            // vPower
            // 
            this.vPower.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemp_no,
            this.colemp_name,
            this.coldept_name,
            this.colmac_no,
            this.colmjtime,
            this.coltimegroup});
            this.vPower.GridControl = this.grdPower;
            this.vPower.Name = "vPower";
            // 
            // colemp_no
            // 
            resources.ApplyResources(this.colemp_no, "colemp_no");
            this.colemp_no.FieldName = "emp_no";
            this.colemp_no.Name = "colemp_no";
            // 
            // colemp_name
            // 
            resources.ApplyResources(this.colemp_name, "colemp_name");
            this.colemp_name.FieldName = "emp_name";
            this.colemp_name.Name = "colemp_name";
            // 
            // coldept_name
            // 
            resources.ApplyResources(this.coldept_name, "coldept_name");
            this.coldept_name.FieldName = "dept_name";
            this.coldept_name.Name = "coldept_name";
            // 
            // colmac_no
            // 
            resources.ApplyResources(this.colmac_no, "colmac_no");
            this.colmac_no.FieldName = "mac_no";
            this.colmac_no.Name = "colmac_no";
            // 
            // colmjtime
            // 
            resources.ApplyResources(this.colmjtime, "colmjtime");
            this.colmjtime.FieldName = "mjtime";
            this.colmjtime.Name = "colmjtime";
            // 
            // coltimegroup
            // 
            resources.ApplyResources(this.coltimegroup, "coltimegroup");
            this.coltimegroup.FieldName = "timegroup";
            this.coltimegroup.Name = "coltimegroup";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // txtEmpInfo
            // 
            resources.ApplyResources(this.txtEmpInfo, "txtEmpInfo");
            this.txtEmpInfo.Name = "txtEmpInfo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // tvDept
            // 
            resources.ApplyResources(this.tvDept, "tvDept");
            this.tvDept.Name = "tvDept";
            this.tvDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tvDept.Properties.Buttons"))))});
            this.tvDept.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.tvDept.Properties.TreeList = this.treeList1;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.treeList1, "treeList1");
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.EnableFiltering = true;
            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "name";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // UCEmpDoorPower
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCEmpDoorPower";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            this.pnlLocal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            this.gcSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbMac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem btnUpload;
        private DevExpress.XtraBars.BarButtonItem btnDelPower;
        private DevExpress.XtraBars.BarButtonItem btnDelMacEmp;
        private DevExpress.XtraEditors.ComboBoxEdit cbMac;
        private DevExpress.XtraGrid.GridControl grdEmp;
        private DevExpress.XtraGrid.Views.Grid.GridView vEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpDept;
        private DevExpress.XtraGrid.GridControl grdPower;
        private DevExpress.XtraGrid.Views.Grid.GridView vPower;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn coldept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_no;
        private DevExpress.XtraGrid.Columns.GridColumn colmjtime;
        private DevExpress.XtraGrid.Columns.GridColumn coltimegroup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtEmpInfo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TreeListLookUpEdit tvDept;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    }
}
