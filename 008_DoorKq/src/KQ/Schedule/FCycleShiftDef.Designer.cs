namespace DoorKq.KQ.Schedule
{
    partial class FCycleShiftDef
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCycleShiftDef));
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.pnlInput = new DevExpress.XtraEditors.PanelControl();
            this.cbCycleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCycleNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCycleName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.listShift = new DevExpress.XtraEditors.ListBoxControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.grdWeek = new DevExpress.XtraGrid.GridControl();
            this.vWeek = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colweek1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweek2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweek3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweek4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweek5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweek6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweek0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdMonth = new DevExpress.XtraGrid.GridControl();
            this.vMonth = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colshift1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdDay = new DevExpress.XtraGrid.GridControl();
            this.vDay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInput)).BeginInit();
            this.pnlInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCycleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycleNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // pnlInput
            // 
            this.pnlInput.Controls.Add(this.cbCycleType);
            this.pnlInput.Controls.Add(this.labelControl5);
            this.pnlInput.Controls.Add(this.txtCycleNum);
            this.pnlInput.Controls.Add(this.labelControl2);
            this.pnlInput.Controls.Add(this.txtCycleName);
            this.pnlInput.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.pnlInput, "pnlInput");
            this.pnlInput.Name = "pnlInput";
            // 
            // cbCycleType
            // 
            resources.ApplyResources(this.cbCycleType, "cbCycleType");
            this.cbCycleType.Name = "cbCycleType";
            this.cbCycleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbCycleType.Properties.Buttons"))))});
            this.cbCycleType.Properties.Items.AddRange(new object[] {
            resources.GetString("cbCycleType.Properties.Items"),
            resources.GetString("cbCycleType.Properties.Items1")});
            this.cbCycleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCycleType.SelectedValueChanged += new System.EventHandler(this.cbCycleType_SelectedValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // txtCycleNum
            // 
            resources.ApplyResources(this.txtCycleNum, "txtCycleNum");
            this.txtCycleNum.Name = "txtCycleNum";
            this.txtCycleNum.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtCycleNum_Properties_EditValueChanging);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtCycleName
            // 
            resources.ApplyResources(this.txtCycleName, "txtCycleName");
            this.txtCycleName.Name = "txtCycleName";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.listShift);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // 
            // listShift
            // 
            resources.ApplyResources(this.listShift, "listShift");
            this.listShift.Name = "listShift";
            this.listShift.DoubleClick += new System.EventHandler(this.listShift_DoubleClick);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.grdWeek);
            this.pnlCenter.Controls.Add(this.grdMonth);
            this.pnlCenter.Controls.Add(this.grdDay);
            resources.ApplyResources(this.pnlCenter, "pnlCenter");
            this.pnlCenter.Name = "pnlCenter";
            // 
            // grdWeek
            // 
            resources.ApplyResources(this.grdWeek, "grdWeek");
            gridLevelNode1.RelationName = "Level1";
            this.grdWeek.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdWeek.MainView = this.vWeek;
            this.grdWeek.Name = "grdWeek";
            this.grdWeek.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdWeek.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vWeek});
            // 
            // vWeek
            // 
            this.vWeek.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colweek1,
            this.colweek2,
            this.colweek3,
            this.colweek4,
            this.colweek5,
            this.colweek6,
            this.colweek0});
            this.vWeek.GridControl = this.grdWeek;
            this.vWeek.Name = "vWeek";
            this.vWeek.OptionsCustomization.AllowColumnMoving = false;
            this.vWeek.OptionsCustomization.AllowColumnResizing = false;
            this.vWeek.OptionsCustomization.AllowFilter = false;
            this.vWeek.OptionsCustomization.AllowGroup = false;
            this.vWeek.OptionsCustomization.AllowQuickHideColumns = false;
            this.vWeek.OptionsCustomization.AllowSort = false;
            this.vWeek.OptionsMenu.EnableColumnMenu = false;
            this.vWeek.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vWeek.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.vWeek.OptionsSelection.EnableAppearanceHideSelection = false;
            this.vWeek.OptionsSelection.MultiSelect = true;
            this.vWeek.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.vWeek.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vWeek.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vWeek.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vWeek.OptionsView.ColumnAutoWidth = false;
            this.vWeek.OptionsView.ShowGroupPanel = false;
            this.vWeek.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vWeek_MouseDown);
            this.vWeek.MouseUp += new System.Windows.Forms.MouseEventHandler(this.vWeek_MouseUp);
            this.vWeek.DoubleClick += new System.EventHandler(this.vWeek_DoubleClick);
            // 
            // colweek1
            // 
            resources.ApplyResources(this.colweek1, "colweek1");
            this.colweek1.FieldName = "shift1";
            this.colweek1.Name = "colweek1";
            // 
            // colweek2
            // 
            resources.ApplyResources(this.colweek2, "colweek2");
            this.colweek2.FieldName = "shift2";
            this.colweek2.Name = "colweek2";
            // 
            // colweek3
            // 
            resources.ApplyResources(this.colweek3, "colweek3");
            this.colweek3.FieldName = "shift3";
            this.colweek3.Name = "colweek3";
            // 
            // colweek4
            // 
            resources.ApplyResources(this.colweek4, "colweek4");
            this.colweek4.FieldName = "shift4";
            this.colweek4.Name = "colweek4";
            // 
            // colweek5
            // 
            resources.ApplyResources(this.colweek5, "colweek5");
            this.colweek5.FieldName = "shift5";
            this.colweek5.Name = "colweek5";
            // 
            // colweek6
            // 
            resources.ApplyResources(this.colweek6, "colweek6");
            this.colweek6.FieldName = "shift6";
            this.colweek6.Name = "colweek6";
            // 
            // colweek0
            // 
            resources.ApplyResources(this.colweek0, "colweek0");
            this.colweek0.FieldName = "shift0";
            this.colweek0.Name = "colweek0";
            this.colweek0.OptionsFilter.AllowAutoFilter = false;
            this.colweek0.OptionsFilter.AllowFilter = false;
            this.colweek0.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colweek0.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.colweek0.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colweek0.OptionsFilter.ImmediateUpdatePopupDateFilterOnCheck = DevExpress.Utils.DefaultBoolean.False;
            this.colweek0.OptionsFilter.ImmediateUpdatePopupDateFilterOnDateChange = DevExpress.Utils.DefaultBoolean.False;
            this.colweek0.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.False;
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
            // grdMonth
            // 
            resources.ApplyResources(this.grdMonth, "grdMonth");
            this.grdMonth.MainView = this.vMonth;
            this.grdMonth.Name = "grdMonth";
            this.grdMonth.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.grdMonth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vMonth});
            // 
            // vMonth
            // 
            this.vMonth.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colshift1,
            this.colshift2,
            this.colshift3,
            this.colshift4,
            this.colshift5,
            this.colshift6,
            this.colshift7,
            this.colshift8,
            this.colshift9,
            this.colshift10,
            this.colshift11,
            this.colshift12,
            this.colshift13,
            this.colshift14,
            this.colshift15,
            this.colshift16,
            this.colshift17,
            this.colshift18,
            this.colshift19,
            this.colshift20,
            this.colshift21,
            this.colshift22,
            this.colshift23,
            this.colshift24,
            this.colshift25,
            this.colshift26,
            this.colshift27,
            this.colshift28,
            this.colshift29,
            this.colshift30,
            this.colshift31});
            this.vMonth.GridControl = this.grdMonth;
            this.vMonth.Name = "vMonth";
            this.vMonth.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vMonth.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.vMonth.OptionsSelection.EnableAppearanceHideSelection = false;
            this.vMonth.OptionsSelection.MultiSelect = true;
            this.vMonth.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.vMonth.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vMonth.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vMonth.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vMonth.OptionsView.ColumnAutoWidth = false;
            this.vMonth.OptionsView.ShowGroupPanel = false;
            this.vMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vMonth_MouseDown);
            this.vMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.vMonth_MouseUp);
            // 
            // colshift1
            // 
            resources.ApplyResources(this.colshift1, "colshift1");
            this.colshift1.FieldName = "shift1";
            this.colshift1.Name = "colshift1";
            // 
            // colshift2
            // 
            resources.ApplyResources(this.colshift2, "colshift2");
            this.colshift2.FieldName = "shift2";
            this.colshift2.Name = "colshift2";
            // 
            // colshift3
            // 
            resources.ApplyResources(this.colshift3, "colshift3");
            this.colshift3.FieldName = "shift3";
            this.colshift3.Name = "colshift3";
            // 
            // colshift4
            // 
            resources.ApplyResources(this.colshift4, "colshift4");
            this.colshift4.FieldName = "shift4";
            this.colshift4.Name = "colshift4";
            // 
            // colshift5
            // 
            resources.ApplyResources(this.colshift5, "colshift5");
            this.colshift5.FieldName = "shift5";
            this.colshift5.Name = "colshift5";
            // 
            // colshift6
            // 
            resources.ApplyResources(this.colshift6, "colshift6");
            this.colshift6.FieldName = "shift6";
            this.colshift6.Name = "colshift6";
            // 
            // colshift7
            // 
            resources.ApplyResources(this.colshift7, "colshift7");
            this.colshift7.FieldName = "shift7";
            this.colshift7.Name = "colshift7";
            // 
            // colshift8
            // 
            resources.ApplyResources(this.colshift8, "colshift8");
            this.colshift8.FieldName = "shift8";
            this.colshift8.Name = "colshift8";
            // 
            // colshift9
            // 
            resources.ApplyResources(this.colshift9, "colshift9");
            this.colshift9.FieldName = "shift9";
            this.colshift9.Name = "colshift9";
            // 
            // colshift10
            // 
            resources.ApplyResources(this.colshift10, "colshift10");
            this.colshift10.FieldName = "shift10";
            this.colshift10.Name = "colshift10";
            // 
            // colshift11
            // 
            resources.ApplyResources(this.colshift11, "colshift11");
            this.colshift11.FieldName = "shift11";
            this.colshift11.Name = "colshift11";
            // 
            // colshift12
            // 
            resources.ApplyResources(this.colshift12, "colshift12");
            this.colshift12.FieldName = "shift12";
            this.colshift12.Name = "colshift12";
            // 
            // colshift13
            // 
            resources.ApplyResources(this.colshift13, "colshift13");
            this.colshift13.FieldName = "shift13";
            this.colshift13.Name = "colshift13";
            // 
            // colshift14
            // 
            resources.ApplyResources(this.colshift14, "colshift14");
            this.colshift14.FieldName = "shift14";
            this.colshift14.Name = "colshift14";
            // 
            // colshift15
            // 
            resources.ApplyResources(this.colshift15, "colshift15");
            this.colshift15.FieldName = "shift15";
            this.colshift15.Name = "colshift15";
            // 
            // colshift16
            // 
            resources.ApplyResources(this.colshift16, "colshift16");
            this.colshift16.FieldName = "shift16";
            this.colshift16.Name = "colshift16";
            // 
            // colshift17
            // 
            resources.ApplyResources(this.colshift17, "colshift17");
            this.colshift17.FieldName = "shift17";
            this.colshift17.Name = "colshift17";
            // 
            // colshift18
            // 
            resources.ApplyResources(this.colshift18, "colshift18");
            this.colshift18.FieldName = "shift18";
            this.colshift18.Name = "colshift18";
            // 
            // colshift19
            // 
            resources.ApplyResources(this.colshift19, "colshift19");
            this.colshift19.FieldName = "shift19";
            this.colshift19.Name = "colshift19";
            // 
            // colshift20
            // 
            resources.ApplyResources(this.colshift20, "colshift20");
            this.colshift20.FieldName = "shift20";
            this.colshift20.Name = "colshift20";
            // 
            // colshift21
            // 
            resources.ApplyResources(this.colshift21, "colshift21");
            this.colshift21.FieldName = "shift21";
            this.colshift21.Name = "colshift21";
            // 
            // colshift22
            // 
            resources.ApplyResources(this.colshift22, "colshift22");
            this.colshift22.FieldName = "shift22";
            this.colshift22.Name = "colshift22";
            // 
            // colshift23
            // 
            resources.ApplyResources(this.colshift23, "colshift23");
            this.colshift23.FieldName = "shift23";
            this.colshift23.Name = "colshift23";
            // 
            // colshift24
            // 
            resources.ApplyResources(this.colshift24, "colshift24");
            this.colshift24.FieldName = "shift24";
            this.colshift24.Name = "colshift24";
            // 
            // colshift25
            // 
            resources.ApplyResources(this.colshift25, "colshift25");
            this.colshift25.FieldName = "shift25";
            this.colshift25.Name = "colshift25";
            // 
            // colshift26
            // 
            resources.ApplyResources(this.colshift26, "colshift26");
            this.colshift26.FieldName = "shift26";
            this.colshift26.Name = "colshift26";
            // 
            // colshift27
            // 
            resources.ApplyResources(this.colshift27, "colshift27");
            this.colshift27.FieldName = "shift27";
            this.colshift27.Name = "colshift27";
            // 
            // colshift28
            // 
            resources.ApplyResources(this.colshift28, "colshift28");
            this.colshift28.FieldName = "shift28";
            this.colshift28.Name = "colshift28";
            // 
            // colshift29
            // 
            resources.ApplyResources(this.colshift29, "colshift29");
            this.colshift29.FieldName = "shift29";
            this.colshift29.Name = "colshift29";
            // 
            // colshift30
            // 
            resources.ApplyResources(this.colshift30, "colshift30");
            this.colshift30.FieldName = "shift30";
            this.colshift30.Name = "colshift30";
            // 
            // colshift31
            // 
            resources.ApplyResources(this.colshift31, "colshift31");
            this.colshift31.FieldName = "shift31";
            this.colshift31.Name = "colshift31";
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
            // grdDay
            // 
            resources.ApplyResources(this.grdDay, "grdDay");
            this.grdDay.MainView = this.vDay;
            this.grdDay.Name = "grdDay";
            this.grdDay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.grdDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vDay});
            // 
            // vDay
            // 
            this.vDay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShift});
            this.vDay.GridControl = this.grdDay;
            this.vDay.Name = "vDay";
            this.vDay.OptionsCustomization.AllowColumnMoving = false;
            this.vDay.OptionsCustomization.AllowColumnResizing = false;
            this.vDay.OptionsCustomization.AllowFilter = false;
            this.vDay.OptionsCustomization.AllowGroup = false;
            this.vDay.OptionsCustomization.AllowQuickHideColumns = false;
            this.vDay.OptionsMenu.EnableColumnMenu = false;
            this.vDay.OptionsSelection.InvertSelection = true;
            this.vDay.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vDay.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vDay.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vDay.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vDay.OptionsView.ColumnAutoWidth = false;
            this.vDay.OptionsView.ShowGroupPanel = false;
            this.vDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vDay_MouseDown);
            this.vDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.vDay_MouseUp);
            // 
            // colShift
            // 
            resources.ApplyResources(this.colShift, "colShift");
            this.colShift.FieldName = "shiftid";
            this.colShift.Name = "colShift";
            this.colShift.OptionsColumn.AllowSize = false;
            // 
            // repositoryItemCheckEdit5
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit5, "repositoryItemCheckEdit5");
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemCheckEdit6
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit6, "repositoryItemCheckEdit6");
            this.repositoryItemCheckEdit6.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // FCycleShiftDef
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlInput);
            this.Name = "FCycleShiftDef";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlInput, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInput)).EndInit();
            this.pnlInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbCycleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycleNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlInput;
        private DevExpress.XtraEditors.TextEdit txtCycleNum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCycleName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbCycleType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.ListBoxControl listShift;
        private DevExpress.XtraGrid.GridControl grdDay;
        private DevExpress.XtraGrid.Views.Grid.GridView vDay;
        private DevExpress.XtraGrid.Columns.GridColumn colShift;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.GridControl grdMonth;
        private DevExpress.XtraGrid.Views.Grid.GridView vMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colshift1;
        private DevExpress.XtraGrid.Columns.GridColumn colshift2;
        private DevExpress.XtraGrid.Columns.GridColumn colshift3;
        private DevExpress.XtraGrid.Columns.GridColumn colshift4;
        private DevExpress.XtraGrid.Columns.GridColumn colshift5;
        private DevExpress.XtraGrid.Columns.GridColumn colshift6;
        private DevExpress.XtraGrid.Columns.GridColumn colshift7;
        private DevExpress.XtraGrid.Columns.GridColumn colshift8;
        private DevExpress.XtraGrid.Columns.GridColumn colshift9;
        private DevExpress.XtraGrid.Columns.GridColumn colshift10;
        private DevExpress.XtraGrid.Columns.GridColumn colshift11;
        private DevExpress.XtraGrid.Columns.GridColumn colshift12;
        private DevExpress.XtraGrid.Columns.GridColumn colshift13;
        private DevExpress.XtraGrid.Columns.GridColumn colshift14;
        private DevExpress.XtraGrid.Columns.GridColumn colshift15;
        private DevExpress.XtraGrid.Columns.GridColumn colshift16;
        private DevExpress.XtraGrid.Columns.GridColumn colshift17;
        private DevExpress.XtraGrid.Columns.GridColumn colshift18;
        private DevExpress.XtraGrid.Columns.GridColumn colshift19;
        private DevExpress.XtraGrid.Columns.GridColumn colshift20;
        private DevExpress.XtraGrid.Columns.GridColumn colshift21;
        private DevExpress.XtraGrid.Columns.GridColumn colshift22;
        private DevExpress.XtraGrid.Columns.GridColumn colshift23;
        private DevExpress.XtraGrid.Columns.GridColumn colshift24;
        private DevExpress.XtraGrid.Columns.GridColumn colshift25;
        private DevExpress.XtraGrid.Columns.GridColumn colshift26;
        private DevExpress.XtraGrid.Columns.GridColumn colshift27;
        private DevExpress.XtraGrid.Columns.GridColumn colshift28;
        private DevExpress.XtraGrid.Columns.GridColumn colshift29;
        private DevExpress.XtraGrid.Columns.GridColumn colshift30;
        private DevExpress.XtraGrid.Columns.GridColumn colshift31;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.GridControl grdWeek;
        private DevExpress.XtraGrid.Views.Grid.GridView vWeek;
        private DevExpress.XtraGrid.Columns.GridColumn colweek0;
        private DevExpress.XtraGrid.Columns.GridColumn colweek1;
        private DevExpress.XtraGrid.Columns.GridColumn colweek2;
        private DevExpress.XtraGrid.Columns.GridColumn colweek3;
        private DevExpress.XtraGrid.Columns.GridColumn colweek4;
        private DevExpress.XtraGrid.Columns.GridColumn colweek5;
        private DevExpress.XtraGrid.Columns.GridColumn colweek6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}
