namespace DoorKq.Door
{
    partial class UCMacEmp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMacEmp));
            this.grdEmp = new DevExpress.XtraGrid.GridControl();
            this.vEmp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colipaddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcard_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpwd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmactime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltimegroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhavefinger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhaveface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhavepalam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhavedtface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tvDept = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_no = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbIpAddr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIpAddr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            // 
            // 
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdEmp);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // lrSplitter
            // 
            resources.ApplyResources(this.lrSplitter, "lrSplitter");
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            // 
            // pnlSearch
            // 
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            // 
            // btnTopSearch
            // 
            resources.ApplyResources(this.btnTopSearch, "btnTopSearch");
            this.btnTopSearch.Click += new System.EventHandler(this.btnTopSearch_Click);
            // 
            // gcSearch
            // 
            this.gcSearch.Controls.Add(this.cbIpAddr);
            this.gcSearch.Controls.Add(this.labelControl6);
            this.gcSearch.Controls.Add(this.cbLocation);
            this.gcSearch.Controls.Add(this.labelControl5);
            this.gcSearch.Controls.Add(this.tvDept);
            this.gcSearch.Controls.Add(this.labelControl3);
            this.gcSearch.Controls.Add(this.txtemp_name);
            this.gcSearch.Controls.Add(this.labelControl2);
            this.gcSearch.Controls.Add(this.txtemp_no);
            this.gcSearch.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            this.gcSearch.Controls.SetChildIndex(this.btnTopSearch, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl1, 0);
            this.gcSearch.Controls.SetChildIndex(this.txtemp_no, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl2, 0);
            this.gcSearch.Controls.SetChildIndex(this.txtemp_name, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl3, 0);
            this.gcSearch.Controls.SetChildIndex(this.tvDept, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl5, 0);
            this.gcSearch.Controls.SetChildIndex(this.cbLocation, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl6, 0);
            this.gcSearch.Controls.SetChildIndex(this.cbIpAddr, 0);
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // grdEmp
            // 
            resources.ApplyResources(this.grdEmp, "grdEmp");
            this.grdEmp.MainView = this.vEmp;
            this.grdEmp.Name = "grdEmp";
            this.grdEmp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdEmp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vEmp});
            // 
            // vEmp
            // 
            this.vEmp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colremark,
            this.colipaddr,
            this.coldept_name,
            this.colemp_no,
            this.colemp_name,
            this.colcard_no,
            this.colpwd,
            this.colemp_type,
            this.colmactime,
            this.coltimegroup,
            this.colhavefinger,
            this.colhaveface,
            this.colhavepalam,
            this.colhavedtface});
            this.vEmp.GridControl = this.grdEmp;
            this.vEmp.Name = "vEmp";
            this.vEmp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
            this.vEmp.OptionsView.ColumnAutoWidth = false;
            this.vEmp.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colemp_no, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colremark
            // 
            resources.ApplyResources(this.colremark, "colremark");
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            // 
            // colipaddr
            // 
            resources.ApplyResources(this.colipaddr, "colipaddr");
            this.colipaddr.FieldName = "ipaddr";
            this.colipaddr.Name = "colipaddr";
            // 
            // coldept_name
            // 
            resources.ApplyResources(this.coldept_name, "coldept_name");
            this.coldept_name.FieldName = "dept_name";
            this.coldept_name.Name = "coldept_name";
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
            // colcard_no
            // 
            resources.ApplyResources(this.colcard_no, "colcard_no");
            this.colcard_no.FieldName = "card_no";
            this.colcard_no.Name = "colcard_no";
            // 
            // colpwd
            // 
            resources.ApplyResources(this.colpwd, "colpwd");
            this.colpwd.FieldName = "pwd";
            this.colpwd.Name = "colpwd";
            // 
            // colemp_type
            // 
            resources.ApplyResources(this.colemp_type, "colemp_type");
            this.colemp_type.FieldName = "emp_type";
            this.colemp_type.Name = "colemp_type";
            // 
            // colmactime
            // 
            resources.ApplyResources(this.colmactime, "colmactime");
            this.colmactime.FieldName = "mactime";
            this.colmactime.Name = "colmactime";
            // 
            // coltimegroup
            // 
            resources.ApplyResources(this.coltimegroup, "coltimegroup");
            this.coltimegroup.FieldName = "timegroup";
            this.coltimegroup.Name = "coltimegroup";
            // 
            // colhavefinger
            // 
            resources.ApplyResources(this.colhavefinger, "colhavefinger");
            this.colhavefinger.FieldName = "havefinger";
            this.colhavefinger.Name = "colhavefinger";
            // 
            // colhaveface
            // 
            resources.ApplyResources(this.colhaveface, "colhaveface");
            this.colhaveface.FieldName = "haveface";
            this.colhaveface.Name = "colhaveface";
            // 
            // colhavepalam
            // 
            resources.ApplyResources(this.colhavepalam, "colhavepalam");
            this.colhavepalam.FieldName = "havepalam";
            this.colhavepalam.Name = "colhavepalam";
            // 
            // colhavedtface
            // 
            resources.ApplyResources(this.colhavedtface, "colhavedtface");
            this.colhavedtface.FieldName = "havedtface";
            this.colhavedtface.Name = "colhavedtface";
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
            this.treeList1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "name";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // txtemp_name
            // 
            resources.ApplyResources(this.txtemp_name, "txtemp_name");
            this.txtemp_name.Name = "txtemp_name";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtemp_no
            // 
            resources.ApplyResources(this.txtemp_no, "txtemp_no");
            this.txtemp_no.Name = "txtemp_no";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // cbLocation
            // 
            resources.ApplyResources(this.cbLocation, "cbLocation");
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbLocation.Properties.Buttons"))))});
            this.cbLocation.Properties.Items.AddRange(new object[] {
            resources.GetString("cbLocation.Properties.Items"),
            resources.GetString("cbLocation.Properties.Items1")});
            this.cbLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // cbIpAddr
            // 
            resources.ApplyResources(this.cbIpAddr, "cbIpAddr");
            this.cbIpAddr.Name = "cbIpAddr";
            this.cbIpAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbIpAddr.Properties.Buttons"))))});
            this.cbIpAddr.Properties.Items.AddRange(new object[] {
            resources.GetString("cbIpAddr.Properties.Items"),
            resources.GetString("cbIpAddr.Properties.Items1")});
            this.cbIpAddr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // UCMacEmp
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCMacEmp";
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
            this.gcSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIpAddr.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdEmp;
        private DevExpress.XtraGrid.Views.Grid.GridView vEmp;
        private DevExpress.XtraGrid.Columns.GridColumn coldept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colcard_no;
        private DevExpress.XtraGrid.Columns.GridColumn colpwd;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_type;
        private DevExpress.XtraGrid.Columns.GridColumn colmactime;
        private DevExpress.XtraGrid.Columns.GridColumn coltimegroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colipaddr;
        private DevExpress.XtraGrid.Columns.GridColumn colhavefinger;
        private DevExpress.XtraGrid.Columns.GridColumn colhaveface;
        private DevExpress.XtraGrid.Columns.GridColumn colhavepalam;
        private DevExpress.XtraGrid.Columns.GridColumn colhavedtface;
        private DevExpress.XtraEditors.TreeListLookUpEdit tvDept;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtemp_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtemp_no;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbLocation;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbIpAddr;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
