/*
 * Fixed-size dialog base that adds a bottom panel with Confirm and Cancel buttons to the FBaseForm
 * edit flow. Confirm runs the inherited SaveEntity(true) sequence, which sets DialogResult to OK
 * only after a successful save. Cancel sets DialogResult to Cancel directly. Subclasses call the
 * two bind helpers to fill DevExpress combo editors with a machine's time entries or time groups
 * from the BLL layer and preselect stored values.
 */
using BLL;
using DevExpress.XtraEditors;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;

namespace DoorKq.Common
{
    public class FBaseDialog : FBaseForm
    {
        private int macNo;
        protected DevExpress.XtraEditors.PanelControl pnlBottom;
        protected DevExpress.XtraEditors.PanelControl pnlRight;
        protected DevExpress.XtraEditors.SimpleButton btnConfirm;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;

        public int MacNo
        {
            get { return macNo; }
            set { macNo = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public FBaseDialog()
            : base()
        {
            this.InitializeComponent();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Passing true closes the dialog with OK on success instead of clearing the screen for
            // another entry.
            this.SaveEntity(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// defaultValue is a comma-separated list of serial numbers: "1,3" checks the items whose
        /// mactime_sn is 1 or 3. Null or empty checks nothing.
        /// </summary>
        protected void BindMacTimeList(CheckedComboBoxEdit ckcb, int mac_no, string defaultValue)
        {
            BLL.mj_mactime bll = new BLL.mj_mactime();
            IList<Model.mj_mactime> lstMactimes = bll.GetModelList(string.Format(" mac_no={0}", mac_no));
            ckcb.Properties.Items.Clear();
            // Items was cleared first, so i equals the index of the item just added, and
            // CheckState is set on the matching entry.
            int i = 0;

            IList<int> checkedValue = new List<int>();
            if (!string.IsNullOrEmpty(defaultValue))
            {
                string[] arrs = defaultValue.Split(',');
                foreach (string s in arrs)
                {
                    checkedValue.Add(s.ConvertInt());
                }
            }

            foreach (Model.mj_mactime item in lstMactimes)
            {
                ckcb.Properties.Items.Add(new ComboxData(item.mactime_sn.ToString(), item.name));
                if (checkedValue.Contains(item.mactime_sn))
                {
                    ckcb.Properties.Items[i].CheckState = CheckState.Checked;
                }
                i++;
            }
        }

        /// <summary>
        /// Only one value can be preselected, compared as text against group_sn. If nothing
        /// matches, this method selects no item.
        /// </summary>
        protected void BindMacTimeGroupList(ComboBoxEdit cb, int mac_no, string defaultValue)
        {
            BLL.mj_mactimegroup bll = new BLL.mj_mactimegroup();
            IList<Model.mj_mactimegroup> lstMactimeGroups = bll.GetModelList(string.Format(" mac_no={0}", mac_no));
            cb.Properties.Items.Clear();
            int i = 0;
            foreach (Model.mj_mactimegroup item in lstMactimeGroups)
            {
                cb.Properties.Items.Add(new ComboxData(item.group_sn.ToString(), item.name));
                if (item.group_sn.ToString() == defaultValue)
                {
                    cb.SelectedIndex = i;
                }

                i++;
            }
        }

        /// <summary>
        /// Releases the designer container before the base form disposes its own resources.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FBaseDialog));
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.pnlRight = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.pnlBottom.Controls.Add(this.pnlRight);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlRight
            // 
            this.pnlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRight.Controls.Add(this.btnCancel);
            this.pnlRight.Controls.Add(this.btnConfirm);
            resources.ApplyResources(this.pnlRight, "pnlRight");
            this.pnlRight.Name = "pnlRight";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FBaseDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FBaseDialog";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
