namespace DoorKq.Sync.BriroVel
{
    partial class FDataSync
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
            this.components = new System.ComponentModel.Container();
            this.rgIsAll = new DevExpress.XtraEditors.RadioGroup();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.pPhotoBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pTotalBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mmLog = new DevExpress.XtraEditors.MemoEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rgphoto = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_no = new System.Windows.Forms.TextBox();
            this.rgcard = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rgemp = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgdept = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.tvDept = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPhotoBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTotalBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmLog.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgphoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgcard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgdept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 386);
            this.pnlBottom.Size = new System.Drawing.Size(635, 32);
            // 
            // pnlRight
            // 
            this.pnlRight.Location = new System.Drawing.Point(432, 2);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Text = "执行导入";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // rgIsAll
            // 
            this.rgIsAll.EditValue = "Z";
            this.rgIsAll.Location = new System.Drawing.Point(7, 11);
            this.rgIsAll.Name = "rgIsAll";
            this.rgIsAll.Properties.Columns = 2;
            this.rgIsAll.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Q", "按全量同步"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Z", "按增量同步")});
            this.rgIsAll.Size = new System.Drawing.Size(222, 36);
            this.rgIsAll.TabIndex = 94;
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(182, 247);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(0, 14);
            this.lblProgress.TabIndex = 99;
            // 
            // pPhotoBar
            // 
            this.pPhotoBar.Location = new System.Drawing.Point(243, 83);
            this.pPhotoBar.Name = "pPhotoBar";
            this.pPhotoBar.Size = new System.Drawing.Size(383, 18);
            this.pPhotoBar.TabIndex = 98;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(243, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(76, 14);
            this.labelControl5.TabIndex = 97;
            this.labelControl5.Text = "同步照片进度:";
            // 
            // pTotalBar
            // 
            this.pTotalBar.Location = new System.Drawing.Point(243, 37);
            this.pTotalBar.Name = "pTotalBar";
            this.pTotalBar.Size = new System.Drawing.Size(383, 18);
            this.pTotalBar.TabIndex = 96;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(243, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.TabIndex = 95;
            this.labelControl6.Text = "总进度:";
            // 
            // mmLog
            // 
            this.mmLog.Location = new System.Drawing.Point(243, 110);
            this.mmLog.Name = "mmLog";
            this.mmLog.Properties.ReadOnly = true;
            this.mmLog.Size = new System.Drawing.Size(383, 193);
            this.mmLog.TabIndex = 100;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.rgemp);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.rgdept);
            this.groupBox1.Controls.Add(this.labelControl18);
            this.groupBox1.Controls.Add(this.tvDept);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(7, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 253);
            this.groupBox1.TabIndex = 103;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rgphoto);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.txtemp_no);
            this.groupBox2.Controls.Add(this.rgcard);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 132);
            this.groupBox2.TabIndex = 108;
            this.groupBox2.TabStop = false;
            // 
            // rgphoto
            // 
            this.rgphoto.EditValue = "N";
            this.rgphoto.Location = new System.Drawing.Point(73, 52);
            this.rgphoto.Name = "rgphoto";
            this.rgphoto.Properties.Columns = 2;
            this.rgphoto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Y", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "否")});
            this.rgphoto.Size = new System.Drawing.Size(135, 25);
            this.rgphoto.TabIndex = 96;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(19, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 95;
            this.labelControl3.Text = "同步照片";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new System.Drawing.Point(19, 92);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 14);
            this.labelControl7.TabIndex = 94;
            this.labelControl7.Text = "学/工号";
            this.labelControl7.Click += new System.EventHandler(this.labelControl7_Click);
            // 
            // txtemp_no
            // 
            this.txtemp_no.Location = new System.Drawing.Point(73, 89);
            this.txtemp_no.Name = "txtemp_no";
            this.txtemp_no.Size = new System.Drawing.Size(135, 22);
            this.txtemp_no.TabIndex = 93;
            this.txtemp_no.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // rgcard
            // 
            this.rgcard.EditValue = "Y";
            this.rgcard.Location = new System.Drawing.Point(73, 17);
            this.rgcard.Name = "rgcard";
            this.rgcard.Properties.Columns = 2;
            this.rgcard.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Y", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "否")});
            this.rgcard.Size = new System.Drawing.Size(135, 25);
            this.rgcard.TabIndex = 92;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(19, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 91;
            this.labelControl2.Text = "同步卡号";
            // 
            // rgemp
            // 
            this.rgemp.EditValue = "N";
            this.rgemp.Location = new System.Drawing.Point(76, 87);
            this.rgemp.Name = "rgemp";
            this.rgemp.Properties.Columns = 2;
            this.rgemp.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Y", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "否")});
            this.rgemp.Size = new System.Drawing.Size(135, 25);
            this.rgemp.TabIndex = 107;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(22, 92);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "同步人员";
            // 
            // rgdept
            // 
            this.rgdept.EditValue = "N";
            this.rgdept.Location = new System.Drawing.Point(76, 50);
            this.rgdept.Name = "rgdept";
            this.rgdept.Properties.Columns = 2;
            this.rgdept.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Y", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "否")});
            this.rgdept.Size = new System.Drawing.Size(135, 25);
            this.rgdept.TabIndex = 105;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.Location = new System.Drawing.Point(22, 55);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 104;
            this.labelControl18.Text = "同步部门";
            // 
            // tvDept
            // 
            this.tvDept.EditValue = "";
            this.tvDept.Location = new System.Drawing.Point(76, 19);
            this.tvDept.Name = "tvDept";
            this.tvDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tvDept.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.tvDept.Properties.TreeList = this.treeList1;
            this.tvDept.Size = new System.Drawing.Size(135, 20);
            this.tvDept.TabIndex = 103;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Location = new System.Drawing.Point(49, 18);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.EnableFiltering = true;
            this.treeList1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList1.Size = new System.Drawing.Size(300, 200);
            this.treeList1.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(22, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 102;
            this.labelControl4.Text = "所属部门";
            this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 314);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(361, 14);
            this.label1.TabIndex = 104;
            this.label1.Text = "注1．同步部门/同步人员/同步卡号/同步照片可指定所属部门";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 334);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(542, 14);
            this.label2.TabIndex = 105;
            this.label2.Text = "注2．只选中同步卡号/同步照片则是基于本地已下载人员进行同步，可指定具体的学号／工号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(12, 355);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(418, 14);
            this.label3.TabIndex = 106;
            this.label3.Text = "注3．同步人员与同步照片同时选中，则是基于同步的人员进行同步照片";
            // 
            // FDataSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(635, 418);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mmLog);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pPhotoBar);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.pTotalBar);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.rgIsAll);
            this.Name = "FDataSync";
            this.Text = "";
            this.Load += new System.EventHandler(this.FDataSync_Load);
            this.Controls.SetChildIndex(this.rgIsAll, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.pTotalBar, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.pPhotoBar, 0);
            this.Controls.SetChildIndex(this.lblProgress, 0);
            this.Controls.SetChildIndex(this.mmLog, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgIsAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPhotoBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTotalBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmLog.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgphoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgcard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgdept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.RadioGroup rgIsAll;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraEditors.ProgressBarControl pPhotoBar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ProgressBarControl pTotalBar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit mmLog;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.RadioGroup rgphoto;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.TextBox txtemp_no;
        private DevExpress.XtraEditors.RadioGroup rgcard;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgemp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgdept;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TreeListLookUpEdit tvDept;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
