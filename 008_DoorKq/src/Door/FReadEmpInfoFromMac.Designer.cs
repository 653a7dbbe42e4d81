namespace DoorKq.Door
{
    partial class FReadEmpInfoFromMac
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FReadEmpInfoFromMac));
            this.grdEmp = new DevExpress.XtraGrid.GridControl();
            this.vEmp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcard_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpwd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmactime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltimegroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::DoorKq.Door.WaitForm1), true, true);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tvDept = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.Add(this.tvDept);
            this.pnlBottom.Controls.Add(this.labelControl3);
            this.pnlBottom.Controls.SetChildIndex(this.pnlRight, 0);
            this.pnlBottom.Controls.SetChildIndex(this.labelControl3, 0);
            this.pnlBottom.Controls.SetChildIndex(this.tvDept, 0);
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // btnConfirm
            // 
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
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
            this.coldept_name,
            this.colemp_no,
            this.colemp_name,
            this.colcard_no,
            this.colpwd,
            this.colemp_type,
            this.colcreatetime,
            this.colmactime,
            this.coltimegroup});
            this.vEmp.GridControl = this.grdEmp;
            this.vEmp.Name = "vEmp";
            this.vEmp.OptionsSelection.InvertSelection = true;
            this.vEmp.OptionsSelection.MultiSelect = true;
            this.vEmp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vEmp.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vEmp.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colemp_no, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            this.colemp_type.FieldName = "emp_typename";
            this.colemp_type.Name = "colemp_type";
            // 
            // colcreatetime
            // 
            resources.ApplyResources(this.colcreatetime, "colcreatetime");
            this.colcreatetime.FieldName = "createtime";
            this.colcreatetime.Name = "colcreatetime";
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
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // tvDept
            // 
            resources.ApplyResources(this.tvDept, "tvDept");
            this.tvDept.Name = "tvDept";
            this.tvDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tvDept.Properties.Buttons"))))});
            this.tvDept.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.tvDept.EditValueChanged += new System.EventHandler(this.tvDept_EditValueChanged);
            // 
            // treeListLookUpEdit1TreeList
            // 
            resources.ApplyResources(this.treeListLookUpEdit1TreeList, "treeListLookUpEdit1TreeList");
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListLookUpEdit1TreeList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            // 
            // FReadEmpInfoFromMac
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grdEmp);
            this.Name = "FReadEmpInfoFromMac";
            this.Load += new System.EventHandler(this.FReadEmpInfoFromMac_Load);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.grdEmp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl grdEmp;
        private DevExpress.XtraGrid.Views.Grid.GridView vEmp;
        private DevExpress.XtraGrid.Columns.GridColumn coldept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_type;
        private DevExpress.XtraGrid.Columns.GridColumn colcreatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn colcard_no;
        private DevExpress.XtraGrid.Columns.GridColumn colpwd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TreeListLookUpEdit tvDept;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private DevExpress.XtraGrid.Columns.GridColumn colmactime;
        private DevExpress.XtraGrid.Columns.GridColumn coltimegroup;
    }
}
