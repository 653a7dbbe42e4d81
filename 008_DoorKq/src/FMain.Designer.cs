namespace DoorKq
{
    partial class FMain
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::DoorKq.WaitForm1), true, true);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.txtUserID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.txtRoleName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.txtStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.txtdbtype = new DevExpress.XtraBars.BarStaticItem();
            this.rcMainHeader = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imgMainList = new DevExpress.Utils.ImageCollection(this.components);
            this.txtUser = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.txtRoleInfo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.txtUserStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.rcPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rcPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlParent = new DevExpress.XtraEditors.PanelControl();
            this.pnlOwner = new DevExpress.XtraEditors.PanelControl();
            this.mainSplitter = new DevExpress.XtraEditors.SplitterControl();
            this.tvMenu = new DevExpress.XtraTreeList.TreeList();
            this.tvcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMainList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParent)).BeginInit();
            this.pnlParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2013";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.pnlBottom.Controls.Add(this.ribbonStatusBar1);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtUserID);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem4);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtRoleName);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem6);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtStatus);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtdbtype);
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.rcMainHeader;
            // 
            // barStaticItem2
            // 
            resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
            this.barStaticItem2.Id = 7;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtUserID
            // 
            this.txtUserID.Id = 8;
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem4
            // 
            resources.ApplyResources(this.barStaticItem4, "barStaticItem4");
            this.barStaticItem4.Id = 14;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtRoleName
            // 
            this.txtRoleName.Id = 15;
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem6
            // 
            resources.ApplyResources(this.barStaticItem6, "barStaticItem6");
            this.barStaticItem6.Id = 16;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtStatus
            // 
            this.txtStatus.Id = 17;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 18;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // txtdbtype
            // 
            this.txtdbtype.Id = 20;
            this.txtdbtype.Name = "txtdbtype";
            this.txtdbtype.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // rcMainHeader
            // 
            this.rcMainHeader.ExpandCollapseItem.Id = 0;
            this.rcMainHeader.Images = this.imgMainList;
            this.rcMainHeader.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rcMainHeader.ExpandCollapseItem,
            this.txtUser,
            this.barStaticItem2,
            this.txtUserID,
            this.barStaticItem1,
            this.txtRoleInfo,
            this.barStaticItem3,
            this.txtUserStatus,
            this.barHeaderItem1,
            this.barStaticItem4,
            this.txtRoleName,
            this.barStaticItem6,
            this.txtStatus,
            this.barButtonItem1,
            this.barButtonItem2,
            this.txtdbtype});
            resources.ApplyResources(this.rcMainHeader, "rcMainHeader");
            this.rcMainHeader.MaxItemId = 21;
            this.rcMainHeader.Name = "rcMainHeader";
            this.rcMainHeader.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rcPage});
            this.rcMainHeader.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonControlStyle)7;
            this.rcMainHeader.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rcMainHeader.StatusBar = this.ribbonStatusBar1;
            // 
            // imgMainList
            // 
            this.imgMainList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgMainList.ImageStream")));
            this.imgMainList.InsertGalleryImage("properties_16x16.png", "images/setup/properties_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/setup/properties_16x16.png"), 0);
            this.imgMainList.Images.SetKeyName(0, "properties_16x16.png");
            this.imgMainList.InsertGalleryImage("boproduct_16x16.png", "images/business%20objects/boproduct_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/boproduct_16x16.png"), 1);
            this.imgMainList.Images.SetKeyName(1, "boproduct_16x16.png");
            this.imgMainList.InsertGalleryImage("people_16x16.png", "devav/people/people_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/people/people_16x16.png"), 2);
            this.imgMainList.Images.SetKeyName(2, "people_16x16.png");
            this.imgMainList.InsertGalleryImage("walking_16x16.png", "devav/people/walking_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/people/walking_16x16.png"), 3);
            this.imgMainList.Images.SetKeyName(3, "walking_16x16.png");
            this.imgMainList.InsertGalleryImage("findcustomers_16x16.png", "images/find/findcustomers_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/find/findcustomers_16x16.png"), 4);
            this.imgMainList.Images.SetKeyName(4, "findcustomers_16x16.png");
            this.imgMainList.InsertGalleryImage("boresume_16x16.png", "images/business%20objects/boresume_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/boresume_16x16.png"), 5);
            this.imgMainList.Images.SetKeyName(5, "boresume_16x16.png");
            this.imgMainList.InsertGalleryImage("operatingsystem_16x16.png", "images/programming/operatingsystem_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/programming/operatingsystem_16x16.png"), 6);
            this.imgMainList.Images.SetKeyName(6, "operatingsystem_16x16.png");
            this.imgMainList.InsertGalleryImage("pieseries_16x16.png", "images/filter/pieseries_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/filter/pieseries_16x16.png"), 7);
            this.imgMainList.Images.SetKeyName(7, "pieseries_16x16.png");
            this.imgMainList.InsertGalleryImage("content_16x16.png", "grayscaleimages/help/content_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/help/content_16x16.png"), 8);
            this.imgMainList.Images.SetKeyName(8, "content_16x16.png");
            this.imgMainList.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 9);
            this.imgMainList.Images.SetKeyName(9, "cancel_16x16.png");
            this.imgMainList.InsertGalleryImage("viewsetting_16x16.png", "devav/actions/viewsetting_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/viewsetting_16x16.png"), 10);
            this.imgMainList.Images.SetKeyName(10, "viewsetting_16x16.png");
            this.imgMainList.InsertGalleryImage("botask_16x16.png", "images/business%20objects/botask_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/botask_16x16.png"), 11);
            this.imgMainList.Images.SetKeyName(11, "botask_16x16.png");
            this.imgMainList.InsertGalleryImage("bouser_16x16.png", "images/business%20objects/bouser_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bouser_16x16.png"), 12);
            this.imgMainList.Images.SetKeyName(12, "bouser_16x16.png");
            this.imgMainList.InsertGalleryImage("managerules_16x16.png", "images/conditional%20formatting/managerules_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/conditional%20formatting/managerules_16x16.png"), 13);
            this.imgMainList.Images.SetKeyName(13, "managerules_16x16.png");
            this.imgMainList.InsertGalleryImage("openhyperlink_16x16.png", "images/actions/openhyperlink_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/openhyperlink_16x16.png"), 14);
            this.imgMainList.Images.SetKeyName(14, "openhyperlink_16x16.png");
            this.imgMainList.InsertGalleryImage("edittask_16x16.png", "images/tasks/edittask_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/tasks/edittask_16x16.png"), 15);
            this.imgMainList.Images.SetKeyName(15, "edittask_16x16.png");
            this.imgMainList.InsertGalleryImage("deletedatasource_16x16.png", "images/data/deletedatasource_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/data/deletedatasource_16x16.png"), 16);
            this.imgMainList.Images.SetKeyName(16, "deletedatasource_16x16.png");
            this.imgMainList.InsertGalleryImage("formatastable_16x16.png", "images/actions/formatastable_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/formatastable_16x16.png"), 17);
            this.imgMainList.Images.SetKeyName(17, "formatastable_16x16.png");
            this.imgMainList.InsertGalleryImage("replace_16x16.png", "images/format/replace_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/format/replace_16x16.png"), 18);
            this.imgMainList.Images.SetKeyName(18, "replace_16x16.png");
            this.imgMainList.InsertGalleryImage("loadfrom_16x16.png", "office2013/actions/loadfrom_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/loadfrom_16x16.png"), 19);
            this.imgMainList.Images.SetKeyName(19, "loadfrom_16x16.png");
            this.imgMainList.InsertGalleryImage("boscheduler_16x16.png", "images/business%20objects/boscheduler_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/boscheduler_16x16.png"), 20);
            this.imgMainList.Images.SetKeyName(20, "boscheduler_16x16.png");
            this.imgMainList.InsertGalleryImage("cards_16x16.png", "images/grid/cards_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/grid/cards_16x16.png"), 21);
            this.imgMainList.Images.SetKeyName(21, "cards_16x16.png");
            this.imgMainList.InsertGalleryImage("openhighlowclosecandlestick_16x16.png", "images/chart/openhighlowclosecandlestick_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/chart/openhighlowclosecandlestick_16x16.png"), 22);
            this.imgMainList.Images.SetKeyName(22, "openhighlowclosecandlestick_16x16.png");
            this.imgMainList.InsertGalleryImage("selectall_16x16.png", "images/actions/selectall_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/selectall_16x16.png"), 23);
            this.imgMainList.Images.SetKeyName(23, "selectall_16x16.png");
            this.imgMainList.InsertGalleryImage("bolocalization_16x16.png", "images/business%20objects/bolocalization_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bolocalization_16x16.png"), 24);
            this.imgMainList.Images.SetKeyName(24, "bolocalization_16x16.png");
            this.imgMainList.InsertGalleryImage("bopermission_16x16.png", "images/business%20objects/bopermission_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bopermission_16x16.png"), 25);
            this.imgMainList.Images.SetKeyName(25, "bopermission_16x16.png");
            this.imgMainList.InsertGalleryImage("bouser_16x16.png", "images/business%20objects/bouser_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bouser_16x16.png"), 26);
            this.imgMainList.Images.SetKeyName(26, "bouser_16x16.png");
            this.imgMainList.InsertGalleryImage("grid_16x16.png", "images/grid/grid_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/grid/grid_16x16.png"), 27);
            this.imgMainList.Images.SetKeyName(27, "grid_16x16.png");
            this.imgMainList.InsertGalleryImage("boresume_16x16.png", "images/business%20objects/boresume_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/boresume_16x16.png"), 28);
            this.imgMainList.Images.SetKeyName(28, "boresume_16x16.png");
            this.imgMainList.InsertGalleryImage("column2_16x16.png", "images/chart/column2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/chart/column2_16x16.png"), 29);
            this.imgMainList.Images.SetKeyName(29, "column2_16x16.png");
            this.imgMainList.InsertGalleryImage("autosum_16x16.png", "images/function%20library/autosum_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/function%20library/autosum_16x16.png"), 30);
            this.imgMainList.Images.SetKeyName(30, "autosum_16x16.png");
            this.imgMainList.InsertGalleryImage("fixedwidth_16x16.png", "images/grid/fixedwidth_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/grid/fixedwidth_16x16.png"), 31);
            this.imgMainList.Images.SetKeyName(31, "fixedwidth_16x16.png");
            this.imgMainList.InsertGalleryImage("home_16x16.png", "images/navigation/home_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/navigation/home_16x16.png"), 32);
            this.imgMainList.Images.SetKeyName(32, "home_16x16.png");
            // 
            // txtUser
            // 
            resources.ApplyResources(this.txtUser, "txtUser");
            this.txtUser.Id = 6;
            this.txtUser.Name = "txtUser";
            this.txtUser.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 9;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtRoleInfo
            // 
            this.txtRoleInfo.Id = 10;
            this.txtRoleInfo.Name = "txtRoleInfo";
            this.txtRoleInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            resources.ApplyResources(this.barStaticItem3, "barStaticItem3");
            this.barStaticItem3.Id = 11;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtUserStatus
            // 
            this.txtUserStatus.Id = 12;
            this.txtUserStatus.Name = "txtUserStatus";
            this.txtUserStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barHeaderItem1
            // 
            resources.ApplyResources(this.barHeaderItem1, "barHeaderItem1");
            this.barHeaderItem1.Id = 13;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 19;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // rcPage
            // 
            this.rcPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rcPageGroup});
            this.rcPage.Name = "rcPage";
            resources.ApplyResources(this.rcPage, "rcPage");
            // 
            // rcPageGroup
            // 
            this.rcPageGroup.Name = "rcPageGroup";
            resources.ApplyResources(this.rcPageGroup, "rcPageGroup");
            // 
            // pnlParent
            // 
            this.pnlParent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParent.Controls.Add(this.pnlOwner);
            this.pnlParent.Controls.Add(this.mainSplitter);
            this.pnlParent.Controls.Add(this.tvMenu);
            resources.ApplyResources(this.pnlParent, "pnlParent");
            this.pnlParent.Name = "pnlParent";
            // 
            // pnlOwner
            // 
            this.pnlOwner.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            this.pnlOwner.Name = "pnlOwner";
            // 
            // mainSplitter
            // 
            resources.ApplyResources(this.mainSplitter, "mainSplitter");
            this.mainSplitter.Name = "mainSplitter";
            this.mainSplitter.TabStop = false;
            this.mainSplitter.Click += new System.EventHandler(this.mainSplitter_Click);
            // 
            // tvMenu
            // 
            this.tvMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tvMenu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tvcName});
            resources.ApplyResources(this.tvMenu, "tvMenu");
            this.tvMenu.KeyFieldName = "id";
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvMenu.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvMenu.ParentFieldName = "pid";
            this.tvMenu.PreviewFieldName = "name";
            this.tvMenu.StateImageList = this.imgMainList;
            this.tvMenu.Click += new System.EventHandler(this.tvMenu_Click);
            // 
            // tvcName
            // 
            this.tvcName.FieldName = "Name";
            resources.ApplyResources(this.tvcName, "tvcName");
            this.tvcName.Name = "tvcName";
            // 
            // FMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlParent);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.rcMainHeader);
            this.Name = "FMain";
            this.Ribbon = this.rcMainHeader;
            this.StatusBar = this.ribbonStatusBar1;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FMain_FormClosed);
            this.Load += new System.EventHandler(this.FMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rcMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMainList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParent)).EndInit();
            this.pnlParent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.PanelControl pnlParent;
        private DevExpress.XtraTreeList.TreeList tvMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tvcName;
        private DevExpress.XtraBars.Ribbon.RibbonControl rcMainHeader;
        private DevExpress.XtraBars.Ribbon.RibbonPage rcPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rcPageGroup;
        private DevExpress.Utils.ImageCollection imgMainList;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.SplitterControl mainSplitter;
        private DevExpress.XtraEditors.PanelControl pnlOwner;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarStaticItem txtUser;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem txtUserID;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem txtRoleInfo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem txtUserStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem txtRoleName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem txtStatus;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarStaticItem txtdbtype;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    }
}
