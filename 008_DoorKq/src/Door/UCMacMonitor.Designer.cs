namespace DoorKq.Door
{
    partial class UCMacMonitor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMacMonitor));
            this.btnStart = new DevExpress.XtraBars.BarButtonItem();
            this.btnStop = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenDoor = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloseDoor = new DevExpress.XtraBars.BarButtonItem();
            this.btnResetDoor = new DevExpress.XtraBars.BarButtonItem();
            this.grdMac = new DevExpress.XtraGrid.GridControl();
            this.vMac = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmac_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colipaddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSwipe = new DevExpress.XtraGrid.GridControl();
            this.vSwipe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colswipe_mac_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmac_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colswipetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbLog = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSwipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vSwipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbLog)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnStart,
            this.btnStop,
            this.btnOpenDoor,
            this.btnCloseDoor,
            this.btnResetDoor});
            this.rbControlBar.MaxItemId = 14;
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnStart);
            this.rpPageGroup.ItemLinks.Add(this.btnStop);
            this.rpPageGroup.ItemLinks.Add(this.btnOpenDoor);
            this.rpPageGroup.ItemLinks.Add(this.btnCloseDoor);
            this.rpPageGroup.ItemLinks.Add(this.btnResetDoor);
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdSwipe);
            this.pnlOwner.Controls.Add(this.lbLog);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.grdMac);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Id = 9;
            this.btnStart.ImageUri.Uri = "Next";
            this.btnStart.Name = "btnStart";
            this.btnStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStart_ItemClick);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Id = 10;
            this.btnStop.ImageUri.Uri = "Cancel";
            this.btnStop.Name = "btnStop";
            this.btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStop_ItemClick);
            // 
            // btnOpenDoor
            // 
            resources.ApplyResources(this.btnOpenDoor, "btnOpenDoor");
            this.btnOpenDoor.Id = 11;
            this.btnOpenDoor.ImageUri.Uri = "Forward";
            this.btnOpenDoor.Name = "btnOpenDoor";
            this.btnOpenDoor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenDoor_ItemClick);
            // 
            // btnCloseDoor
            // 
            resources.ApplyResources(this.btnCloseDoor, "btnCloseDoor");
            this.btnCloseDoor.Id = 12;
            this.btnCloseDoor.ImageUri.Uri = "Backward";
            this.btnCloseDoor.Name = "btnCloseDoor";
            this.btnCloseDoor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseDoor_ItemClick);
            // 
            // btnResetDoor
            // 
            resources.ApplyResources(this.btnResetDoor, "btnResetDoor");
            this.btnResetDoor.Id = 13;
            this.btnResetDoor.ImageUri.Uri = "Refresh";
            this.btnResetDoor.Name = "btnResetDoor";
            this.btnResetDoor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnResetDoor_ItemClick);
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
            this.colipaddr});
            this.vMac.GridControl = this.grdMac;
            this.vMac.Name = "vMac";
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
            // colipaddr
            // 
            resources.ApplyResources(this.colipaddr, "colipaddr");
            this.colipaddr.FieldName = "ipaddr";
            this.colipaddr.Name = "colipaddr";
            // 
            // grdSwipe
            // 
            resources.ApplyResources(this.grdSwipe, "grdSwipe");
            this.grdSwipe.MainView = this.vSwipe;
            this.grdSwipe.MenuManager = this.rbControlBar;
            this.grdSwipe.Name = "grdSwipe";
            this.grdSwipe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vSwipe});
            // 
            // vSwipe
            // 
            this.vSwipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemp_no,
            this.colemp_name,
            this.colswipe_mac_no,
            this.colmac_name,
            this.colswipetime});
            this.vSwipe.GridControl = this.grdSwipe;
            this.vSwipe.Name = "vSwipe";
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
            // colswipe_mac_no
            // 
            resources.ApplyResources(this.colswipe_mac_no, "colswipe_mac_no");
            this.colswipe_mac_no.FieldName = "mac_no";
            this.colswipe_mac_no.Name = "colswipe_mac_no";
            // 
            // colmac_name
            // 
            resources.ApplyResources(this.colmac_name, "colmac_name");
            this.colmac_name.FieldName = "mac_name";
            this.colmac_name.Name = "colmac_name";
            // 
            // colswipetime
            // 
            resources.ApplyResources(this.colswipetime, "colswipetime");
            this.colswipetime.FieldName = "swipetime";
            this.colswipetime.Name = "colswipetime";
            // 
            // lbLog
            // 
            resources.ApplyResources(this.lbLog, "lbLog");
            this.lbLog.Name = "lbLog";
            // 
            // UCMacMonitor
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCMacMonitor";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSwipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vSwipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnStop;
        private DevExpress.XtraBars.BarButtonItem btnOpenDoor;
        private DevExpress.XtraBars.BarButtonItem btnCloseDoor;
        private DevExpress.XtraBars.BarButtonItem btnResetDoor;
        private DevExpress.XtraGrid.GridControl grdMac;
        private DevExpress.XtraGrid.Views.Grid.GridView vMac;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_no;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colipaddr;
        private DevExpress.XtraGrid.GridControl grdSwipe;
        private DevExpress.XtraGrid.Views.Grid.GridView vSwipe;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colswipe_mac_no;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_name;
        private DevExpress.XtraGrid.Columns.GridColumn colswipetime;
        private DevExpress.XtraEditors.ListBoxControl lbLog;
    }
}
