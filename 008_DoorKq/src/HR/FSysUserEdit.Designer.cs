namespace DoorKq.HR
{
    partial class FSysUserEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtuserid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtpwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtpwd2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbusertypeid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ckiscanchangepwd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckisstop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // pnlBottom
            this.pnlBottom.Location = new System.Drawing.Point(0, 296);
            this.pnlBottom.Size = new System.Drawing.Size(519, 40);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlBottom.Style.GradientAngle = 90;
            // pnlEdit
            this.pnlEdit.Controls.Add(this.ckisstop);
            this.pnlEdit.Controls.Add(this.ckiscanchangepwd);
            this.pnlEdit.Controls.Add(this.cbusertypeid);
            this.pnlEdit.Controls.Add(this.labelX4);
            this.pnlEdit.Controls.Add(this.txtpwd2);
            this.pnlEdit.Controls.Add(this.labelX3);
            this.pnlEdit.Controls.Add(this.txtpwd);
            this.pnlEdit.Controls.Add(this.txtuserid);
            this.pnlEdit.Controls.Add(this.labelX2);
            this.pnlEdit.Controls.Add(this.labelX1);
            this.pnlEdit.Size = new System.Drawing.Size(519, 296);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlEdit.Style.GradientAngle = 90;
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(403, 6);
            // btnConfirm
            this.btnConfirm.Location = new System.Drawing.Point(274, 6);
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // labelX1
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(48, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "账号";
            // labelX2
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(45, 63);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "密码";
            // txtuserid
            this.txtuserid.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtuserid.Border.Class = "TextBoxBorder";
            this.txtuserid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtuserid.ForeColor = System.Drawing.Color.Black;
            this.txtuserid.Location = new System.Drawing.Point(48, 36);
            this.txtuserid.Name = "txtuserid";
            this.txtuserid.Size = new System.Drawing.Size(100, 21);
            this.txtuserid.TabIndex = 2;
            // txtpwd
            this.txtpwd.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtpwd.Border.Class = "TextBoxBorder";
            this.txtpwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtpwd.ForeColor = System.Drawing.Color.Black;
            this.txtpwd.Location = new System.Drawing.Point(48, 85);
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.PasswordChar = '*';
            this.txtpwd.Size = new System.Drawing.Size(100, 21);
            this.txtpwd.TabIndex = 3;
            // txtpwd2
            this.txtpwd2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtpwd2.Border.Class = "TextBoxBorder";
            this.txtpwd2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtpwd2.ForeColor = System.Drawing.Color.Black;
            this.txtpwd2.Location = new System.Drawing.Point(48, 142);
            this.txtpwd2.Name = "txtpwd2";
            this.txtpwd2.PasswordChar = '*';
            this.txtpwd2.Size = new System.Drawing.Size(100, 21);
            this.txtpwd2.TabIndex = 5;
            // labelX3
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(45, 119);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "确认密码";
            // labelX4
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(48, 175);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "权限";
            // cbusertypeid
            this.cbusertypeid.DisplayMember = "Text";
            this.cbusertypeid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbusertypeid.FormattingEnabled = true;
            this.cbusertypeid.ItemHeight = 15;
            this.cbusertypeid.Location = new System.Drawing.Point(48, 199);
            this.cbusertypeid.Name = "cbusertypeid";
            this.cbusertypeid.Size = new System.Drawing.Size(309, 21);
            this.cbusertypeid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbusertypeid.TabIndex = 7;
            this.cbusertypeid.Tag = "";
            // ckiscanchangepwd
            this.ckiscanchangepwd.AutoSize = true;
            this.ckiscanchangepwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckiscanchangepwd.Location = new System.Drawing.Point(45, 238);
            this.ckiscanchangepwd.Name = "ckiscanchangepwd";
            this.ckiscanchangepwd.Size = new System.Drawing.Size(113, 18);
            this.ckiscanchangepwd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckiscanchangepwd.TabIndex = 8;
            this.ckiscanchangepwd.Tag = "bit";
            this.ckiscanchangepwd.Text = "用户能更改密码";
            this.ckiscanchangepwd.Visible = false;
            // ckisstop
            this.ckisstop.AutoSize = true;
            this.ckisstop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckisstop.Location = new System.Drawing.Point(48, 238);
            this.ckisstop.Name = "ckisstop";
            this.ckisstop.Size = new System.Drawing.Size(51, 18);
            this.ckisstop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckisstop.TabIndex = 9;
            this.ckisstop.Tag = "bit";
            this.ckisstop.Text = "停用";
            // FSysUserEdit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(519, 336);
            this.DoubleBuffered = true;
            this.Name = "FSysUserEdit";
            this.Text = "用户管理编辑";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX ckisstop;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckiscanchangepwd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbusertypeid;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpwd2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtuserid;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
