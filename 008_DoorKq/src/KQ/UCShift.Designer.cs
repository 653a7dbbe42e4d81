namespace DoorKq.KQ
{
    partial class UCShift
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCShift));
            this.grdShift = new DevExpress.XtraGrid.GridControl();
            this.vShift = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShiftId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtcontent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seotlimit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ckSec1 = new DevExpress.XtraEditors.CheckEdit();
            this.tein1 = new DevExpress.XtraEditors.TimeEdit();
            this.teout1 = new DevExpress.XtraEditors.TimeEdit();
            this.ckclockin1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckclockout1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalclate1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalcearly1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalkg1 = new DevExpress.XtraEditors.CheckEdit();
            this.cksbovernight1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxbovernight1 = new DevExpress.XtraEditors.CheckEdit();
            this.serestime1 = new DevExpress.XtraEditors.SpinEdit();
            this.ckSec2 = new DevExpress.XtraEditors.CheckEdit();
            this.tein2 = new DevExpress.XtraEditors.TimeEdit();
            this.teout2 = new DevExpress.XtraEditors.TimeEdit();
            this.ckclockin2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckclockout2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalclate2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalcearly2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalkg2 = new DevExpress.XtraEditors.CheckEdit();
            this.cksbovernight2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxbovernight2 = new DevExpress.XtraEditors.CheckEdit();
            this.serestime2 = new DevExpress.XtraEditors.SpinEdit();
            this.ckSec3 = new DevExpress.XtraEditors.CheckEdit();
            this.tein3 = new DevExpress.XtraEditors.TimeEdit();
            this.teout3 = new DevExpress.XtraEditors.TimeEdit();
            this.ckclockin3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckclockout3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalclate3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalcearly3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalkg3 = new DevExpress.XtraEditors.CheckEdit();
            this.cksbovernight3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxbovernight3 = new DevExpress.XtraEditors.CheckEdit();
            this.serestime3 = new DevExpress.XtraEditors.SpinEdit();
            this.ckSec4 = new DevExpress.XtraEditors.CheckEdit();
            this.tein4 = new DevExpress.XtraEditors.TimeEdit();
            this.teout4 = new DevExpress.XtraEditors.TimeEdit();
            this.ckclockin4 = new DevExpress.XtraEditors.CheckEdit();
            this.ckclockout4 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalclate4 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalcearly4 = new DevExpress.XtraEditors.CheckEdit();
            this.ckcalkg4 = new DevExpress.XtraEditors.CheckEdit();
            this.cksbovernight4 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxbovernight4 = new DevExpress.XtraEditors.CheckEdit();
            this.serestime4 = new DevExpress.XtraEditors.SpinEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcontent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seotlimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSec1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tein1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teout1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockin1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockout1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalclate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalcearly1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalkg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cksbovernight1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxbovernight1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serestime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSec2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tein2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teout2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockin2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockout2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalclate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalcearly2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalkg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cksbovernight2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxbovernight2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serestime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSec3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tein3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teout3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockin3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockout3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalclate3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalcearly3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalkg3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cksbovernight3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxbovernight3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serestime3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSec4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tein4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teout4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockin4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockout4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalclate4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalcearly4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalkg4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cksbovernight4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxbovernight4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serestime4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.grdShift);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.serestime4);
            this.pnlOwner.Controls.Add(this.ckxbovernight4);
            this.pnlOwner.Controls.Add(this.cksbovernight4);
            this.pnlOwner.Controls.Add(this.ckcalkg4);
            this.pnlOwner.Controls.Add(this.ckcalcearly4);
            this.pnlOwner.Controls.Add(this.ckcalclate4);
            this.pnlOwner.Controls.Add(this.ckclockout4);
            this.pnlOwner.Controls.Add(this.ckclockin4);
            this.pnlOwner.Controls.Add(this.teout4);
            this.pnlOwner.Controls.Add(this.tein4);
            this.pnlOwner.Controls.Add(this.ckSec4);
            this.pnlOwner.Controls.Add(this.serestime3);
            this.pnlOwner.Controls.Add(this.ckxbovernight3);
            this.pnlOwner.Controls.Add(this.cksbovernight3);
            this.pnlOwner.Controls.Add(this.ckcalkg3);
            this.pnlOwner.Controls.Add(this.ckcalcearly3);
            this.pnlOwner.Controls.Add(this.ckcalclate3);
            this.pnlOwner.Controls.Add(this.ckclockout3);
            this.pnlOwner.Controls.Add(this.ckclockin3);
            this.pnlOwner.Controls.Add(this.teout3);
            this.pnlOwner.Controls.Add(this.tein3);
            this.pnlOwner.Controls.Add(this.ckSec3);
            this.pnlOwner.Controls.Add(this.serestime2);
            this.pnlOwner.Controls.Add(this.ckxbovernight2);
            this.pnlOwner.Controls.Add(this.cksbovernight2);
            this.pnlOwner.Controls.Add(this.ckcalkg2);
            this.pnlOwner.Controls.Add(this.ckcalcearly2);
            this.pnlOwner.Controls.Add(this.ckcalclate2);
            this.pnlOwner.Controls.Add(this.ckclockout2);
            this.pnlOwner.Controls.Add(this.ckclockin2);
            this.pnlOwner.Controls.Add(this.teout2);
            this.pnlOwner.Controls.Add(this.tein2);
            this.pnlOwner.Controls.Add(this.ckSec2);
            this.pnlOwner.Controls.Add(this.serestime1);
            this.pnlOwner.Controls.Add(this.ckxbovernight1);
            this.pnlOwner.Controls.Add(this.cksbovernight1);
            this.pnlOwner.Controls.Add(this.ckcalkg1);
            this.pnlOwner.Controls.Add(this.ckcalcearly1);
            this.pnlOwner.Controls.Add(this.ckcalclate1);
            this.pnlOwner.Controls.Add(this.ckclockout1);
            this.pnlOwner.Controls.Add(this.ckclockin1);
            this.pnlOwner.Controls.Add(this.teout1);
            this.pnlOwner.Controls.Add(this.tein1);
            this.pnlOwner.Controls.Add(this.ckSec1);
            this.pnlOwner.Controls.Add(this.labelControl13);
            this.pnlOwner.Controls.Add(this.labelControl12);
            this.pnlOwner.Controls.Add(this.labelControl11);
            this.pnlOwner.Controls.Add(this.labelControl10);
            this.pnlOwner.Controls.Add(this.labelControl9);
            this.pnlOwner.Controls.Add(this.labelControl8);
            this.pnlOwner.Controls.Add(this.labelControl7);
            this.pnlOwner.Controls.Add(this.labelControl6);
            this.pnlOwner.Controls.Add(this.labelControl5);
            this.pnlOwner.Controls.Add(this.labelControl4);
            this.pnlOwner.Controls.Add(this.seotlimit);
            this.pnlOwner.Controls.Add(this.labelControl3);
            this.pnlOwner.Controls.Add(this.txtcontent);
            this.pnlOwner.Controls.Add(this.labelControl2);
            this.pnlOwner.Controls.Add(this.txtname);
            this.pnlOwner.Controls.Add(this.labelControl1);
            // 
            // grdShift
            // 
            resources.ApplyResources(this.grdShift, "grdShift");
            this.grdShift.MainView = this.vShift;
            this.grdShift.MenuManager = this.rbControlBar;
            this.grdShift.Name = "grdShift";
            this.grdShift.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vShift});
            // 
            // vShift
            // 
            this.vShift.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShiftId,
            this.colName});
            this.vShift.GridControl = this.grdShift;
            this.vShift.Name = "vShift";
            this.vShift.Click += new System.EventHandler(this.vShift_Click);
            // 
            // colShiftId
            // 
            resources.ApplyResources(this.colShiftId, "colShiftId");
            this.colShiftId.FieldName = "shiftid";
            this.colShiftId.Name = "colShiftId";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // txtname
            // 
            resources.ApplyResources(this.txtname, "txtname");
            this.txtname.Name = "txtname";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtcontent
            // 
            resources.ApplyResources(this.txtcontent, "txtcontent");
            this.txtcontent.Name = "txtcontent";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // seotlimit
            // 
            resources.ApplyResources(this.seotlimit, "seotlimit");
            this.seotlimit.Name = "seotlimit";
            this.seotlimit.Properties.IsFloatValue = false;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // ckSec1
            // 
            resources.ApplyResources(this.ckSec1, "ckSec1");
            this.ckSec1.Name = "ckSec1";
            this.ckSec1.Properties.Caption = resources.GetString("ckSec1.Properties.Caption");
            // 
            // tein1
            // 
            resources.ApplyResources(this.tein1, "tein1");
            this.tein1.Name = "tein1";
            // 
            // teout1
            // 
            resources.ApplyResources(this.teout1, "teout1");
            this.teout1.Name = "teout1";
            // 
            // ckclockin1
            // 
            resources.ApplyResources(this.ckclockin1, "ckclockin1");
            this.ckclockin1.Name = "ckclockin1";
            this.ckclockin1.Properties.Caption = resources.GetString("ckclockin1.Properties.Caption");
            // 
            // ckclockout1
            // 
            resources.ApplyResources(this.ckclockout1, "ckclockout1");
            this.ckclockout1.Name = "ckclockout1";
            this.ckclockout1.Properties.Caption = resources.GetString("ckclockout1.Properties.Caption");
            // 
            // ckcalclate1
            // 
            resources.ApplyResources(this.ckcalclate1, "ckcalclate1");
            this.ckcalclate1.Name = "ckcalclate1";
            this.ckcalclate1.Properties.Caption = resources.GetString("ckcalclate1.Properties.Caption");
            // 
            // ckcalcearly1
            // 
            resources.ApplyResources(this.ckcalcearly1, "ckcalcearly1");
            this.ckcalcearly1.Name = "ckcalcearly1";
            this.ckcalcearly1.Properties.Caption = resources.GetString("ckcalcearly1.Properties.Caption");
            // 
            // ckcalkg1
            // 
            resources.ApplyResources(this.ckcalkg1, "ckcalkg1");
            this.ckcalkg1.Name = "ckcalkg1";
            this.ckcalkg1.Properties.Caption = resources.GetString("ckcalkg1.Properties.Caption");
            // 
            // cksbovernight1
            // 
            resources.ApplyResources(this.cksbovernight1, "cksbovernight1");
            this.cksbovernight1.Name = "cksbovernight1";
            this.cksbovernight1.Properties.Caption = resources.GetString("cksbovernight1.Properties.Caption");
            // 
            // ckxbovernight1
            // 
            resources.ApplyResources(this.ckxbovernight1, "ckxbovernight1");
            this.ckxbovernight1.Name = "ckxbovernight1";
            this.ckxbovernight1.Properties.Caption = resources.GetString("ckxbovernight1.Properties.Caption");
            // 
            // serestime1
            // 
            resources.ApplyResources(this.serestime1, "serestime1");
            this.serestime1.Name = "serestime1";
            this.serestime1.Properties.IsFloatValue = false;
            // 
            // ckSec2
            // 
            resources.ApplyResources(this.ckSec2, "ckSec2");
            this.ckSec2.Name = "ckSec2";
            this.ckSec2.Properties.Caption = resources.GetString("ckSec2.Properties.Caption");
            // 
            // tein2
            // 
            resources.ApplyResources(this.tein2, "tein2");
            this.tein2.Name = "tein2";
            // 
            // teout2
            // 
            resources.ApplyResources(this.teout2, "teout2");
            this.teout2.Name = "teout2";
            // 
            // ckclockin2
            // 
            resources.ApplyResources(this.ckclockin2, "ckclockin2");
            this.ckclockin2.Name = "ckclockin2";
            this.ckclockin2.Properties.Caption = resources.GetString("ckclockin2.Properties.Caption");
            // 
            // ckclockout2
            // 
            resources.ApplyResources(this.ckclockout2, "ckclockout2");
            this.ckclockout2.Name = "ckclockout2";
            this.ckclockout2.Properties.Caption = resources.GetString("ckclockout2.Properties.Caption");
            // 
            // ckcalclate2
            // 
            resources.ApplyResources(this.ckcalclate2, "ckcalclate2");
            this.ckcalclate2.Name = "ckcalclate2";
            this.ckcalclate2.Properties.Caption = resources.GetString("ckcalclate2.Properties.Caption");
            // 
            // ckcalcearly2
            // 
            resources.ApplyResources(this.ckcalcearly2, "ckcalcearly2");
            this.ckcalcearly2.Name = "ckcalcearly2";
            this.ckcalcearly2.Properties.Caption = resources.GetString("ckcalcearly2.Properties.Caption");
            // 
            // ckcalkg2
            // 
            resources.ApplyResources(this.ckcalkg2, "ckcalkg2");
            this.ckcalkg2.Name = "ckcalkg2";
            this.ckcalkg2.Properties.Caption = resources.GetString("ckcalkg2.Properties.Caption");
            // 
            // cksbovernight2
            // 
            resources.ApplyResources(this.cksbovernight2, "cksbovernight2");
            this.cksbovernight2.Name = "cksbovernight2";
            this.cksbovernight2.Properties.Caption = resources.GetString("cksbovernight2.Properties.Caption");
            // 
            // ckxbovernight2
            // 
            resources.ApplyResources(this.ckxbovernight2, "ckxbovernight2");
            this.ckxbovernight2.Name = "ckxbovernight2";
            this.ckxbovernight2.Properties.Caption = resources.GetString("ckxbovernight2.Properties.Caption");
            // 
            // serestime2
            // 
            resources.ApplyResources(this.serestime2, "serestime2");
            this.serestime2.Name = "serestime2";
            this.serestime2.Properties.IsFloatValue = false;
            // 
            // ckSec3
            // 
            resources.ApplyResources(this.ckSec3, "ckSec3");
            this.ckSec3.Name = "ckSec3";
            this.ckSec3.Properties.Caption = resources.GetString("ckSec3.Properties.Caption");
            // 
            // tein3
            // 
            resources.ApplyResources(this.tein3, "tein3");
            this.tein3.Name = "tein3";
            // 
            // teout3
            // 
            resources.ApplyResources(this.teout3, "teout3");
            this.teout3.Name = "teout3";
            // 
            // ckclockin3
            // 
            resources.ApplyResources(this.ckclockin3, "ckclockin3");
            this.ckclockin3.Name = "ckclockin3";
            this.ckclockin3.Properties.Caption = resources.GetString("ckclockin3.Properties.Caption");
            // 
            // ckclockout3
            // 
            resources.ApplyResources(this.ckclockout3, "ckclockout3");
            this.ckclockout3.Name = "ckclockout3";
            this.ckclockout3.Properties.Caption = resources.GetString("ckclockout3.Properties.Caption");
            // 
            // ckcalclate3
            // 
            resources.ApplyResources(this.ckcalclate3, "ckcalclate3");
            this.ckcalclate3.Name = "ckcalclate3";
            this.ckcalclate3.Properties.Caption = resources.GetString("ckcalclate3.Properties.Caption");
            // 
            // ckcalcearly3
            // 
            resources.ApplyResources(this.ckcalcearly3, "ckcalcearly3");
            this.ckcalcearly3.Name = "ckcalcearly3";
            this.ckcalcearly3.Properties.Caption = resources.GetString("ckcalcearly3.Properties.Caption");
            // 
            // ckcalkg3
            // 
            resources.ApplyResources(this.ckcalkg3, "ckcalkg3");
            this.ckcalkg3.Name = "ckcalkg3";
            this.ckcalkg3.Properties.Caption = resources.GetString("ckcalkg3.Properties.Caption");
            // 
            // cksbovernight3
            // 
            resources.ApplyResources(this.cksbovernight3, "cksbovernight3");
            this.cksbovernight3.Name = "cksbovernight3";
            this.cksbovernight3.Properties.Caption = resources.GetString("cksbovernight3.Properties.Caption");
            // 
            // ckxbovernight3
            // 
            resources.ApplyResources(this.ckxbovernight3, "ckxbovernight3");
            this.ckxbovernight3.Name = "ckxbovernight3";
            this.ckxbovernight3.Properties.Caption = resources.GetString("ckxbovernight3.Properties.Caption");
            // 
            // serestime3
            // 
            resources.ApplyResources(this.serestime3, "serestime3");
            this.serestime3.Name = "serestime3";
            this.serestime3.Properties.IsFloatValue = false;
            // 
            // ckSec4
            // 
            resources.ApplyResources(this.ckSec4, "ckSec4");
            this.ckSec4.Name = "ckSec4";
            this.ckSec4.Properties.Caption = resources.GetString("ckSec4.Properties.Caption");
            // 
            // tein4
            // 
            resources.ApplyResources(this.tein4, "tein4");
            this.tein4.Name = "tein4";
            // 
            // teout4
            // 
            resources.ApplyResources(this.teout4, "teout4");
            this.teout4.Name = "teout4";
            // 
            // ckclockin4
            // 
            resources.ApplyResources(this.ckclockin4, "ckclockin4");
            this.ckclockin4.Name = "ckclockin4";
            this.ckclockin4.Properties.Caption = resources.GetString("ckclockin4.Properties.Caption");
            // 
            // ckclockout4
            // 
            resources.ApplyResources(this.ckclockout4, "ckclockout4");
            this.ckclockout4.Name = "ckclockout4";
            this.ckclockout4.Properties.Caption = resources.GetString("ckclockout4.Properties.Caption");
            // 
            // ckcalclate4
            // 
            resources.ApplyResources(this.ckcalclate4, "ckcalclate4");
            this.ckcalclate4.Name = "ckcalclate4";
            this.ckcalclate4.Properties.Caption = resources.GetString("ckcalclate4.Properties.Caption");
            // 
            // ckcalcearly4
            // 
            resources.ApplyResources(this.ckcalcearly4, "ckcalcearly4");
            this.ckcalcearly4.Name = "ckcalcearly4";
            this.ckcalcearly4.Properties.Caption = resources.GetString("ckcalcearly4.Properties.Caption");
            // 
            // ckcalkg4
            // 
            resources.ApplyResources(this.ckcalkg4, "ckcalkg4");
            this.ckcalkg4.Name = "ckcalkg4";
            this.ckcalkg4.Properties.Caption = resources.GetString("ckcalkg4.Properties.Caption");
            // 
            // cksbovernight4
            // 
            resources.ApplyResources(this.cksbovernight4, "cksbovernight4");
            this.cksbovernight4.Name = "cksbovernight4";
            this.cksbovernight4.Properties.Caption = resources.GetString("cksbovernight4.Properties.Caption");
            // 
            // ckxbovernight4
            // 
            resources.ApplyResources(this.ckxbovernight4, "ckxbovernight4");
            this.ckxbovernight4.Name = "ckxbovernight4";
            this.ckxbovernight4.Properties.Caption = resources.GetString("ckxbovernight4.Properties.Caption");
            // 
            // serestime4
            // 
            resources.ApplyResources(this.serestime4, "serestime4");
            this.serestime4.Name = "serestime4";
            this.serestime4.Properties.IsFloatValue = false;
            // 
            // UCShift
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCShift";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            this.pnlOwner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcontent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seotlimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSec1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tein1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teout1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockin1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockout1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalclate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalcearly1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalkg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cksbovernight1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxbovernight1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serestime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSec2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tein2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teout2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockout2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalclate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalcearly2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalkg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cksbovernight2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxbovernight2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serestime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSec3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tein3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teout3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockout3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalclate3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalcearly3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalkg3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cksbovernight3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxbovernight3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serestime3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSec4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tein4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teout4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockin4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckclockout4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalclate4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalcearly4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckcalkg4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cksbovernight4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxbovernight4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serestime4.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdShift;
        private DevExpress.XtraGrid.Views.Grid.GridView vShift;
        private DevExpress.XtraGrid.Columns.GridColumn colShiftId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtname;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtcontent;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seotlimit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit ckSec1;
        private DevExpress.XtraEditors.TimeEdit tein1;
        private DevExpress.XtraEditors.TimeEdit teout1;
        private DevExpress.XtraEditors.CheckEdit ckclockin1;
        private DevExpress.XtraEditors.CheckEdit ckclockout1;
        private DevExpress.XtraEditors.CheckEdit ckcalclate1;
        private DevExpress.XtraEditors.CheckEdit ckcalcearly1;
        private DevExpress.XtraEditors.CheckEdit ckcalkg1;
        private DevExpress.XtraEditors.CheckEdit cksbovernight1;
        private DevExpress.XtraEditors.CheckEdit ckxbovernight1;
        private DevExpress.XtraEditors.SpinEdit serestime1;
        private DevExpress.XtraEditors.CheckEdit ckSec2;
        private DevExpress.XtraEditors.TimeEdit tein2;
        private DevExpress.XtraEditors.TimeEdit teout2;
        private DevExpress.XtraEditors.CheckEdit ckclockin2;
        private DevExpress.XtraEditors.CheckEdit ckclockout2;
        private DevExpress.XtraEditors.CheckEdit ckcalclate2;
        private DevExpress.XtraEditors.CheckEdit ckcalcearly2;
        private DevExpress.XtraEditors.CheckEdit ckcalkg2;
        private DevExpress.XtraEditors.CheckEdit cksbovernight2;
        private DevExpress.XtraEditors.CheckEdit ckxbovernight2;
        private DevExpress.XtraEditors.SpinEdit serestime2;
        private DevExpress.XtraEditors.CheckEdit ckSec3;
        private DevExpress.XtraEditors.TimeEdit tein3;
        private DevExpress.XtraEditors.TimeEdit teout3;
        private DevExpress.XtraEditors.CheckEdit ckclockin3;
        private DevExpress.XtraEditors.CheckEdit ckclockout3;
        private DevExpress.XtraEditors.CheckEdit ckcalclate3;
        private DevExpress.XtraEditors.CheckEdit ckcalcearly3;
        private DevExpress.XtraEditors.CheckEdit ckcalkg3;
        private DevExpress.XtraEditors.CheckEdit cksbovernight3;
        private DevExpress.XtraEditors.CheckEdit ckxbovernight3;
        private DevExpress.XtraEditors.SpinEdit serestime3;
        private DevExpress.XtraEditors.CheckEdit ckSec4;
        private DevExpress.XtraEditors.TimeEdit tein4;
        private DevExpress.XtraEditors.TimeEdit teout4;
        private DevExpress.XtraEditors.CheckEdit ckclockin4;
        private DevExpress.XtraEditors.CheckEdit ckclockout4;
        private DevExpress.XtraEditors.CheckEdit ckcalclate4;
        private DevExpress.XtraEditors.CheckEdit ckcalcearly4;
        private DevExpress.XtraEditors.CheckEdit ckcalkg4;
        private DevExpress.XtraEditors.CheckEdit cksbovernight4;
        private DevExpress.XtraEditors.CheckEdit ckxbovernight4;
        private DevExpress.XtraEditors.SpinEdit serestime4;
    }
}
