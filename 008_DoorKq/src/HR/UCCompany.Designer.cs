namespace DoorKq.HR
{
    partial class UCCompany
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
            this.pnlOwner = new DevComponents.DotNetBar.PanelEx();
            this.pnlImg = new DevComponents.DotNetBar.PanelEx();
            this.rimg = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtpic_path = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.btnLoad = new DevComponents.DotNetBar.ButtonX();
            this.txtbrief = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtaddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtlinkperson = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txttelephone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtname_en = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtcom_sn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.pnlOwner.SuspendLayout();
            this.pnlImg.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOwner
            // 
            this.pnlOwner.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOwner.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlOwner.Controls.Add(this.pnlImg);
            this.pnlOwner.Controls.Add(this.labelX1);
            this.pnlOwner.Controls.Add(this.labelX9);
            this.pnlOwner.Controls.Add(this.txtpic_path);
            this.pnlOwner.Controls.Add(this.labelX11);
            this.pnlOwner.Controls.Add(this.labelX10);
            this.pnlOwner.Controls.Add(this.btnClear);
            this.pnlOwner.Controls.Add(this.btnLoad);
            this.pnlOwner.Controls.Add(this.txtbrief);
            this.pnlOwner.Controls.Add(this.labelX8);
            this.pnlOwner.Controls.Add(this.txtaddress);
            this.pnlOwner.Controls.Add(this.labelX7);
            this.pnlOwner.Controls.Add(this.txtfax);
            this.pnlOwner.Controls.Add(this.labelX6);
            this.pnlOwner.Controls.Add(this.txtlinkperson);
            this.pnlOwner.Controls.Add(this.labelX5);
            this.pnlOwner.Controls.Add(this.txttelephone);
            this.pnlOwner.Controls.Add(this.labelX4);
            this.pnlOwner.Controls.Add(this.txtname_en);
            this.pnlOwner.Controls.Add(this.labelX3);
            this.pnlOwner.Controls.Add(this.txtname);
            this.pnlOwner.Controls.Add(this.labelX2);
            this.pnlOwner.Controls.Add(this.txtcom_sn);
            this.pnlOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOwner.Location = new System.Drawing.Point(0, 44);
            this.pnlOwner.Name = "pnlOwner";
            this.pnlOwner.Size = new System.Drawing.Size(678, 388);
            this.pnlOwner.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOwner.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlOwner.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlOwner.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOwner.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlOwner.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlOwner.Style.GradientAngle = 90;
            this.pnlOwner.TabIndex = 18;
            // 
            // pnlImg
            // 
            this.pnlImg.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlImg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlImg.Controls.Add(this.rimg);
            this.pnlImg.Location = new System.Drawing.Point(445, 35);
            this.pnlImg.Name = "pnlImg";
            this.pnlImg.Size = new System.Drawing.Size(161, 195);
            this.pnlImg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlImg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlImg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlImg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlImg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlImg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlImg.Style.GradientAngle = 90;
            this.pnlImg.TabIndex = 46;
            // 
            // rimg
            // 
            this.rimg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rimg.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rimg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rimg.Location = new System.Drawing.Point(0, 0);
            this.rimg.Name = "rimg";
            this.rimg.Size = new System.Drawing.Size(161, 195);
            this.rimg.TabIndex = 46;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(26, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 44;
            this.labelX1.Text = "公司代码";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(445, 3);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(87, 27);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "公司照片";
            // 
            // txtpic_path
            // 
            this.txtpic_path.Border.Class = "TextBoxBorder";
            this.txtpic_path.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtpic_path.Location = new System.Drawing.Point(269, 263);
            this.txtpic_path.Name = "txtpic_path";
            this.txtpic_path.Size = new System.Drawing.Size(366, 23);
            this.txtpic_path.TabIndex = 43;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(269, 236);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(87, 27);
            this.labelX11.TabIndex = 42;
            this.labelX11.Text = "图片路径";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelX10.Location = new System.Drawing.Point(445, 238);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(165, 23);
            this.labelX10.TabIndex = 41;
            this.labelX10.Text = "图片规格80*100最佳";
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Location = new System.Drawing.Point(619, 90);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClear.TabIndex = 40;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLoad.Location = new System.Drawing.Point(619, 44);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLoad.TabIndex = 39;
            this.btnLoad.Text = "加载";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // txtbrief
            // 
            this.txtbrief.Border.Class = "TextBoxBorder";
            this.txtbrief.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbrief.Location = new System.Drawing.Point(26, 443);
            this.txtbrief.Multiline = true;
            this.txtbrief.Name = "txtbrief";
            this.txtbrief.Size = new System.Drawing.Size(609, 92);
            this.txtbrief.TabIndex = 37;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(26, 410);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(87, 27);
            this.labelX8.TabIndex = 36;
            this.labelX8.Text = "公司简介";
            // 
            // txtaddress
            // 
            this.txtaddress.Border.Class = "TextBoxBorder";
            this.txtaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtaddress.Location = new System.Drawing.Point(26, 382);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(609, 23);
            this.txtaddress.TabIndex = 35;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(26, 349);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(87, 27);
            this.labelX7.TabIndex = 34;
            this.labelX7.Text = "公司地址";
            // 
            // txtfax
            // 
            this.txtfax.Border.Class = "TextBoxBorder";
            this.txtfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfax.Location = new System.Drawing.Point(26, 319);
            this.txtfax.Name = "txtfax";
            this.txtfax.Size = new System.Drawing.Size(609, 23);
            this.txtfax.TabIndex = 33;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(26, 289);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(87, 27);
            this.labelX6.TabIndex = 32;
            this.labelX6.Text = "传真";
            // 
            // txtlinkperson
            // 
            this.txtlinkperson.Border.Class = "TextBoxBorder";
            this.txtlinkperson.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtlinkperson.Location = new System.Drawing.Point(26, 263);
            this.txtlinkperson.Name = "txtlinkperson";
            this.txtlinkperson.Size = new System.Drawing.Size(216, 23);
            this.txtlinkperson.TabIndex = 31;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(26, 236);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(87, 27);
            this.labelX5.TabIndex = 30;
            this.labelX5.Text = "负责人";
            // 
            // txttelephone
            // 
            this.txttelephone.Border.Class = "TextBoxBorder";
            this.txttelephone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttelephone.Location = new System.Drawing.Point(26, 207);
            this.txttelephone.Name = "txttelephone";
            this.txttelephone.Size = new System.Drawing.Size(397, 23);
            this.txttelephone.TabIndex = 29;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(26, 177);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(87, 27);
            this.labelX4.TabIndex = 28;
            this.labelX4.Text = "联系电话";
            // 
            // txtname_en
            // 
            this.txtname_en.Border.Class = "TextBoxBorder";
            this.txtname_en.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtname_en.Location = new System.Drawing.Point(26, 149);
            this.txtname_en.Name = "txtname_en";
            this.txtname_en.Size = new System.Drawing.Size(397, 23);
            this.txtname_en.TabIndex = 27;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(26, 118);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(87, 27);
            this.labelX3.TabIndex = 26;
            this.labelX3.Text = "英文名称";
            // 
            // txtname
            // 
            this.txtname.Border.Class = "TextBoxBorder";
            this.txtname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtname.Location = new System.Drawing.Point(26, 90);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(397, 23);
            this.txtname.TabIndex = 25;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(26, 60);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(87, 27);
            this.labelX2.TabIndex = 24;
            this.labelX2.Text = "中文名称";
            // 
            // txtcom_sn
            // 
            this.txtcom_sn.Border.Class = "TextBoxBorder";
            this.txtcom_sn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcom_sn.Location = new System.Drawing.Point(26, 31);
            this.txtcom_sn.Name = "txtcom_sn";
            this.txtcom_sn.Size = new System.Drawing.Size(216, 23);
            this.txtcom_sn.TabIndex = 23;
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "jpg(*.jpg)|*.jpg|png(*.png)|*.png|gif(*.gif)|*.gif";
            // 
            // UCCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOwner);
            this.Name = "UCCompany";
            this.Size = new System.Drawing.Size(678, 432);
            this.Controls.SetChildIndex(this.pnlOwner, 0);
            this.pnlOwner.ResumeLayout(false);
            this.pnlImg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx pnlOwner;
        private DevComponents.DotNetBar.PanelEx pnlImg;
        private DevComponents.DotNetBar.Controls.ReflectionImage rimg;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpic_path;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.ButtonX btnLoad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbrief;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtaddress;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfax;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtlinkperson;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txttelephone;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtname_en;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtname;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcom_sn;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
    }
}
