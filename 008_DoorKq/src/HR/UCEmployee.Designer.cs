namespace DoorKq.HR
{
    partial class UCEmployee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCEmployee));
            this.btnCollectFp = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportPhoto = new DevExpress.XtraBars.BarButtonItem();
            this.btnDataSync = new DevExpress.XtraBars.BarButtonItem();
            this.btnUploadFp = new DevExpress.XtraBars.BarButtonItem();
            this.btnUploadName = new DevExpress.XtraBars.BarButtonItem();
            this.btnRegCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnUploadPwd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelFp = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetManager = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearManager = new DevExpress.XtraBars.BarButtonItem();
            this.tvDept = new DevExpress.XtraTreeList.TreeList();
            this.tvName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.grdEmp = new DevExpress.XtraGrid.GridControl();
            this.vEmp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcard_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfpcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlEdit = new DevExpress.XtraEditors.PanelControl();
            this.lblDept = new DevExpress.XtraEditors.LabelControl();
            this.tvEmpDept = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblEmpNo = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_no = new DevExpress.XtraEditors.TextEdit();
            this.lblEmpName = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_name = new DevExpress.XtraEditors.TextEdit();
            this.lblSex = new DevExpress.XtraEditors.LabelControl();
            this.cbsex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCardNo = new DevExpress.XtraEditors.LabelControl();
            this.txtcard_no = new DevExpress.XtraEditors.TextEdit();
            this.lblPwd = new DevExpress.XtraEditors.LabelControl();
            this.txtpwd = new DevExpress.XtraEditors.TextEdit();
            this.lblMacPower = new DevExpress.XtraEditors.LabelControl();
            this.cbemp_macpower = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTelephone = new DevExpress.XtraEditors.LabelControl();
            this.txttelephone = new DevExpress.XtraEditors.TextEdit();
            this.lblIdCardNo = new DevExpress.XtraEditors.LabelControl();
            this.txtidcardno = new DevExpress.XtraEditors.TextEdit();
            this.ckisleave = new DevExpress.XtraEditors.CheckEdit();
            this.lblLeaveDate = new DevExpress.XtraEditors.LabelControl();
            this.dtleavedate = new DevExpress.XtraEditors.DateEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tvDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).BeginInit();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvEmpDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcard_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbemp_macpower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtidcardno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckisleave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtleavedate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCollectFp,
            this.btnImportPhoto,
            this.btnDataSync,
            this.btnUploadFp,
            this.btnUploadName,
            this.btnRegCard,
            this.btnUploadPwd,
            this.btnDelFp,
            this.btnSetManager,
            this.btnClearManager});
            this.rbControlBar.MaxItemId = 24;
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnCollectFp);
            this.rpPageGroup.ItemLinks.Add(this.btnImportPhoto);
            this.rpPageGroup.ItemLinks.Add(this.btnDataSync);
            this.rpPageGroup.ItemLinks.Add(this.btnUploadFp);
            this.rpPageGroup.ItemLinks.Add(this.btnUploadName);
            this.rpPageGroup.ItemLinks.Add(this.btnRegCard);
            this.rpPageGroup.ItemLinks.Add(this.btnUploadPwd);
            this.rpPageGroup.ItemLinks.Add(this.btnDelFp);
            this.rpPageGroup.ItemLinks.Add(this.btnSetManager);
            this.rpPageGroup.ItemLinks.Add(this.btnClearManager);
            // 
            // btnCollectFp
            // 
            resources.ApplyResources(this.btnCollectFp, "btnCollectFp");
            this.btnCollectFp.Id = 14;
            this.btnCollectFp.Name = "btnCollectFp";
            this.btnCollectFp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCollectFp_ItemClick);
            // 
            // btnImportPhoto
            // 
            resources.ApplyResources(this.btnImportPhoto, "btnImportPhoto");
            this.btnImportPhoto.Id = 15;
            this.btnImportPhoto.Name = "btnImportPhoto";
            this.btnImportPhoto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportPhoto_ItemClick);
            // 
            // btnDataSync
            // 
            resources.ApplyResources(this.btnDataSync, "btnDataSync");
            this.btnDataSync.Id = 16;
            this.btnDataSync.Name = "btnDataSync";
            this.btnDataSync.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDataSync_ItemClick);
            // 
            // btnUploadFp
            // 
            resources.ApplyResources(this.btnUploadFp, "btnUploadFp");
            this.btnUploadFp.Id = 17;
            this.btnUploadFp.Name = "btnUploadFp";
            this.btnUploadFp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUploadFp_ItemClick);
            // 
            // btnUploadName
            // 
            resources.ApplyResources(this.btnUploadName, "btnUploadName");
            this.btnUploadName.Id = 18;
            this.btnUploadName.Name = "btnUploadName";
            this.btnUploadName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUploadName_ItemClick);
            // 
            // btnRegCard
            // 
            resources.ApplyResources(this.btnRegCard, "btnRegCard");
            this.btnRegCard.Id = 19;
            this.btnRegCard.Name = "btnRegCard";
            this.btnRegCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegCard_ItemClick);
            // 
            // btnUploadPwd
            // 
            resources.ApplyResources(this.btnUploadPwd, "btnUploadPwd");
            this.btnUploadPwd.Id = 20;
            this.btnUploadPwd.Name = "btnUploadPwd";
            this.btnUploadPwd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUploadPwd_ItemClick);
            // 
            // btnDelFp
            // 
            resources.ApplyResources(this.btnDelFp, "btnDelFp");
            this.btnDelFp.Id = 21;
            this.btnDelFp.Name = "btnDelFp";
            this.btnDelFp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelFp_ItemClick);
            // 
            // btnSetManager
            // 
            resources.ApplyResources(this.btnSetManager, "btnSetManager");
            this.btnSetManager.Id = 22;
            this.btnSetManager.Name = "btnSetManager";
            this.btnSetManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetManager_ItemClick);
            // 
            // btnClearManager
            // 
            resources.ApplyResources(this.btnClearManager, "btnClearManager");
            this.btnClearManager.Id = 23;
            this.btnClearManager.Name = "btnClearManager";
            this.btnClearManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearManager_ItemClick);
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdEmp);
            this.pnlOwner.Controls.Add(this.pnlEdit);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tvDept);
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
            // gcSearch
            // 
            this.gcSearch.Controls.Add(this.txtSearch);
            this.gcSearch.Controls.Add(this.lblSearch);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            // 
            // btnTopSearch
            // 
            resources.ApplyResources(this.btnTopSearch, "btnTopSearch");
            this.btnTopSearch.Click += new System.EventHandler(this.btnTopSearch_Click);
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // tvDept
            // 
            this.tvDept.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tvName});
            resources.ApplyResources(this.tvDept, "tvDept");
            this.tvDept.KeyFieldName = "dept_sn";
            this.tvDept.Name = "tvDept";
            this.tvDept.ParentFieldName = "p_dept_sn";
            this.tvDept.PreviewFieldName = "name";
            this.tvDept.Click += new System.EventHandler(this.tvDept_Click);
            // 
            // tvName
            // 
            resources.ApplyResources(this.tvName, "tvName");
            this.tvName.FieldName = "name";
            this.tvName.Name = "tvName";
            // 
            // lblSearch
            // 
            this.lblSearch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblSearch, "lblSearch");
            this.lblSearch.Name = "lblSearch";
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.Name = "txtSearch";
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
            this.colemp_no,
            this.colemp_name,
            this.coldept_name,
            this.colsex,
            this.colcard_no,
            this.coltelephone,
            this.colfpcount});
            this.vEmp.GridControl = this.grdEmp;
            this.vEmp.Name = "vEmp";
            this.vEmp.Click += new System.EventHandler(this.vEmp_Click);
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
            // colsex
            // 
            resources.ApplyResources(this.colsex, "colsex");
            this.colsex.FieldName = "sex";
            this.colsex.Name = "colsex";
            // 
            // colcard_no
            // 
            resources.ApplyResources(this.colcard_no, "colcard_no");
            this.colcard_no.FieldName = "card_no";
            this.colcard_no.Name = "colcard_no";
            // 
            // coltelephone
            // 
            resources.ApplyResources(this.coltelephone, "coltelephone");
            this.coltelephone.FieldName = "telephone";
            this.coltelephone.Name = "coltelephone";
            // 
            // colfpcount
            // 
            resources.ApplyResources(this.colfpcount, "colfpcount");
            this.colfpcount.FieldName = "fpcount";
            this.colfpcount.Name = "colfpcount";
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.picPhoto);
            this.pnlEdit.Controls.Add(this.txtremark);
            this.pnlEdit.Controls.Add(this.lblRemark);
            this.pnlEdit.Controls.Add(this.dtleavedate);
            this.pnlEdit.Controls.Add(this.lblLeaveDate);
            this.pnlEdit.Controls.Add(this.ckisleave);
            this.pnlEdit.Controls.Add(this.txtidcardno);
            this.pnlEdit.Controls.Add(this.lblIdCardNo);
            this.pnlEdit.Controls.Add(this.txttelephone);
            this.pnlEdit.Controls.Add(this.lblTelephone);
            this.pnlEdit.Controls.Add(this.cbemp_macpower);
            this.pnlEdit.Controls.Add(this.lblMacPower);
            this.pnlEdit.Controls.Add(this.txtpwd);
            this.pnlEdit.Controls.Add(this.lblPwd);
            this.pnlEdit.Controls.Add(this.txtcard_no);
            this.pnlEdit.Controls.Add(this.lblCardNo);
            this.pnlEdit.Controls.Add(this.cbsex);
            this.pnlEdit.Controls.Add(this.lblSex);
            this.pnlEdit.Controls.Add(this.txtemp_name);
            this.pnlEdit.Controls.Add(this.lblEmpName);
            this.pnlEdit.Controls.Add(this.txtemp_no);
            this.pnlEdit.Controls.Add(this.lblEmpNo);
            this.pnlEdit.Controls.Add(this.tvEmpDept);
            this.pnlEdit.Controls.Add(this.lblDept);
            resources.ApplyResources(this.pnlEdit, "pnlEdit");
            this.pnlEdit.Name = "pnlEdit";
            // 
            // lblDept
            // 
            this.lblDept.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblDept, "lblDept");
            this.lblDept.Name = "lblDept";
            // 
            // tvEmpDept
            // 
            resources.ApplyResources(this.tvEmpDept, "tvEmpDept");
            this.tvEmpDept.Name = "tvEmpDept";
            this.tvEmpDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tvEmpDept.Properties.Buttons"))))});
            this.tvEmpDept.Properties.TreeList = this.treeList1;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.treeList1, "treeList1");
            this.treeList1.Name = "treeList1";
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "name";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // lblEmpNo
            // 
            this.lblEmpNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblEmpNo, "lblEmpNo");
            this.lblEmpNo.Name = "lblEmpNo";
            // 
            // txtemp_no
            // 
            resources.ApplyResources(this.txtemp_no, "txtemp_no");
            this.txtemp_no.Name = "txtemp_no";
            // 
            // lblEmpName
            // 
            this.lblEmpName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblEmpName, "lblEmpName");
            this.lblEmpName.Name = "lblEmpName";
            // 
            // txtemp_name
            // 
            resources.ApplyResources(this.txtemp_name, "txtemp_name");
            this.txtemp_name.Name = "txtemp_name";
            // 
            // lblSex
            // 
            this.lblSex.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblSex, "lblSex");
            this.lblSex.Name = "lblSex";
            // 
            // cbsex
            // 
            resources.ApplyResources(this.cbsex, "cbsex");
            this.cbsex.Name = "cbsex";
            this.cbsex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbsex.Properties.Buttons"))))});
            this.cbsex.Properties.Items.AddRange(new object[] {
            resources.GetString("cbsex.Properties.Items"),
            resources.GetString("cbsex.Properties.Items1")});
            this.cbsex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblCardNo, "lblCardNo");
            this.lblCardNo.Name = "lblCardNo";
            // 
            // txtcard_no
            // 
            resources.ApplyResources(this.txtcard_no, "txtcard_no");
            this.txtcard_no.Name = "txtcard_no";
            // 
            // lblPwd
            // 
            this.lblPwd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblPwd, "lblPwd");
            this.lblPwd.Name = "lblPwd";
            // 
            // txtpwd
            // 
            resources.ApplyResources(this.txtpwd, "txtpwd");
            this.txtpwd.Name = "txtpwd";
            // 
            // lblMacPower
            // 
            this.lblMacPower.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblMacPower, "lblMacPower");
            this.lblMacPower.Name = "lblMacPower";
            // 
            // cbemp_macpower
            // 
            resources.ApplyResources(this.cbemp_macpower, "cbemp_macpower");
            this.cbemp_macpower.Name = "cbemp_macpower";
            this.cbemp_macpower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbemp_macpower.Properties.Buttons"))))});
            this.cbemp_macpower.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lblTelephone
            // 
            this.lblTelephone.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblTelephone, "lblTelephone");
            this.lblTelephone.Name = "lblTelephone";
            // 
            // txttelephone
            // 
            resources.ApplyResources(this.txttelephone, "txttelephone");
            this.txttelephone.Name = "txttelephone";
            // 
            // lblIdCardNo
            // 
            this.lblIdCardNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblIdCardNo, "lblIdCardNo");
            this.lblIdCardNo.Name = "lblIdCardNo";
            // 
            // txtidcardno
            // 
            resources.ApplyResources(this.txtidcardno, "txtidcardno");
            this.txtidcardno.Name = "txtidcardno";
            // 
            // ckisleave
            // 
            resources.ApplyResources(this.ckisleave, "ckisleave");
            this.ckisleave.Name = "ckisleave";
            // 
            // lblLeaveDate
            // 
            this.lblLeaveDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblLeaveDate, "lblLeaveDate");
            this.lblLeaveDate.Name = "lblLeaveDate";
            // 
            // dtleavedate
            // 
            resources.ApplyResources(this.dtleavedate, "dtleavedate");
            this.dtleavedate.Name = "dtleavedate";
            // 
            // lblRemark
            // 
            this.lblRemark.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblRemark, "lblRemark");
            this.lblRemark.Name = "lblRemark";
            // 
            // txtremark
            // 
            resources.ApplyResources(this.txtremark, "txtremark");
            this.txtremark.Name = "txtremark";
            // 
            // picPhoto
            // 
            resources.ApplyResources(this.picPhoto, "picPhoto");
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.DoubleClick += new System.EventHandler(this.picPhoto_DoubleClick);
            // 
            // UCEmployee
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCEmployee";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvEmpDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcard_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbemp_macpower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtidcardno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckisleave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtleavedate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem btnCollectFp;
        private DevExpress.XtraBars.BarButtonItem btnImportPhoto;
        private DevExpress.XtraBars.BarButtonItem btnDataSync;
        private DevExpress.XtraBars.BarButtonItem btnUploadFp;
        private DevExpress.XtraBars.BarButtonItem btnUploadName;
        private DevExpress.XtraBars.BarButtonItem btnRegCard;
        private DevExpress.XtraBars.BarButtonItem btnUploadPwd;
        private DevExpress.XtraBars.BarButtonItem btnDelFp;
        private DevExpress.XtraBars.BarButtonItem btnSetManager;
        private DevExpress.XtraBars.BarButtonItem btnClearManager;
        private DevExpress.XtraTreeList.TreeList tvDept;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tvName;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraGrid.GridControl grdEmp;
        private DevExpress.XtraGrid.Views.Grid.GridView vEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn coldept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colsex;
        private DevExpress.XtraGrid.Columns.GridColumn colcard_no;
        private DevExpress.XtraGrid.Columns.GridColumn coltelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colfpcount;
        private DevExpress.XtraEditors.PanelControl pnlEdit;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private DevExpress.XtraEditors.TreeListLookUpEdit tvEmpDept;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl lblEmpNo;
        private DevExpress.XtraEditors.TextEdit txtemp_no;
        private DevExpress.XtraEditors.LabelControl lblEmpName;
        private DevExpress.XtraEditors.TextEdit txtemp_name;
        private DevExpress.XtraEditors.LabelControl lblSex;
        private DevExpress.XtraEditors.ComboBoxEdit cbsex;
        private DevExpress.XtraEditors.LabelControl lblCardNo;
        private DevExpress.XtraEditors.TextEdit txtcard_no;
        private DevExpress.XtraEditors.LabelControl lblPwd;
        private DevExpress.XtraEditors.TextEdit txtpwd;
        private DevExpress.XtraEditors.LabelControl lblMacPower;
        private DevExpress.XtraEditors.ComboBoxEdit cbemp_macpower;
        private DevExpress.XtraEditors.LabelControl lblTelephone;
        private DevExpress.XtraEditors.TextEdit txttelephone;
        private DevExpress.XtraEditors.LabelControl lblIdCardNo;
        private DevExpress.XtraEditors.TextEdit txtidcardno;
        private DevExpress.XtraEditors.CheckEdit ckisleave;
        private DevExpress.XtraEditors.LabelControl lblLeaveDate;
        private DevExpress.XtraEditors.DateEdit dtleavedate;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtremark;
        private DevExpress.XtraEditors.PictureEdit picPhoto;
    }
}
