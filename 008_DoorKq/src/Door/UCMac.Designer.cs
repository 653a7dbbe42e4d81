namespace DoorKq.Door
{
    partial class UCMac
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMac));
            this.grdMac = new DevExpress.XtraGrid.GridControl();
            this.vMac = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmac_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmac_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcom_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colipaddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtmac_no = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbmac_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbcom_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtipaddr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtport = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbcom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbbaud = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtpwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            this.btnConnect = new DevExpress.XtraBars.BarButtonItem();
            this.btnSyncTime = new DevExpress.XtraBars.BarButtonItem();
            this.btnGetRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnInitMac = new DevExpress.XtraBars.BarButtonItem();
            this.btnUImportRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnUImportTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownloadTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnReadEmp = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenDoor = new DevExpress.XtraBars.BarButtonItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdMac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmac_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmac_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcom_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtipaddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbaud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnConnect,
            this.btnSyncTime,
            this.btnGetRecord,
            this.btnClearRecord,
            this.btnInitMac,
            this.btnUImportRecord,
            this.btnUImportTemplate,
            this.btnDownloadTemplate,
            this.btnReadEmp,
            this.btnOpenDoor});
            this.rbControlBar.MaxItemId = 17;
            resources.ApplyResources(this.rbControlBar, "rbControlBar");
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnConnect);
            this.rpPageGroup.ItemLinks.Add(this.btnSyncTime);
            this.rpPageGroup.ItemLinks.Add(this.btnGetRecord);
            this.rpPageGroup.ItemLinks.Add(this.btnClearRecord);
            this.rpPageGroup.ItemLinks.Add(this.btnInitMac);
            this.rpPageGroup.ItemLinks.Add(this.btnUImportRecord);
            this.rpPageGroup.ItemLinks.Add(this.btnUImportTemplate);
            this.rpPageGroup.ItemLinks.Add(this.btnDownloadTemplate);
            this.rpPageGroup.ItemLinks.Add(this.btnReadEmp);
            this.rpPageGroup.ItemLinks.Add(this.btnOpenDoor);
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdMac);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtremark);
            this.pnlTop.Controls.Add(this.labelControl10);
            this.pnlTop.Controls.Add(this.txtpwd);
            this.pnlTop.Controls.Add(this.labelControl9);
            this.pnlTop.Controls.Add(this.cbbaud);
            this.pnlTop.Controls.Add(this.labelControl8);
            this.pnlTop.Controls.Add(this.cbcom);
            this.pnlTop.Controls.Add(this.labelControl7);
            this.pnlTop.Controls.Add(this.txtport);
            this.pnlTop.Controls.Add(this.labelControl6);
            this.pnlTop.Controls.Add(this.txtipaddr);
            this.pnlTop.Controls.Add(this.labelControl5);
            this.pnlTop.Controls.Add(this.cbcom_type);
            this.pnlTop.Controls.Add(this.labelControl4);
            this.pnlTop.Controls.Add(this.cbmac_type);
            this.pnlTop.Controls.Add(this.labelControl3);
            this.pnlTop.Controls.Add(this.txtname);
            this.pnlTop.Controls.Add(this.labelControl2);
            this.pnlTop.Controls.Add(this.txtmac_no);
            this.pnlTop.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // grdMac
            // 
            resources.ApplyResources(this.grdMac, "grdMac");
            this.grdMac.MainView = this.vMac;
            this.grdMac.MenuManager = this.rbControlBar;
            this.grdMac.Name = "grdMac";
            this.grdMac.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vMac});
            // 
            // vMac
            // 
            this.vMac.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmac_no,
            this.colname,
            this.colmac_type,
            this.colcom_type,
            this.colipaddr,
            this.colport,
            this.colremark,
            this.colstatus});
            this.vMac.GridControl = this.grdMac;
            this.vMac.Name = "vMac";
            this.vMac.Click += new System.EventHandler(this.vMac_Click);
            // 
            // colmac_no
            // 
            resources.ApplyResources(this.colmac_no, "colmac_no");
            this.colmac_no.FieldName = "mac_no";
            this.colmac_no.Name = "colmac_no";
            // 
            // colname
            // 
            resources.ApplyResources(this.colname, "colname");
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            // 
            // colmac_type
            // 
            resources.ApplyResources(this.colmac_type, "colmac_type");
            this.colmac_type.FieldName = "mac_type";
            this.colmac_type.Name = "colmac_type";
            // 
            // colcom_type
            // 
            resources.ApplyResources(this.colcom_type, "colcom_type");
            this.colcom_type.FieldName = "com_type";
            this.colcom_type.Name = "colcom_type";
            // 
            // colipaddr
            // 
            resources.ApplyResources(this.colipaddr, "colipaddr");
            this.colipaddr.FieldName = "ipaddr";
            this.colipaddr.Name = "colipaddr";
            // 
            // colport
            // 
            resources.ApplyResources(this.colport, "colport");
            this.colport.FieldName = "port";
            this.colport.Name = "colport";
            // 
            // colremark
            // 
            resources.ApplyResources(this.colremark, "colremark");
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            // 
            // colstatus
            // 
            resources.ApplyResources(this.colstatus, "colstatus");
            this.colstatus.FieldName = "status";
            this.colstatus.Name = "colstatus";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // txtmac_no
            // 
            resources.ApplyResources(this.txtmac_no, "txtmac_no");
            this.txtmac_no.MenuManager = this.rbControlBar;
            this.txtmac_no.Name = "txtmac_no";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtname
            // 
            resources.ApplyResources(this.txtname, "txtname");
            this.txtname.MenuManager = this.rbControlBar;
            this.txtname.Name = "txtname";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // cbmac_type
            // 
            resources.ApplyResources(this.cbmac_type, "cbmac_type");
            this.cbmac_type.Name = "cbmac_type";
            this.cbmac_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbmac_type.Properties.Buttons"))))});
            this.cbmac_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // cbcom_type
            // 
            resources.ApplyResources(this.cbcom_type, "cbcom_type");
            this.cbcom_type.Name = "cbcom_type";
            this.cbcom_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbcom_type.Properties.Buttons"))))});
            this.cbcom_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbcom_type.SelectedIndexChanged += new System.EventHandler(this.cbcom_type_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // txtipaddr
            // 
            resources.ApplyResources(this.txtipaddr, "txtipaddr");
            this.txtipaddr.MenuManager = this.rbControlBar;
            this.txtipaddr.Name = "txtipaddr";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // txtport
            // 
            resources.ApplyResources(this.txtport, "txtport");
            this.txtport.MenuManager = this.rbControlBar;
            this.txtport.Name = "txtport";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // cbcom
            // 
            resources.ApplyResources(this.cbcom, "cbcom");
            this.cbcom.Name = "cbcom";
            this.cbcom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbcom.Properties.Buttons"))))});
            this.cbcom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // cbbaud
            // 
            resources.ApplyResources(this.cbbaud, "cbbaud");
            this.cbbaud.Name = "cbbaud";
            this.cbbaud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbbaud.Properties.Buttons"))))});
            this.cbbaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // txtpwd
            // 
            resources.ApplyResources(this.txtpwd, "txtpwd");
            this.txtpwd.MenuManager = this.rbControlBar;
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.Properties.PasswordChar = '*';
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // txtremark
            // 
            resources.ApplyResources(this.txtremark, "txtremark");
            this.txtremark.MenuManager = this.rbControlBar;
            this.txtremark.Name = "txtremark";
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Id = 7;
            this.btnConnect.ImageUri.Uri = "Refresh";
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConnect_ItemClick);
            // 
            // btnSyncTime
            // 
            resources.ApplyResources(this.btnSyncTime, "btnSyncTime");
            this.btnSyncTime.Id = 8;
            this.btnSyncTime.ImageUri.Uri = "Time";
            this.btnSyncTime.Name = "btnSyncTime";
            this.btnSyncTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSyncTime_ItemClick);
            // 
            // btnGetRecord
            // 
            resources.ApplyResources(this.btnGetRecord, "btnGetRecord");
            this.btnGetRecord.Id = 9;
            this.btnGetRecord.ImageUri.Uri = "Download";
            this.btnGetRecord.Name = "btnGetRecord";
            this.btnGetRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGetRecord_ItemClick);
            // 
            // btnClearRecord
            // 
            resources.ApplyResources(this.btnClearRecord, "btnClearRecord");
            this.btnClearRecord.Id = 10;
            this.btnClearRecord.ImageUri.Uri = "Delete";
            this.btnClearRecord.Name = "btnClearRecord";
            this.btnClearRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearRecord_ItemClick);
            // 
            // btnInitMac
            // 
            resources.ApplyResources(this.btnInitMac, "btnInitMac");
            this.btnInitMac.Id = 11;
            this.btnInitMac.ImageUri.Uri = "Reset";
            this.btnInitMac.Name = "btnInitMac";
            this.btnInitMac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInitMac_ItemClick);
            // 
            // btnUImportRecord
            // 
            resources.ApplyResources(this.btnUImportRecord, "btnUImportRecord");
            this.btnUImportRecord.Id = 12;
            this.btnUImportRecord.ImageUri.Uri = "Open";
            this.btnUImportRecord.Name = "btnUImportRecord";
            this.btnUImportRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUImportRecord_ItemClick);
            // 
            // btnUImportTemplate
            // 
            resources.ApplyResources(this.btnUImportTemplate, "btnUImportTemplate");
            this.btnUImportTemplate.Id = 13;
            this.btnUImportTemplate.ImageUri.Uri = "Open";
            this.btnUImportTemplate.Name = "btnUImportTemplate";
            this.btnUImportTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUImportTemplate_ItemClick);
            // 
            // btnDownloadTemplate
            // 
            resources.ApplyResources(this.btnDownloadTemplate, "btnDownloadTemplate");
            this.btnDownloadTemplate.Id = 14;
            this.btnDownloadTemplate.ImageUri.Uri = "Previous";
            this.btnDownloadTemplate.Name = "btnDownloadTemplate";
            this.btnDownloadTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadTemplate_ItemClick);
            // 
            // btnReadEmp
            // 
            resources.ApplyResources(this.btnReadEmp, "btnReadEmp");
            this.btnReadEmp.Id = 15;
            this.btnReadEmp.ImageUri.Uri = "Employee";
            this.btnReadEmp.Name = "btnReadEmp";
            this.btnReadEmp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadEmp_ItemClick);
            // 
            // btnOpenDoor
            // 
            resources.ApplyResources(this.btnOpenDoor, "btnOpenDoor");
            this.btnOpenDoor.Id = 16;
            this.btnOpenDoor.ImageUri.Uri = "Next";
            this.btnOpenDoor.Name = "btnOpenDoor";
            this.btnOpenDoor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenDoor_ItemClick);
            // 
            // UCMac
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCMac";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmac_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmac_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcom_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtipaddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbaud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdMac;
        private DevExpress.XtraGrid.Views.Grid.GridView vMac;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_no;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_type;
        private DevExpress.XtraGrid.Columns.GridColumn colcom_type;
        private DevExpress.XtraGrid.Columns.GridColumn colipaddr;
        private DevExpress.XtraGrid.Columns.GridColumn colport;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtmac_no;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtname;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbmac_type;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbcom_type;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtipaddr;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtport;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbcom;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbbaud;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtpwd;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtremark;
        private DevExpress.XtraBars.BarButtonItem btnConnect;
        private DevExpress.XtraBars.BarButtonItem btnSyncTime;
        private DevExpress.XtraBars.BarButtonItem btnGetRecord;
        private DevExpress.XtraBars.BarButtonItem btnClearRecord;
        private DevExpress.XtraBars.BarButtonItem btnInitMac;
        private DevExpress.XtraBars.BarButtonItem btnUImportRecord;
        private DevExpress.XtraBars.BarButtonItem btnUImportTemplate;
        private DevExpress.XtraBars.BarButtonItem btnDownloadTemplate;
        private DevExpress.XtraBars.BarButtonItem btnReadEmp;
        private DevExpress.XtraBars.BarButtonItem btnOpenDoor;
    }
}
