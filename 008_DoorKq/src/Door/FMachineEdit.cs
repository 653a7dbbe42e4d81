/*
 * Provides the WinForms dialog that adds or edits a device record (dic_machine) through
 * MachineBLL. FormOnLoad fills the serial-port and device-type lists. It then either creates a new
 * entity with a serial from GetNewMacID or loads the one matching ID, mapping its com_type back to
 * one of three radio-button modes. Both save paths copy pnlEdit values into the shared mMac
 * entity, run CheckBeforeSave to validate and fill connection fields from the chosen mode, then
 * insert or update. DoAfterSave opens FDoorAndReader for the same serial and number.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DoorKq.Door
{
    public class FMachineEdit : DoorKq.Common.FBaseEdit
    {
        
        private DevComponents.DotNetBar.Controls.GroupPanel gp;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtremark;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmac_no;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmac_sn;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.IntegerInput txtPort2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIpAddr2;
        private DevComponents.Editors.IntegerInput txtPort1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIpAddr1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCom;
        private System.Windows.Forms.RadioButton rbInternet;
        private System.Windows.Forms.RadioButton rbIntranet;
        private System.Windows.Forms.RadioButton rbCom;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactype;
        private DoorBLL.MachineBLL bll = new DoorBLL.MachineBLL();
        /// <summary>
        /// The entity being edited; it stays null until FormOnLoad runs, and both save methods
        /// write through it, so they rely on load having happened first.
        /// </summary>
        private DoorEF.dic_machine mMac = null;

        /// <summary>
        /// Holds the port names COM1 to COM30 and is bound as the serial combo's DataSource.
        /// </summary>
        private System.Collections.Generic.IList<string> comList = new System.Collections.Generic.List<string>();

        private System.ComponentModel.IContainer components = null;

        public FMachineEdit()
        {
            InitializeComponent();
        }

        private void Init()
        {
            // Clearing first keeps a repeated Init from doubling the list past 30 entries.
            comList.Clear();
            for (int i = 1; i <= 30; i++)
            {
                comList.Add("COM"+i.ToString());
            }
            cbCom.DataSource = comList;
            // Blank text after binding means no port looks chosen until the user picks one or an
            // RS232/485 record sets it.
            cbCom.Text = string.Empty;

            cbmactype.DataSource = DoorKq.Helper.DictHelper.GetMacTypeList();
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            Init();

            // An empty ID means add mode; any other value is looked up as an existing record.
            if (string.IsNullOrEmpty(this.ID))
            {
                mMac = new DoorEF.dic_machine();
                mMac.mac_sn = this.bll.GetNewMacID();
                txtmac_sn.Text = mMac.mac_sn;
                cbmactype.SelectedIndex = 0;
            }
            else
            {
                mMac = bll.GetEntity(this.ID);
                if (mMac != null)
                {
                    // Connection controls are named per mode rather than per entity field, so they
                    // are filled by hand below according to com_type.
                    DoorKq.Helper.UIHelper.SetCtrlValue(mMac, this.pnlEdit);

                    // These strings must match those CheckBeforeSave writes. An unrecognised
                    // com_type leaves the designer defaults: intranet checked and port 5005.
                    if (mMac.com_type == "RS232/485")
                    {
                        cbCom.Text = mMac.port;
                        this.rbCom.Checked = true;
                    }
                    else if (mMac.com_type == "TCP/IP")
                    {
                        this.txtIpAddr1.Text = mMac.ipaddr;
                        this.txtPort1.Text = mMac.port;
                        this.rbIntranet.Checked = true;
                    }
                    else if (mMac.com_type == "NET")
                    {
                        this.txtIpAddr2.Text = mMac.ipaddr;
                        this.txtPort2.Text = mMac.port;
                        this.rbInternet.Checked = true;
                    }
                    cbmactype.Text = mMac.mactype;
                }
            }
        }

        /// <summary>
        /// Returns false after showing a message at the first failed check, otherwise true. ipaddr
        /// and port are reset first, so choosing serial mode on a former TCP/IP device stores an
        /// empty ipaddr instead of the old one.
        /// </summary>
        private bool CheckBeforeSave()
        {
            bool bRslt = false;

            mMac.ipaddr = string.Empty;
            mMac.port = string.Empty;

            // Runs before mode validation and reads mac_sn and mac_no already copied from the
            // panel by the calling save method.
            if (bll.HasMacNo(mMac.mac_sn, mMac.mac_no))
            {
                MessageBox.Show("设备序列号已存在!");
                return bRslt;
            }

            // If no radio is checked, com_type keeps its previous value while ipaddr and port stay
            // empty.
            if (rbCom.Checked)
            {
                if (this.cbCom.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请选择串口!");
                    return bRslt;
                }
                mMac.com_type = "RS232/485";
                mMac.port = this.cbCom.Text.Trim();
            }
            else if (rbIntranet.Checked)
            {
                if (this.txtIpAddr1.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入IP地址!");
                    txtIpAddr1.Focus();
                    return bRslt;
                }
                if (this.txtPort1.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入端口号!");
                    txtPort1.Focus();
                    return bRslt;
                }
                mMac.com_type = "TCP/IP";
                mMac.ipaddr = this.txtIpAddr1.Text.Trim();
                mMac.port = this.txtPort1.Text.Trim();
            }
            else if (rbInternet.Checked)
            {
                if (this.txtIpAddr2.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入IP地址或域名!");
                    txtIpAddr2.Focus();
                    return bRslt;
                }
                if (this.txtPort2.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入端口号!");
                    txtPort2.Focus();
                    return bRslt;
                }
                mMac.com_type = "NET";
                mMac.ipaddr = this.txtIpAddr2.Text.Trim();
                mMac.port = this.txtPort2.Text.Trim();
            }

            // With no selected type value the record falls back to "M9".
            if (cbmactype.SelectedValue != null)
            {
                mMac.mactype = cbmactype.SelectedValue.ToString();
            }
            else
            {
                mMac.mactype = "M9";
            }

            bRslt = true;

            return bRslt;
        }

        /// <summary>
        /// Panel values must reach mMac before CheckBeforeSave, because its duplicate check reads
        /// mac_sn and mac_no from the entity; ParseResult turns the BLL result into the bool the
        /// base class receives.
        /// </summary>
        protected override bool SaveUpdated()
        {
            bool bRslt = false;
            DoorKq.Helper.UIHelper.SetEntityValue<DoorEF.dic_machine>(mMac, pnlEdit);
            if (!CheckBeforeSave())
            {
                return bRslt;
            }

            bRslt = ParseResult(bll.UpdateEntity(mMac));

            return bRslt;
        }

        protected override void DoAfterSave()
        {
            base.DoAfterSave();
            // Shows the follow-up dialog modally with the saved serial and number; the using block
            // disposes it once it closes.
            using (FDoorAndReader dialog = new FDoorAndReader())
            {
                dialog.mac_sn = mMac.mac_sn;
                dialog.mac_no = mMac.mac_no;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Same sequence as SaveUpdated, but it inserts a new row instead of updating.
        /// </summary>
        protected override bool SaveAddNew()
        {
            bool bRslt = false;
            DoorKq.Helper.UIHelper.SetEntityValue<DoorEF.dic_machine>(mMac, pnlEdit);
            if (!CheckBeforeSave())
            {
                return bRslt;
            }

            bRslt = ParseResult(bll.InsertEntity(mMac));

            return bRslt;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both port editors start at 5005 and the intranet radio starts checked, so a new record
        /// is TCP/IP on port 5005 unless the user changes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.gp = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtPort2 = new DevComponents.Editors.IntegerInput();
            this.txtIpAddr2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPort1 = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtIpAddr1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rbInternet = new System.Windows.Forms.RadioButton();
            this.rbIntranet = new System.Windows.Forms.RadioButton();
            this.rbCom = new System.Windows.Forms.RadioButton();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtmac_sn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmac_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtremark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbmactype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.gp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 270);
            this.pnlBottom.Size = new System.Drawing.Size(636, 40);
            // 
            // 
            // 
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.labelX6);
            this.pnlEdit.Controls.Add(this.cbmactype);
            this.pnlEdit.Controls.Add(this.txtremark);
            this.pnlEdit.Controls.Add(this.txtmac_no);
            this.pnlEdit.Controls.Add(this.txtmac_sn);
            this.pnlEdit.Controls.Add(this.labelX3);
            this.pnlEdit.Controls.Add(this.labelX2);
            this.pnlEdit.Controls.Add(this.labelX1);
            this.pnlEdit.Controls.Add(this.gp);
            this.pnlEdit.Size = new System.Drawing.Size(636, 270);
            // 
            // 
            // 
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(491, 6);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(362, 6);
            this.btnConfirm.Text = "下一步";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // gp
            // 
            this.gp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.gp.CanvasColor = System.Drawing.SystemColors.Control;
            this.gp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gp.Controls.Add(this.labelX5);
            this.gp.Controls.Add(this.txtPort2);
            this.gp.Controls.Add(this.txtIpAddr2);
            this.gp.Controls.Add(this.txtPort1);
            this.gp.Controls.Add(this.labelX4);
            this.gp.Controls.Add(this.txtIpAddr1);
            this.gp.Controls.Add(this.cbCom);
            this.gp.Controls.Add(this.rbInternet);
            this.gp.Controls.Add(this.rbIntranet);
            this.gp.Controls.Add(this.rbCom);
            this.gp.Location = new System.Drawing.Point(12, 89);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(612, 154);
            // 
            // 
            // 
            this.gp.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gp.Style.BackColorGradientAngle = 90;
            this.gp.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gp.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp.Style.BorderBottomWidth = 1;
            this.gp.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gp.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp.Style.BorderLeftWidth = 1;
            this.gp.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp.Style.BorderRightWidth = 1;
            this.gp.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp.Style.BorderTopWidth = 1;
            this.gp.Style.CornerDiameter = 4;
            this.gp.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gp.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gp.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gp.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gp.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gp.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gp.TabIndex = 0;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(360, 63);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "端口号";
            // 
            // txtPort2
            // 
            // 
            // 
            // 
            this.txtPort2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPort2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtPort2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPort2.Location = new System.Drawing.Point(360, 92);
            this.txtPort2.Name = "txtPort2";
            this.txtPort2.Size = new System.Drawing.Size(101, 21);
            this.txtPort2.TabIndex = 8;
            this.txtPort2.Value = 5005;
            // 
            // txtIpAddr2
            // 
            this.txtIpAddr2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtIpAddr2.Border.Class = "TextBoxBorder";
            this.txtIpAddr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIpAddr2.ForeColor = System.Drawing.Color.Black;
            this.txtIpAddr2.Location = new System.Drawing.Point(360, 36);
            this.txtIpAddr2.Name = "txtIpAddr2";
            this.txtIpAddr2.Size = new System.Drawing.Size(243, 21);
            this.txtIpAddr2.TabIndex = 7;
            // 
            // txtPort1
            // 
            // 
            // 
            // 
            this.txtPort1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPort1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtPort1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPort1.Location = new System.Drawing.Point(163, 93);
            this.txtPort1.Name = "txtPort1";
            this.txtPort1.Size = new System.Drawing.Size(107, 21);
            this.txtPort1.TabIndex = 6;
            this.txtPort1.Value = 5005;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(163, 64);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "端口号";
            // 
            // txtIpAddr1
            // 
            this.txtIpAddr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtIpAddr1.Border.Class = "TextBoxBorder";
            this.txtIpAddr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIpAddr1.ForeColor = System.Drawing.Color.Black;
            this.txtIpAddr1.Location = new System.Drawing.Point(163, 37);
            this.txtIpAddr1.Name = "txtIpAddr1";
            this.txtIpAddr1.Size = new System.Drawing.Size(156, 21);
            this.txtIpAddr1.TabIndex = 4;
            // 
            // cbCom
            // 
            this.cbCom.DisplayMember = "Text";
            this.cbCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCom.FormattingEnabled = true;
            this.cbCom.ItemHeight = 15;
            this.cbCom.Location = new System.Drawing.Point(7, 38);
            this.cbCom.Name = "cbCom";
            this.cbCom.Size = new System.Drawing.Size(107, 21);
            this.cbCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbCom.TabIndex = 3;
            // 
            // rbInternet
            // 
            this.rbInternet.AutoSize = true;
            this.rbInternet.Location = new System.Drawing.Point(360, 14);
            this.rbInternet.Name = "rbInternet";
            this.rbInternet.Size = new System.Drawing.Size(101, 16);
            this.rbInternet.TabIndex = 2;
            this.rbInternet.Text = "广域网IP/域名";
            this.rbInternet.UseVisualStyleBackColor = true;
            // 
            // rbIntranet
            // 
            this.rbIntranet.AutoSize = true;
            this.rbIntranet.Checked = true;
            this.rbIntranet.Location = new System.Drawing.Point(163, 14);
            this.rbIntranet.Name = "rbIntranet";
            this.rbIntranet.Size = new System.Drawing.Size(107, 16);
            this.rbIntranet.TabIndex = 1;
            this.rbIntranet.TabStop = true;
            this.rbIntranet.Text = "TCP/IP局域网IP";
            this.rbIntranet.UseVisualStyleBackColor = true;
            // 
            // rbCom
            // 
            this.rbCom.AutoSize = true;
            this.rbCom.Location = new System.Drawing.Point(7, 16);
            this.rbCom.Name = "rbCom";
            this.rbCom.Size = new System.Drawing.Size(107, 16);
            this.rbCom.TabIndex = 0;
            this.rbCom.Text = "串口/RS485通讯";
            this.rbCom.UseVisualStyleBackColor = true;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Blue;
            this.labelX1.Location = new System.Drawing.Point(12, 21);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "设备编号";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(144, 22);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "设备机号";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(428, 22);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "说明";
            // 
            // txtmac_sn
            // 
            this.txtmac_sn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtmac_sn.Border.Class = "TextBoxBorder";
            this.txtmac_sn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmac_sn.ForeColor = System.Drawing.Color.Black;
            this.txtmac_sn.Location = new System.Drawing.Point(12, 50);
            this.txtmac_sn.Name = "txtmac_sn";
            this.txtmac_sn.Size = new System.Drawing.Size(117, 21);
            this.txtmac_sn.TabIndex = 4;
            // 
            // txtmac_no
            // 
            this.txtmac_no.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtmac_no.Border.Class = "TextBoxBorder";
            this.txtmac_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmac_no.ForeColor = System.Drawing.Color.Black;
            this.txtmac_no.Location = new System.Drawing.Point(144, 51);
            this.txtmac_no.Name = "txtmac_no";
            this.txtmac_no.Size = new System.Drawing.Size(141, 21);
            this.txtmac_no.TabIndex = 5;
            // 
            // txtremark
            // 
            this.txtremark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtremark.Border.Class = "TextBoxBorder";
            this.txtremark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtremark.ForeColor = System.Drawing.Color.Black;
            this.txtremark.Location = new System.Drawing.Point(428, 50);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(190, 21);
            this.txtremark.TabIndex = 6;
            // 
            // cbmactype
            // 
            this.cbmactype.DisplayMember = "Text";
            this.cbmactype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactype.FormattingEnabled = true;
            this.cbmactype.ItemHeight = 15;
            this.cbmactype.Location = new System.Drawing.Point(301, 51);
            this.cbmactype.Name = "cbmactype";
            this.cbmactype.Size = new System.Drawing.Size(112, 21);
            this.cbmactype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbmactype.TabIndex = 7;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Blue;
            this.labelX6.Location = new System.Drawing.Point(301, 22);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "设备类型";
            // 
            // FMachineEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(636, 310);
            this.DoubleBuffered = true;
            this.Name = "FMachineEdit";
            this.Text = "添加/修改设备";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
