namespace DoorKq.Door
{
    partial class FUnlockMatch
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbmatch_sn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbgroup_sn1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbgroup_sn2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbgroup_sn3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbgroup_sn4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbgroup_sn5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbmatch_sn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 296);
            this.pnlBottom.Size = new System.Drawing.Size(380, 45);
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(190, 2);
            this.pnlRight.Size = new System.Drawing.Size(188, 41);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(8, 8);
            this.btnConfirm.Size = new System.Drawing.Size(80, 26);
            this.btnConfirm.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(98, 8);
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "编号";
            // 
            // cbmatch_sn
            // 
            this.cbmatch_sn.Location = new System.Drawing.Point(110, 20);
            this.cbmatch_sn.Name = "cbmatch_sn";
            this.cbmatch_sn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbmatch_sn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbmatch_sn.Size = new System.Drawing.Size(240, 20);
            this.cbmatch_sn.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "名称";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(110, 52);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(240, 20);
            this.txtname.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "时区组一";
            // 
            // cbgroup_sn1
            // 
            this.cbgroup_sn1.Location = new System.Drawing.Point(110, 84);
            this.cbgroup_sn1.Name = "cbgroup_sn1";
            this.cbgroup_sn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbgroup_sn1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbgroup_sn1.Size = new System.Drawing.Size(240, 20);
            this.cbgroup_sn1.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "时区组二";
            // 
            // cbgroup_sn2
            // 
            this.cbgroup_sn2.Location = new System.Drawing.Point(110, 116);
            this.cbgroup_sn2.Name = "cbgroup_sn2";
            this.cbgroup_sn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbgroup_sn2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbgroup_sn2.Size = new System.Drawing.Size(240, 20);
            this.cbgroup_sn2.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 151);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "时区组三";
            // 
            // cbgroup_sn3
            // 
            this.cbgroup_sn3.Location = new System.Drawing.Point(110, 148);
            this.cbgroup_sn3.Name = "cbgroup_sn3";
            this.cbgroup_sn3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbgroup_sn3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbgroup_sn3.Size = new System.Drawing.Size(240, 20);
            this.cbgroup_sn3.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 183);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "时区组四";
            // 
            // cbgroup_sn4
            // 
            this.cbgroup_sn4.Location = new System.Drawing.Point(110, 180);
            this.cbgroup_sn4.Name = "cbgroup_sn4";
            this.cbgroup_sn4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbgroup_sn4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbgroup_sn4.Size = new System.Drawing.Size(240, 20);
            this.cbgroup_sn4.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 215);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "时区组五";
            // 
            // cbgroup_sn5
            // 
            this.cbgroup_sn5.Location = new System.Drawing.Point(110, 212);
            this.cbgroup_sn5.Name = "cbgroup_sn5";
            this.cbgroup_sn5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbgroup_sn5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbgroup_sn5.Size = new System.Drawing.Size(240, 20);
            this.cbgroup_sn5.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 247);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(80, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "备注";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(110, 244);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(240, 20);
            this.txtremark.TabIndex = 15;
            // 
            // FUnlockMatch
            // 
            this.ClientSize = new System.Drawing.Size(380, 341);
            this.Controls.Add(this.cbmatch_sn);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbgroup_sn1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cbgroup_sn2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.cbgroup_sn3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cbgroup_sn4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cbgroup_sn5);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.labelControl8);
            this.Name = "FUnlockMatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "开门组合";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbmatch_sn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbgroup_sn5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbmatch_sn;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtname;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbgroup_sn1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbgroup_sn2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbgroup_sn3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbgroup_sn4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbgroup_sn5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtremark;
    }
}
