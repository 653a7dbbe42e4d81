/*
 * A user control that lists the mj_mactime rows of the machine chosen in cbMac and lets the user
 * add, edit, delete, upload, copy and read them. Each load queries bllMacTime with a mac_no filter
 * and keeps the resulting table in dtMacTime, which is both the grid's data source and the table
 * GetCurID indexes into. Add and edit open the FMacTime dialog and reload when it closes, and
 * delete reloads once after all its deletions. The isLoadingMac flag stops the combo's
 * value-change handler from querying while the machine list is being rebound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DoorKq.Common;
using DoorKq.Lang;
using BLL;
using Model;
using dic_machine = Model.dic_machine;

namespace DoorKq.Door
{
    public class UCMacTime : UCBaseEdit
    {
        private DevExpress.XtraBars.BarButtonItem btnUpload;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraGrid.GridControl grdMacTime;
        private DevExpress.XtraGrid.Views.Grid.GridView vMacTime;
        private DevExpress.XtraGrid.Columns.GridColumn colmactime_sn;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit cbMac;
        private DevExpress.XtraGrid.Columns.GridColumn sysid;
        private DevExpress.XtraBars.BarButtonItem btnReadFromMac;

        private System.ComponentModel.IContainer components = null;
        BLL.mj_mactime bllMacTime = new BLL.mj_mactime();
        /// <summary>
        /// Held so GetCurID can map the focused grid row back to its sysid, and replaced on every
        /// load.
        /// </summary>
        private System.Data.DataTable dtMacTime = null;

        public UCMacTime()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMacTime));
            this.btnUpload = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.grdMacTime = new DevExpress.XtraGrid.GridControl();
            this.vMacTime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmactime_sn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sysid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cbMac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnReadFromMac = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            this.pnlLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMacTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMacTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMac.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnUpload,
            this.btnCopy,
            this.btnReadFromMac});
            this.rbControlBar.MaxItemId = 14;
            resources.ApplyResources(this.rbControlBar, "rbControlBar");
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnUpload);
            this.rpPageGroup.ItemLinks.Add(this.btnCopy);
            this.rpPageGroup.ItemLinks.Add(this.btnReadFromMac);
            // 
            // pnlLocal
            // 
            this.pnlLocal.Controls.Add(this.cbMac);
            resources.ApplyResources(this.pnlLocal, "pnlLocal");
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdMacTime);
            // 
            // btnUpload
            // 
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Id = 9;
            this.btnUpload.ImageUri.Uri = "Forward";
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpload_ItemClick);
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Id = 10;
            this.btnCopy.ImageUri.Uri = "Copy";
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // grdMacTime
            // 
            resources.ApplyResources(this.grdMacTime, "grdMacTime");
            this.grdMacTime.MainView = this.vMacTime;
            this.grdMacTime.MenuManager = this.rbControlBar;
            this.grdMacTime.Name = "grdMacTime";
            this.grdMacTime.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdMacTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vMacTime});
            // 
            // vMacTime
            // 
            this.vMacTime.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmactime_sn,
            this.colname,
            this.colremark,
            this.sysid});
            this.vMacTime.GridControl = this.grdMacTime;
            this.vMacTime.Name = "vMacTime";
            this.vMacTime.OptionsSelection.InvertSelection = true;
            this.vMacTime.OptionsSelection.MultiSelect = true;
            this.vMacTime.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vMacTime.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTime.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTime.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colmactime_sn
            // 
            resources.ApplyResources(this.colmactime_sn, "colmactime_sn");
            this.colmactime_sn.FieldName = "mactime_sn";
            this.colmactime_sn.Name = "colmactime_sn";
            // 
            // colname
            // 
            resources.ApplyResources(this.colname, "colname");
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            // 
            // colremark
            // 
            resources.ApplyResources(this.colremark, "colremark");
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            // 
            // sysid
            // 
            resources.ApplyResources(this.sysid, "sysid");
            this.sysid.FieldName = "sysid";
            this.sysid.Name = "sysid";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // cbMac
            // 
            resources.ApplyResources(this.cbMac, "cbMac");
            this.cbMac.Name = "cbMac";
            this.cbMac.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cbMac.Properties.Appearance.Font")));
            this.cbMac.Properties.Appearance.Options.UseFont = true;
            this.cbMac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbMac.Properties.Buttons"))))});
            this.cbMac.SelectedIndexChanged += new System.EventHandler(this.cbMac_SelectedIndexChanged);
            this.cbMac.SelectedValueChanged += new System.EventHandler(this.cbMac_SelectedValueChanged);
            // 
            // btnReadFromMac
            // 
            resources.ApplyResources(this.btnReadFromMac, "btnReadFromMac");
            this.btnReadFromMac.Id = 13;
            this.btnReadFromMac.ImageUri.Uri = "Previous";
            this.btnReadFromMac.Name = "btnReadFromMac";
            this.btnReadFromMac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadFromMac_ItemClick);
            // 
            // UCMacTime
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCMacTime";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            this.pnlLocal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMacTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMacTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMac.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(vMacTime, true);
            AddDelModMenu();
            ReloadData();
            SetBtnPower();
        }

        protected override void BindData()
        {
            // The flag makes cbMac_SelectedValueChanged skip its query while the list is rebuilt,
            // and finally clears it even if binding throws.
            isLoadingMac = true;
            try
            {
                UIHelper.BindMacList(cbMac, -1);
            }
            finally
            {
                isLoadingMac = false;
            }
            if (cbMac.Properties.Items.Count > 0)
            {
                // Set after the flag is cleared, so this selection does fire the change handler
                // and load the first machine's rows.
                cbMac.SelectedIndex = 0;
            }
        }

        private void GetMacTimeData(int mac_no)
        {
            // The filter is built from the number, e.g. mac_no 5 gives " mac_no=5".
            dtMacTime = bllMacTime.GetList(string.Format(" mac_no={0}", mac_no));
            grdMacTime.DataSource = dtMacTime;
        }

        protected override void ReloadData()
        {
            base.ReloadData();
            GetMacTimeData(UIHelper.GetComboxIntValue(cbMac));
        }

        /// <summary>
        /// Returns grid row handles of the checked rows, not ids, and an empty array when none are
        /// checked.
        /// </summary>
        private int[] GetCurSelectedIdList()
        {
            return vMacTime.GetSelectedRows();
        }

        private void DoDel(string id)
        {
            // An empty id is ignored, which covers GetCurID's fallback when the grid has no rows.
            if (!string.IsNullOrEmpty(id))
            {
                if (bllMacTime.Delete(CommonLib.Encode.ConvertInt(id)))
                { 
                
                }
            }
        }

        protected override void OnDel()
        {
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete))
            {
                return;
            }
            base.OnDel();
            // Checked rows take priority; only when none are checked is the focused row deleted.
            int[] rowindex = GetCurSelectedIdList();
            if (rowindex.Length == 0)
            {
                DoDel(GetCurID());
            }
            else
            {
                foreach (int row in rowindex)
                {
                    DoDel(vMacTime.GetRowCellValue(row, "sysid").ToString());
                }
            }
            // Reloads once after every deletion rather than after each row.
            ReloadData();
        }

        private void DoOpenForm(string id, int mac_no)
        {
            using (FMacTime frm = new FMacTime())
            {
                frm.ID = id;
                frm.MacNo = mac_no ;
                frm.ShowDialog();
            }
            // Reloads however the dialog was closed, so the grid reflects any save made inside it.
            ReloadData();
        }

        protected override void OnAdd()
        {
            base.OnAdd();
            IList<dic_machine> curMac = UIHelper.GetCurMac(cbMac);
            // Adding needs exactly one machine; none or several ends the method silently.
            if (curMac != null && curMac.Count ==1)
            {
                if (UIHelper.CheckIsOnlyKq(curMac))
                { 
                    return;
                }
            }
            else
            {
                return;
            }
            int mac_no = UIHelper.GetComboxIntValue(cbMac);
            // A zero machine number counts as no selection, so the user is asked to pick one and
            // focus returns to the combo.
            if(mac_no == 0)
            { 
                UIHelper.MsgOk(LangConsts.SelectMachineInfo);
                UIHelper.SetFocus(cbMac);
            }
            else DoOpenForm(string.Empty, mac_no);
        }

        protected override string GetCurID()
        {
            string result = base.GetCurID();
            if (dtMacTime != null && dtMacTime.Rows.Count > 0)
            {
                // Uses the data-source index, not the row handle, so sorting or filtering in the
                // view still maps to the right dtMacTime row; the bounds check covers a focus of
                // -1 or beyond the table.
                if (vMacTime.GetFocusedDataSourceRowIndex() >= 0 &&
                    vMacTime.GetFocusedDataSourceRowIndex() < dtMacTime.Rows.Count)
                { 
                    result = dtMacTime.Rows[vMacTime.GetFocusedDataSourceRowIndex()]["sysid"].ToString();
                }
            }
            return result;
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            // Passes the current sysid, while OnAdd passes an empty id to the same dialog.
            DoOpenForm(GetCurID(), UIHelper.GetComboxIntValue(cbMac));
        }

        private void cbMac_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!isLoadingMac)
            {
                GetMacTimeData(UIHelper.GetComboxIntValue(cbMac));
            }
        }

        private void cbMac_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void btnUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IList<dic_machine> selMac = UIHelper.GetCurMac(cbMac);
            // The same single-machine rule as OnAdd applies before anything is sent.
            if (selMac != null && selMac.Count == 1)
            {
                if (UIHelper.CheckIsOnlyKq(selMac))
                {
                    return;
                }
            }
            else
            {
                return;
            }

            using (FMacProgress frm = new FMacProgress())
            {
                // The progress dialog is told the operation type and the one-machine list, then
                // runs modally.
                frm.MacOperType = TMacOperType.otUploadMacTime;
                frm.SetMacList(selMac);
                frm.ShowDialog();
            }
        }

        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copying is handed to the shared helper with the upload operation type and the combo
            // as the source.
            UIHelper.DoCopyDoorSetting(this.cbMac, TMacOperType.otUploadMacTime);
        }

        private void btnReadFromMac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The combo's integer value is passed on unchecked, so zero reaches the helper when
            // nothing is selected.
            int mac_no = UIHelper.GetComboxIntValue(cbMac);
            UIHelper.GetDoorSettings(mac_no);
        }
    }
}
