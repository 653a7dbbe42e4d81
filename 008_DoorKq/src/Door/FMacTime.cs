/*
 * Edits one mj_mactime record, identified by a serial number from 1 to 50 under the current MacNo.
 * The record holds a name, a remark, a flag with a global start and end time, and seven numbered
 * start/end time pairs. On load, a non-empty ID fetches the record through the BLL layer and
 * copies it into the controls with the serial locked; otherwise the serial defaults to 1.
 * CheckInput copies the controls back into the shared mMacTime model. SaveAddNew and SaveUpdated
 * then write that same instance as it stands, so the form's values reach storage only if
 * CheckInput has run before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DoorKq.Door
{
    /// <summary>
    /// Uses the inherited members ID, MacNo, pnlBottom, pnlRight and btnConfirm, and overrides the
    /// base dialog's load, check and save hooks.
    /// </summary>
    public class FMacTime : DoorKq.Common.FBaseDialog
    {
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtname;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtremark;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TimeEdit tegendtime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit tegstarttime;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ckisuseglobal;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TimeEdit teendtime7;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TimeEdit testarttime7;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TimeEdit teendtime6;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TimeEdit testarttime6;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TimeEdit teendtime5;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TimeEdit testarttime5;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TimeEdit teendtime4;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TimeEdit testarttime4;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TimeEdit teendtime3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TimeEdit testarttime3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TimeEdit teendtime2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TimeEdit testarttime2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TimeEdit teendtime1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TimeEdit testarttime1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbmactime_sn;
        private BLL.mj_mactime bllMacTime = new BLL.mj_mactime();
        /// <summary>
        /// Shared by load, CheckInput and both save methods. It starts as an empty model so a new
        /// record can be filled in, and is replaced by the fetched record in edit mode.
        /// </summary>
        private Model.mj_mactime mMacTime = new Model.mj_mactime();
        private System.ComponentModel.IContainer components = null;
        public FMacTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the loaded record into the controls; a null model leaves every control at its
        /// default. The serial combo is disabled because SaveUpdated writes the model without the
        /// duplicate-serial check that SaveAddNew performs.
        /// </summary>
        private void InitEditInput()
        {
            if (mMacTime == null)
            { 
                return;            
            }
            
            cbmactime_sn.EditValue = mMacTime.mactime_sn;
            cbmactime_sn.Enabled = false;
            txtname.Text           = mMacTime.name.ToString();
            txtremark.Text         = mMacTime.remark;
            ckisuseglobal.Checked  = mMacTime.isuseglobal;
            tegstarttime.EditValue = mMacTime.gstarttime;
            tegendtime.EditValue   = mMacTime.gendtime;
            testarttime1.EditValue = mMacTime.starttime1;
            teendtime1.EditValue   = mMacTime.endtime1;
            testarttime2.EditValue = mMacTime.starttime2;
            teendtime2.EditValue   = mMacTime.endtime2;
            testarttime3.EditValue = mMacTime.starttime3;
            teendtime3.EditValue   = mMacTime.endtime3;
            testarttime4.EditValue = mMacTime.starttime4;
            teendtime4.EditValue   = mMacTime.endtime4;
            testarttime5.EditValue = mMacTime.starttime5;
            teendtime5.EditValue   = mMacTime.endtime5;
            testarttime6.EditValue = mMacTime.starttime6;
            teendtime6.EditValue   = mMacTime.endtime6;
            testarttime7.EditValue = mMacTime.starttime7;
            teendtime7.EditValue   = mMacTime.endtime7;
            
        }

        protected override void BindData()
        {
        
        }

        /// <summary>
        /// Sets a 24-hour hours:minutes display format and edit mask, so 2:05 PM shows and edits as
        /// 14:05. CheckInput saves each editor's Text, so this format is also what ends up in the
        /// record.
        /// </summary>
        private void SetTimeEdit(DevExpress.XtraEditors.TimeEdit teTime)
        {
            teTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            teTime.Properties.DisplayFormat.FormatString = "HH:mm";
            teTime.Properties.EditMask = "HH:mm";
        
        }

        /// <summary>
        /// Applies the format to the global pair and all seven numbered pairs, sixteen editors in
        /// all; the designer sets a display format only on tegstarttime.
        /// </summary>
        private void InitTimeEdit()
        {
            SetTimeEdit(tegstarttime);
            SetTimeEdit(tegendtime);
            SetTimeEdit(testarttime1);
            SetTimeEdit(testarttime2);
            SetTimeEdit(testarttime3);
            SetTimeEdit(testarttime4);
            SetTimeEdit(testarttime5);
            SetTimeEdit(testarttime6);
            SetTimeEdit(testarttime7);
            SetTimeEdit(teendtime1);
            SetTimeEdit(teendtime2);
            SetTimeEdit(teendtime3);
            SetTimeEdit(teendtime4);
            SetTimeEdit(teendtime5);
            SetTimeEdit(teendtime6);
            SetTimeEdit(teendtime7);
        
        }

        protected override void FormOnLoad()
        {
            // A non-empty ID means edit mode, and it is converted to an int key for the lookup.
            if (!string.IsNullOrEmpty(ID))
            {
                 mMacTime = bllMacTime.GetModel(CommonLib.Encode.ConvertInt(ID));
                 InitEditInput();
            }
            else
            {
                 // New record: preselect serial 1, the first of the entries filled in
                 // FMacTime_Load.
                 cbmactime_sn.EditValue = 1; 
            }
            BindData();
            InitTimeEdit();
             
        }

        /// <summary>
        /// Runs the base checks, then requires a name that is not blank after trimming, and only
        /// then copies every control into mMacTime. A blank name returns false before the copy, so
        /// the model stays untouched. A failed base check still copies the fields but returns
        /// false.
        /// </summary>
        protected override bool CheckInput()
        {
            bool bSucceed = base.CheckInput();

            if (string.IsNullOrEmpty(txtname.Text.Trim()))
            {
                Common.UIHelper.MsgOk(Lang.LangConsts.PleaseInputMacTimeName);
                Common.UIHelper.SetFocus(txtname);
                return false;
            }
            // The combo's text editor is disabled, so EditValue is one of the listed integers from
            // 1 to 50.
            mMacTime.mactime_sn = CommonLib.Encode.ConvertInt(cbmactime_sn.EditValue);
            mMacTime.name             =  txtname.Text;
            mMacTime.remark           =  txtremark.Text;
            mMacTime.isuseglobal      =  ckisuseglobal.Checked;
            // Times are taken from Text, the HH:mm display string, rather than EditValue, so the
            // model holds strings such as 08:30.
            mMacTime.gstarttime       =  tegstarttime.Text;
            mMacTime.gendtime         =  tegendtime.Text;
            mMacTime.starttime1       =  testarttime1.Text;
            mMacTime.endtime1         =  teendtime1.Text;
            mMacTime.starttime2       =  testarttime2.Text;
            mMacTime.endtime2         =  teendtime2.Text;
            mMacTime.starttime3       =  testarttime3.Text;
            mMacTime.endtime3         =  teendtime3.Text;
            mMacTime.starttime4       =  testarttime4.Text;
            mMacTime.endtime4         =  teendtime4.Text;
            mMacTime.starttime5       =  testarttime5.Text;
            mMacTime.endtime5         =  teendtime5.Text;
            mMacTime.starttime6       =  testarttime6.Text;
            mMacTime.endtime6         =  teendtime6.Text;
            mMacTime.starttime7       =  testarttime7.Text;
            mMacTime.endtime7         =  teendtime7.Text;
            return bSucceed;
        }

        /// <summary>
        /// Stamps the record with the current MacNo, then rejects a serial already used under that
        /// MacNo. For example, a second record with serial 3 shows NoIsRepeat, focuses the combo,
        /// and returns false without adding anything.
        /// </summary>
        protected override bool SaveAddNew()
        {
            mMacTime.mac_no = MacNo;
            if (bllMacTime.Exists(MacNo, mMacTime.mactime_sn))
            {
                Common.UIHelper.MsgOk(Lang.LangConsts.NoIsRepeat);
                Common.UIHelper.SetFocus(cbmactime_sn);
                return false;    
            }
            bllMacTime.Add(mMacTime);
            return true;
        }

        protected override bool SaveUpdated()
        {
            // mac_no is not reassigned here, unlike in SaveAddNew, so it keeps whatever the
            // fetched record carried.
            bllMacTime.Update(mMacTime);
            return true;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Fills the serial list with the integers 1 to 50 on Load; clearing first stops a repeated
        /// Load from duplicating the entries.
        /// </summary>
        private void FMacTime_Load(object sender, EventArgs e)
        {
            cbmactime_sn.Properties.Items.Clear();
            for (int i = 1; i <= 50; i++)
            {
                cbmactime_sn.Properties.Items.Add(i);     
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMacTime));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tegendtime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tegstarttime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ckisuseglobal = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.teendtime7 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.testarttime7 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.teendtime6 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.testarttime6 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.teendtime5 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.testarttime5 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.teendtime4 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.testarttime4 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.teendtime3 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.testarttime3 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teendtime2 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.testarttime2 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teendtime1 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.testarttime1 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbmactime_sn = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tegendtime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tegstarttime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckisuseglobal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmactime_sn.Properties)).BeginInit();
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
            // btnConfirm
            // 
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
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
            this.txtname.Name = "txtname";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // txtremark
            // 
            resources.ApplyResources(this.txtremark, "txtremark");
            this.txtremark.Name = "txtremark";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tegendtime);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.tegstarttime);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.ckisuseglobal);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // tegendtime
            // 
            resources.ApplyResources(this.tegendtime, "tegendtime");
            this.tegendtime.Name = "tegendtime";
            this.tegendtime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tegendtime.Properties.Buttons"))))});
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // tegstarttime
            // 
            resources.ApplyResources(this.tegstarttime, "tegstarttime");
            this.tegstarttime.Name = "tegstarttime";
            this.tegstarttime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tegstarttime.Properties.Buttons"))))});
            this.tegstarttime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tegstarttime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tegstarttime.Properties.Mask.EditMask = resources.GetString("tegstarttime.Properties.Mask.EditMask");
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // ckisuseglobal
            // 
            resources.ApplyResources(this.ckisuseglobal, "ckisuseglobal");
            this.ckisuseglobal.Name = "ckisuseglobal";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.teendtime7);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.testarttime7);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.teendtime6);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.testarttime6);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.teendtime5);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.testarttime5);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.teendtime4);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.testarttime4);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.teendtime3);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.testarttime3);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.teendtime2);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.testarttime2);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.teendtime1);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.testarttime1);
            this.groupControl2.Controls.Add(this.labelControl7);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // teendtime7
            // 
            resources.ApplyResources(this.teendtime7, "teendtime7");
            this.teendtime7.Name = "teendtime7";
            this.teendtime7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("teendtime7.Properties.Buttons"))))});
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // testarttime7
            // 
            resources.ApplyResources(this.testarttime7, "testarttime7");
            this.testarttime7.Name = "testarttime7";
            this.testarttime7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testarttime7.Properties.Buttons"))))});
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // teendtime6
            // 
            resources.ApplyResources(this.teendtime6, "teendtime6");
            this.teendtime6.Name = "teendtime6";
            this.teendtime6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("teendtime6.Properties.Buttons"))))});
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // testarttime6
            // 
            resources.ApplyResources(this.testarttime6, "testarttime6");
            this.testarttime6.Name = "testarttime6";
            this.testarttime6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testarttime6.Properties.Buttons"))))});
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // teendtime5
            // 
            resources.ApplyResources(this.teendtime5, "teendtime5");
            this.teendtime5.Name = "teendtime5";
            this.teendtime5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("teendtime5.Properties.Buttons"))))});
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // testarttime5
            // 
            resources.ApplyResources(this.testarttime5, "testarttime5");
            this.testarttime5.Name = "testarttime5";
            this.testarttime5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testarttime5.Properties.Buttons"))))});
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // teendtime4
            // 
            resources.ApplyResources(this.teendtime4, "teendtime4");
            this.teendtime4.Name = "teendtime4";
            this.teendtime4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("teendtime4.Properties.Buttons"))))});
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // testarttime4
            // 
            resources.ApplyResources(this.testarttime4, "testarttime4");
            this.testarttime4.Name = "testarttime4";
            this.testarttime4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testarttime4.Properties.Buttons"))))});
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // teendtime3
            // 
            resources.ApplyResources(this.teendtime3, "teendtime3");
            this.teendtime3.Name = "teendtime3";
            this.teendtime3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("teendtime3.Properties.Buttons"))))});
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // testarttime3
            // 
            resources.ApplyResources(this.testarttime3, "testarttime3");
            this.testarttime3.Name = "testarttime3";
            this.testarttime3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testarttime3.Properties.Buttons"))))});
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // teendtime2
            // 
            resources.ApplyResources(this.teendtime2, "teendtime2");
            this.teendtime2.Name = "teendtime2";
            this.teendtime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("teendtime2.Properties.Buttons"))))});
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // testarttime2
            // 
            resources.ApplyResources(this.testarttime2, "testarttime2");
            this.testarttime2.Name = "testarttime2";
            this.testarttime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testarttime2.Properties.Buttons"))))});
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // teendtime1
            // 
            resources.ApplyResources(this.teendtime1, "teendtime1");
            this.teendtime1.Name = "teendtime1";
            this.teendtime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("teendtime1.Properties.Buttons"))))});
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // testarttime1
            // 
            resources.ApplyResources(this.testarttime1, "testarttime1");
            this.testarttime1.Name = "testarttime1";
            this.testarttime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testarttime1.Properties.Buttons"))))});
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // cbmactime_sn
            // 
            resources.ApplyResources(this.cbmactime_sn, "cbmactime_sn");
            this.cbmactime_sn.Name = "cbmactime_sn";
            this.cbmactime_sn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbmactime_sn.Properties.Buttons"))))});
            this.cbmactime_sn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // FMacTime
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cbmactime_sn);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Name = "FMacTime";
            this.Load += new System.EventHandler(this.FMacTime_Load);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtname, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtremark, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.cbmactime_sn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tegendtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tegstarttime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckisuseglobal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teendtime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmactime_sn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
