/*
 * Base form for edit dialogs: controls sit in the docked pnlEdit above a bottom bar with Confirm
 * and Close buttons. Confirm calls SaveEntity(true) from FBaseForm. Close sets DialogResult to
 * Cancel and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DoorKq.Common
{
    /// <summary>
    /// 编辑窗体基类（DotNetBar 界面）：上方编辑面板 pnlEdit，下方按钮面板 pnlBottom；
    /// 确定按钮检查输入并保存（ID 为空时新增），关闭按钮关闭窗体
    /// </summary>
    public class FBaseEdit : FBaseForm
    {
        /// <summary>
        /// Fills the space above pnlBottom. Derived forms put their input controls here.
        /// </summary>
        protected DevComponents.DotNetBar.PanelEx pnlEdit;
        protected DevComponents.DotNetBar.PanelEx pnlBottom;
        protected DevComponents.DotNetBar.ButtonX btnConfirm;
        protected DevComponents.DotNetBar.ButtonX btnClose;
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FBaseEdit()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class is always called, so its resources are released even when components
            // is null.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlEdit = new DevComponents.DotNetBar.PanelEx();
            this.pnlBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.pnlEdit.CanvasColor = SystemColors.Control;
            this.pnlEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlEdit.Dock = DockStyle.Fill;
            this.pnlEdit.Location = new Point(0, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(600, 310);
            this.pnlEdit.TabIndex = 0;
            this.pnlBottom.CanvasColor = SystemColors.Control;
            this.pnlBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBottom.Controls.Add(this.btnConfirm);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 310);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(600, 40);
            this.pnlBottom.TabIndex = 1;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfirm.Location = new Point(400, 6);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(80, 28);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new Point(500, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(600, 350);
            base.Controls.Add(this.pnlEdit);
            base.Controls.Add(this.pnlBottom);
            base.DoubleBuffered = true;
            base.Name = "FBaseEdit";
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Saving is delegated to the SaveEntity method inherited from FBaseForm.
            SaveEntity(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close, so a caller using ShowDialog receives Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
