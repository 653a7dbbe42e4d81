namespace DoorKq.KQ
{
    partial class UCBK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBK));
            this.tvEmp = new DevExpress.XtraTreeList.TreeList();
            this.grdBK = new DevExpress.XtraGrid.GridControl();
            this.vBK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colswipetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmac_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperuser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtswipedate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtswipetime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtstartdate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dtenddate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tvDept = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_no = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tvEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtswipedate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtswipetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdBK);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtremark);
            this.pnlTop.Controls.Add(this.labelControl3);
            this.pnlTop.Controls.Add(this.txtswipetime);
            this.pnlTop.Controls.Add(this.labelControl2);
            this.pnlTop.Controls.Add(this.dtswipedate);
            this.pnlTop.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tvEmp);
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
            this.gcSearch.Controls.Add(this.txtemp_no);
            this.gcSearch.Controls.Add(this.labelControl7);
            this.gcSearch.Controls.Add(this.tvDept);
            this.gcSearch.Controls.Add(this.labelControl6);
            this.gcSearch.Controls.Add(this.dtenddate);
            this.gcSearch.Controls.Add(this.labelControl5);
            this.gcSearch.Controls.Add(this.dtstartdate);
            this.gcSearch.Controls.Add(this.labelControl4);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // tvEmp
            // 
            resources.ApplyResources(this.tvEmp, "tvEmp");
            this.tvEmp.Name = "tvEmp";
            this.tvEmp.OptionsBehavior.Editable = false;
            // 
            // grdBK
            // 
            resources.ApplyResources(this.grdBK, "grdBK");
            this.grdBK.MainView = this.vBK;
            this.grdBK.MenuManager = this.rbControlBar;
            this.grdBK.Name = "grdBK";
            this.grdBK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vBK});
            // 
            // vBK
            // 
            this.vBK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemp_no,
            this.colemp_name,
            this.coldept_name,
            this.colswipetime,
            this.colmac_name,
            this.coloperuser,
            this.colremark});
            this.vBK.GridControl = this.grdBK;
            this.vBK.Name = "vBK";
            this.vBK.OptionsSelection.MultiSelect = true;
            this.vBK.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // 
            // colemp_no
            // 
            resources.ApplyResources(this.colemp_no, "colemp_no");
            this.colemp_no.FieldName = "emp_no";
            this.colemp_no.Name = "colemp_no";
            this.colemp_no.Visible = true;
            this.colemp_no.VisibleIndex = 0;
            // 
            // colemp_name
            // 
            resources.ApplyResources(this.colemp_name, "colemp_name");
            this.colemp_name.FieldName = "emp_name";
            this.colemp_name.Name = "colemp_name";
            this.colemp_name.Visible = true;
            this.colemp_name.VisibleIndex = 1;
            // 
            // coldept_name
            // 
            resources.ApplyResources(this.coldept_name, "coldept_name");
            this.coldept_name.FieldName = "dept_name";
            this.coldept_name.Name = "coldept_name";
            this.coldept_name.Visible = true;
            this.coldept_name.VisibleIndex = 2;
            // 
            // colswipetime
            // 
            resources.ApplyResources(this.colswipetime, "colswipetime");
            this.colswipetime.FieldName = "swipetime";
            this.colswipetime.Name = "colswipetime";
            this.colswipetime.Visible = true;
            this.colswipetime.VisibleIndex = 3;
            // 
            // colmac_name
            // 
            resources.ApplyResources(this.colmac_name, "colmac_name");
            this.colmac_name.FieldName = "mac_name";
            this.colmac_name.Name = "colmac_name";
            this.colmac_name.Visible = true;
            this.colmac_name.VisibleIndex = 4;
            // 
            // coloperuser
            // 
            resources.ApplyResources(this.coloperuser, "coloperuser");
            this.coloperuser.FieldName = "operuser";
            this.coloperuser.Name = "coloperuser";
            this.coloperuser.Visible = true;
            this.coloperuser.VisibleIndex = 5;
            // 
            // colremark
            // 
            resources.ApplyResources(this.colremark, "colremark");
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 6;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dtswipedate
            // 
            resources.ApplyResources(this.dtswipedate, "dtswipedate");
            this.dtswipedate.MenuManager = this.rbControlBar;
            this.dtswipedate.Name = "dtswipedate";
            this.dtswipedate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtswipedate.Properties.Buttons"))))});
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtswipetime
            // 
            resources.ApplyResources(this.txtswipetime, "txtswipetime");
            this.txtswipetime.Name = "txtswipetime";
            this.txtswipetime.Properties.Mask.EditMask = resources.GetString("txtswipetime.Properties.Mask.EditMask");
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // txtremark
            // 
            resources.ApplyResources(this.txtremark, "txtremark");
            this.txtremark.Name = "txtremark";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // dtstartdate
            // 
            resources.ApplyResources(this.dtstartdate, "dtstartdate");
            this.dtstartdate.MenuManager = this.rbControlBar;
            this.dtstartdate.Name = "dtstartdate";
            this.dtstartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtstartdate.Properties.Buttons"))))});
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // dtenddate
            // 
            resources.ApplyResources(this.dtenddate, "dtenddate");
            this.dtenddate.MenuManager = this.rbControlBar;
            this.dtenddate.Name = "dtenddate";
            this.dtenddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtenddate.Properties.Buttons"))))});
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // tvDept
            // 
            resources.ApplyResources(this.tvDept, "tvDept");
            this.tvDept.Name = "tvDept";
            this.tvDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tvDept.Properties.Buttons"))))});
            this.tvDept.Properties.TreeList = this.treeList1;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Name = "treeList1";
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.FieldName = "name";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // txtemp_no
            // 
            resources.ApplyResources(this.txtemp_no, "txtemp_no");
            this.txtemp_no.Name = "txtemp_no";
            // 
            // UCBK
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCBK";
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
            ((System.ComponentModel.ISupportInitialize)(this.tvEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtswipedate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtswipetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tvEmp;
        private DevExpress.XtraGrid.GridControl grdBK;
        private DevExpress.XtraGrid.Views.Grid.GridView vBK;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn coldept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colswipetime;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_name;
        private DevExpress.XtraGrid.Columns.GridColumn coloperuser;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtswipedate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtswipetime;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtremark;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtstartdate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dtenddate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TreeListLookUpEdit tvDept;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtemp_no;
    }
}
