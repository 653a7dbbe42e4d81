namespace DoorKq.KQ
{
    partial class UCHoliday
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCHoliday));
            this.grdHoliday = new DevExpress.XtraGrid.GridControl();
            this.vHoliday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtstartdate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtenddate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdHoliday);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtremark);
            this.pnlTop.Controls.Add(this.labelControl4);
            this.pnlTop.Controls.Add(this.dtenddate);
            this.pnlTop.Controls.Add(this.labelControl3);
            this.pnlTop.Controls.Add(this.dtstartdate);
            this.pnlTop.Controls.Add(this.labelControl2);
            this.pnlTop.Controls.Add(this.txtname);
            this.pnlTop.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // grdHoliday
            // 
            resources.ApplyResources(this.grdHoliday, "grdHoliday");
            this.grdHoliday.MainView = this.vHoliday;
            this.grdHoliday.MenuManager = this.rbControlBar;
            this.grdHoliday.Name = "grdHoliday";
            this.grdHoliday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vHoliday});
            // 
            // vHoliday
            // 
            this.vHoliday.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colStartDate,
            this.colEndDate,
            this.colRemark,
            this.colSysId});
            this.vHoliday.GridControl = this.grdHoliday;
            this.vHoliday.Name = "vHoliday";
            this.vHoliday.OptionsSelection.MultiSelect = true;
            this.vHoliday.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vHoliday.Click += new System.EventHandler(this.vHoliday_Click);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            // 
            // colStartDate
            // 
            resources.ApplyResources(this.colStartDate, "colStartDate");
            this.colStartDate.FieldName = "startdate";
            this.colStartDate.Name = "colStartDate";
            // 
            // colEndDate
            // 
            resources.ApplyResources(this.colEndDate, "colEndDate");
            this.colEndDate.FieldName = "enddate";
            this.colEndDate.Name = "colEndDate";
            // 
            // colRemark
            // 
            resources.ApplyResources(this.colRemark, "colRemark");
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            // 
            // colSysId
            // 
            resources.ApplyResources(this.colSysId, "colSysId");
            this.colSysId.FieldName = "sysid";
            this.colSysId.Name = "colSysId";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // txtname
            // 
            resources.ApplyResources(this.txtname, "txtname");
            this.txtname.MenuManager = this.rbControlBar;
            this.txtname.Name = "txtname";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dtstartdate
            // 
            resources.ApplyResources(this.dtstartdate, "dtstartdate");
            this.dtstartdate.MenuManager = this.rbControlBar;
            this.dtstartdate.Name = "dtstartdate";
            this.dtstartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtstartdate.Properties.Buttons"))))});
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // dtenddate
            // 
            resources.ApplyResources(this.dtenddate, "dtenddate");
            this.dtenddate.MenuManager = this.rbControlBar;
            this.dtenddate.Name = "dtenddate";
            this.dtenddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtenddate.Properties.Buttons"))))});
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // txtremark
            // 
            resources.ApplyResources(this.txtremark, "txtremark");
            this.txtremark.MenuManager = this.rbControlBar;
            this.txtremark.Name = "txtremark";
            // 
            // UCHoliday
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCHoliday";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdHoliday;
        private DevExpress.XtraGrid.Views.Grid.GridView vHoliday;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colSysId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtname;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtstartdate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtenddate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtremark;
    }
}
