/*
 * Maintenance dialog with two buttons stacked at the top of a panel that fills the form. Each
 * button runs a one-off database operation through the business layer. The initialization button
 * asks for Yes/No confirmation before calling SysConfigBLL.InitSys. The hidden upgrade button runs
 * its schema change with no prompt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DoorBLL;
using DevComponents.DotNetBar;
namespace DoorKq.Common
{
    public class FSysManage : Form
    {
        private PanelEx pnlOwner;
        private ButtonX btnSysInit;
        private ButtonX buttonX1;
        private System.ComponentModel.IContainer components = null;

        public FSysManage()
        {
            InitializeComponent();
        }

        private void btnSysInit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要初始化系统吗? ", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SysConfigBLL sysbll = new SysConfigBLL();
                sysbll.InitSys();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            HRBLL.DicEmployeeBLL bll = new HRBLL.DicEmployeeBLL();
            // Widens dic_employee.card_no to nvarchar(16). The button starts with Visible false,
            // so this handler cannot fire until it is made visible.
            bll.ExecSql("alter table dic_employee alter column  card_no nvarchar(16)");
        }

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
            this.pnlOwner = new PanelEx();
            this.buttonX1 = new ButtonX();
            this.btnSysInit = new ButtonX();
            this.pnlOwner.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOwner
            // 
            this.pnlOwner.CanvasColor = SystemColors.Control;
            this.pnlOwner.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlOwner.Controls.Add(this.buttonX1);
            this.pnlOwner.Controls.Add(this.btnSysInit);
            this.pnlOwner.Dock = DockStyle.Fill;
            this.pnlOwner.Location = new Point(0, 0);
            this.pnlOwner.Name = "pnlOwner";
            this.pnlOwner.Size = new Size(381, 311);
            this.pnlOwner.Style.Alignment = StringAlignment.Center;
            this.pnlOwner.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlOwner.Style.Border = eBorderType.SingleLine;
            this.pnlOwner.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlOwner.Style.GradientAngle = 90;
            this.pnlOwner.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = DockStyle.Top;
            this.buttonX1.Font = new Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Location = new Point(0, 66);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(381, 66);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "数据库升级";
            this.buttonX1.Visible = false;
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // btnSysInit
            // 
            this.btnSysInit.AccessibleRole = AccessibleRole.PushButton;
            this.btnSysInit.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSysInit.Dock = DockStyle.Top;
            this.btnSysInit.Font = new Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnSysInit.Location = new Point(0, 0);
            this.btnSysInit.Name = "btnSysInit";
            this.btnSysInit.Size = new Size(381, 66);
            this.btnSysInit.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSysInit.TabIndex = 0;
            this.btnSysInit.Text = "系统初始化";
            this.btnSysInit.Click += new EventHandler(this.btnSysInit_Click);
            // 
            // FSysManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(381, 311);
            this.Controls.Add(this.pnlOwner);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSysManage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统维护";
            this.pnlOwner.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
