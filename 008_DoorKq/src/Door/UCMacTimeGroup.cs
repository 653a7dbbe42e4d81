/*
 * A user control for viewing and managing a machine's time groups. It shows the groups in one grid
 * and, for the chosen group, the machine time entries its three slots point to in a second grid.
 * Choosing a machine in cbMac reloads the groups, and clicking a group row reloads its time
 * entries. Add and edit open FMacTimeGroup, delete removes rows by sysid, and each of these
 * reloads the data afterwards. Ribbon buttons upload groups to a machine, copy door settings or
 * read settings back, and dtMacTimeGroup is what ties the focused grid row to its data.
 */
namespace DoorKq.Door {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using CommonLib;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DoorKq.Common;
    using DoorKq.Lang;
    using Model;
    using TMacOperType = DoorKq.Common.TMacOperType;

    public class UCMacTimeGroup : UCBaseEdit {
        private DevExpress.XtraEditors.ComboBoxEdit cbMac;
        private GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grdMacTimeGroup;
        private GridView vMacTimeGroup;
        private GridColumn colgroup_sn;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.GridControl grdMacTime;
        private GridView vMacTime;
        private GridColumn colmactime_sn;
        private GridColumn colname;
        private GridColumn colremark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private IContainer components = null;
        private BLL.mj_mactime bllMacTime = new BLL.mj_mactime();
        private BLL.dic_machine bllMac = new BLL.dic_machine();
        private BLL.mj_mactimegroup bllMacTimeGroup = new BLL.mj_mactimegroup();
        /// <summary>
        /// The last loaded group table. GetCurID and vMacTimeGroup_Click index into it by the
        /// focused data-source row, so it must stay the table bound to grdMacTimeGroup.
        /// </summary>
        private DataTable dtMacTimeGroup = null;
        private DataTable dtMacTime = null;
        private BarButtonItem btnUpload;
        private BarButtonItem btnCopy;
        private GridColumn sysid;
        private BarButtonItem btnReadFromMac;

        public UCMacTimeGroup() {
            this.InitializeComponent();
        }


        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCMacTimeGroup));
            this.cbMac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new GroupControl();
            this.grdMacTime = new DevExpress.XtraGrid.GridControl();
            this.vMacTime = new GridView();
            this.colmactime_sn = new GridColumn();
            this.colname = new GridColumn();
            this.colremark = new GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdMacTimeGroup = new DevExpress.XtraGrid.GridControl();
            this.vMacTimeGroup = new GridView();
            this.colgroup_sn = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.sysid = new GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnUpload = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnReadFromMac = new BarButtonItem();
            ((ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((ISupportInitialize)(this.pnlLocal)).BeginInit();
            this.pnlLocal.SuspendLayout();
            ((ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((ISupportInitialize)(this.pnlTop)).BeginInit();
            ((ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((ISupportInitialize)(this.cbMac.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.grdMacTime)).BeginInit();
            ((ISupportInitialize)(this.vMacTime)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((ISupportInitialize)(this.grdMacTimeGroup)).BeginInit();
            ((ISupportInitialize)(this.vMacTimeGroup)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            base.SuspendLayout();
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new BarItem[] { this.btnUpload, this.btnCopy, this.btnReadFromMac });
            this.rbControlBar.MaxItemId = 0xc;
            resources.ApplyResources(this.rbControlBar, "rbControlBar");
            this.rpPageGroup.ItemLinks.Add(this.btnUpload);
            this.rpPageGroup.ItemLinks.Add(this.btnCopy);
            this.rpPageGroup.ItemLinks.Add(this.btnReadFromMac);
            this.pnlLocal.Controls.Add(this.cbMac);
            resources.ApplyResources(this.pnlLocal, "pnlLocal");
            this.pnlOwner.Controls.Add(this.grdMacTimeGroup);
            this.pnlOwner.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            resources.ApplyResources(this.pnlTop, "pnlTop");
            resources.ApplyResources(this.cbMac, "cbMac");
            this.cbMac.Name = "cbMac";
            this.cbMac.Properties.Appearance.Font = (Font)resources.GetObject("cbMac.Properties.Appearance.Font");
            this.cbMac.Properties.Appearance.Options.UseFont = true;
            this.cbMac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cbMac.Properties.Buttons")) });
            this.cbMac.SelectedValueChanged += new EventHandler(this.cbMac_SelectedValueChanged);
            this.groupControl1.Controls.Add(this.grdMacTime);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            resources.ApplyResources(this.grdMacTime, "grdMacTime");
            this.grdMacTime.MainView = this.vMacTime;
            this.grdMacTime.MenuManager = this.rbControlBar;
            this.grdMacTime.Name = "grdMacTime";
            this.grdMacTime.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemCheckEdit2 });
            this.grdMacTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.vMacTime });
            this.vMacTime.Columns.AddRange(new GridColumn[] { this.colmactime_sn, this.colname, this.colremark });
            this.vMacTime.GridControl = this.grdMacTime;
            this.vMacTime.Name = "vMacTime";
            this.vMacTime.OptionsSelection.InvertSelection = true;
            this.vMacTime.OptionsSelection.MultiSelect = true;
            this.vMacTime.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.vMacTime.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTime.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTime.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.colmactime_sn, "colmactime_sn");
            this.colmactime_sn.FieldName = "mactime_sn";
            this.colmactime_sn.Name = "colmactime_sn";
            resources.ApplyResources(this.colname, "colname");
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            resources.ApplyResources(this.colremark, "colremark");
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            resources.ApplyResources(this.grdMacTimeGroup, "grdMacTimeGroup");
            this.grdMacTimeGroup.MainView = this.vMacTimeGroup;
            this.grdMacTimeGroup.MenuManager = this.rbControlBar;
            this.grdMacTimeGroup.Name = "grdMacTimeGroup";
            this.grdMacTimeGroup.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit3, this.repositoryItemCheckEdit4 });
            this.grdMacTimeGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.vMacTimeGroup });
            this.vMacTimeGroup.Columns.AddRange(new GridColumn[] { this.colgroup_sn, this.gridColumn2, this.gridColumn3, this.sysid });
            this.vMacTimeGroup.GridControl = this.grdMacTimeGroup;
            this.vMacTimeGroup.Name = "vMacTimeGroup";
            this.vMacTimeGroup.OptionsSelection.InvertSelection = true;
            this.vMacTimeGroup.OptionsSelection.MultiSelect = true;
            this.vMacTimeGroup.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.vMacTimeGroup.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTimeGroup.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTimeGroup.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.vMacTimeGroup.Click += new EventHandler(this.vMacTimeGroup_Click);
            resources.ApplyResources(this.colgroup_sn, "colgroup_sn");
            this.colgroup_sn.FieldName = "group_sn";
            this.colgroup_sn.Name = "colgroup_sn";
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "name";
            this.gridColumn2.Name = "gridColumn2";
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "remark";
            this.gridColumn3.Name = "gridColumn3";
            resources.ApplyResources(this.sysid, "sysid");
            this.sysid.FieldName = "sysid";
            this.sysid.Name = "sysid";
            resources.ApplyResources(this.repositoryItemCheckEdit3, "repositoryItemCheckEdit3");
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            resources.ApplyResources(this.repositoryItemCheckEdit4, "repositoryItemCheckEdit4");
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Id = 9;
            this.btnUpload.ImageUri.Uri = "Forward";
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.ItemClick += new ItemClickEventHandler(this.btnUpload_ItemClick);
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Id = 10;
            this.btnCopy.ImageUri.Uri = "Copy";
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new ItemClickEventHandler(this.btnCopy_ItemClick);
            resources.ApplyResources(this.btnReadFromMac, "btnReadFromMac");
            this.btnReadFromMac.Id = 11;
            this.btnReadFromMac.ImageUri.Uri = "Previous";
            this.btnReadFromMac.Name = "btnReadFromMac";
            this.btnReadFromMac.ItemClick += new ItemClickEventHandler(this.btnReadFromMac_ItemClick);
            resources.ApplyResources(this, "$this");
            base.Name = "UCMacTimeGroup";
            ((ISupportInitialize)(this.rbControlBar)).EndInit();
            ((ISupportInitialize)(this.pnlLocal)).EndInit();
            this.pnlLocal.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlTop)).EndInit();
            ((ISupportInitialize)(this.pnlLeft)).EndInit();
            ((ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((ISupportInitialize)(this.cbMac.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.grdMacTime)).EndInit();
            ((ISupportInitialize)(this.vMacTime)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((ISupportInitialize)(this.grdMacTimeGroup)).EndInit();
            ((ISupportInitialize)(this.vMacTimeGroup)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            base.ResumeLayout(false);
        }

        #region METHODS

        /// <summary>
        /// Both grids are set up before ReloadData fills them from the machine currently shown in
        /// cbMac.
        /// </summary>
        protected override void FormOnLoad() {
            base.FormOnLoad();
            InitGrid(vMacTime, false);
            InitGrid(vMacTimeGroup, true);
            AddDelModMenu();
            ReloadData();
            SetBtnPower();
        }

        /// <summary>
        /// After binding, the time grid is filled from the first group row, which matches the
        /// initially focused row. If no groups come back, grdMacTime keeps whatever it showed
        /// before.
        /// </summary>
        private void GetMacTimeGroupData(int mac_no) {
            dtMacTimeGroup = bllMacTimeGroup.GetList(string.Format(" mac_no={0}",
                mac_no));
            grdMacTimeGroup.DataSource = dtMacTimeGroup;

            if (dtMacTimeGroup != null && dtMacTimeGroup.Rows.Count > 0) {
                GetMacTimeList(Encode.ConvertInt(dtMacTimeGroup.Rows[0]["mac_no"]),
                    Encode.ConvertInt(dtMacTimeGroup.Rows[0]["mactime_sn1"]),
                    Encode.ConvertInt(dtMacTimeGroup.Rows[0]["mactime_sn2"]),
                    Encode.ConvertInt(dtMacTimeGroup.Rows[0]["mactime_sn3"]));
            }
        }

        private void GetMacTimeList(int mac_no, int mactime_sn1, int mactime_sn2, int mactime_sn3) {
            // With mac_no 3 and slots 1, 2 and 5, the filter reads " mac_no = 3 and (mactime_sn=1
            // or mactime_sn=2 or mactime_sn=5)". A time entry matching any slot is returned once,
            // even if two slots repeat the same number.
            dtMacTime = bllMacTime.GetList(string.Format(" mac_no = {0} and (mactime_sn={1} or mactime_sn={2} or mactime_sn={3})",
                new object[] { mac_no, mactime_sn1, mactime_sn2, mactime_sn3 }));
            grdMacTime.DataSource = dtMacTime;
        }

        protected override void BindData() {
            // isLoadingMac stops cbMac_SelectedValueChanged from loading data while the list is
            // rebuilt. The finally block clears it even if binding throws, so setting
            // SelectedIndex afterwards does load the first machine's groups.
            isLoadingMac = true;
            try {
                UIHelper.BindMacList(cbMac, -1);
            }
            finally {
                isLoadingMac = false;
            }

            if (cbMac.Properties.Items.Count > 0) {
                cbMac.SelectedIndex = 0;
            }
        }

        protected override void ReloadData() {
            base.ReloadData();
            GetMacTimeGroupData(UIHelper.GetComboxIntValue(cbMac));
        }

        /// <summary>
        /// Returns grid row handles, not ids. OnDel turns each handle into its sysid.
        /// </summary>
        private int[] GetCurSelectedIdList() {
            return vMacTimeGroup.GetSelectedRows();
        }

        private void DoDel(string id) {
            // An empty id, for example from GetCurID with nothing focused, deletes nothing.
            if (string.IsNullOrEmpty(id)) {
                return;
            }
            if (bllMacTimeGroup.Delete(Encode.ConvertInt(id))) {
            }
        }

        /// <summary>
        /// The user must confirm first. If no rows are checked, the focused row is deleted.
        /// Otherwise each checked row is deleted one at a time, and the data is reloaded once at
        /// the end.
        /// </summary>
        protected override void OnDel() {
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete)) {
                return;
            }
            base.OnDel();
            int[] idList = GetCurSelectedIdList();
            if (idList.Length == 0) {
                DoDel(GetCurID());
            }
            else {
                foreach (int rowHandle in idList) {
                    DoDel(vMacTimeGroup.GetRowCellValue(rowHandle, "sysid").ToString());
                }
            }
            ReloadData();
        }

        private void DoOpenForm(string id, int mac_no) {
            // An empty ID means a new group, and a sysid means an edit of that group. The data is
            // reloaded however the dialog closes.
            using (FMacTimeGroup frm = new FMacTimeGroup()) {
                frm.ID = id;
                frm.MacNo = mac_no;
                frm.ShowDialog();
            }
            ReloadData();
        }

        protected override void OnAdd() {
            base.OnAdd();
            IList<dic_machine> macList = UIHelper.GetCurMac(cbMac);
            // The form opens only when exactly one machine is current and CheckIsOnlyKq does not
            // reject it. A mac_no of 0 means no machine is chosen, so the user is told to pick
            // one.
            if (macList != null && macList.Count == 1) {
                if (UIHelper.CheckIsOnlyKq(macList)) {
                    return;
                }
            }
            else {
                return;
            }

            int mac_no = UIHelper.GetComboxIntValue(cbMac);
            if (mac_no == 0) {
                UIHelper.MsgOk(LangConsts.SelectMachineInfo);
                UIHelper.SetFocus(cbMac);
            }
            else
                DoOpenForm(string.Empty, mac_no);
        }

        protected override string GetCurID() {
            string result = base.GetCurID();

            // The base result is kept when the table is empty or the focused index falls outside
            // it. Using the data-source index keeps the row mapping right even when the grid is
            // sorted.
            if (dtMacTimeGroup != null && dtMacTimeGroup.Rows.Count > 0) {
                if (vMacTimeGroup.GetFocusedDataSourceRowIndex() >= 0 && vMacTimeGroup.GetFocusedDataSourceRowIndex() < dtMacTimeGroup.Rows.Count) {
                    result = dtMacTimeGroup.Rows[vMacTimeGroup.GetFocusedDataSourceRowIndex()]["sysid"].ToString();
                }
            }

            return result;
        }

        protected override void OnEdit() {
            base.OnEdit();
            DoOpenForm(GetCurID(), UIHelper.GetComboxIntValue(cbMac));
        }

        #endregion

        private void vMacTimeGroup_Click(object sender, EventArgs e) {
            int index = vMacTimeGroup.GetFocusedDataSourceRowIndex();

            // Uses the same bounds check as GetCurID, so a click on a header or on an empty area
            // changes nothing.
            if (dtMacTimeGroup != null && dtMacTimeGroup.Rows.Count > 0) {
                if (index >= 0 && index < dtMacTimeGroup.Rows.Count) {
                    GetMacTimeList(Encode.ConvertInt(dtMacTimeGroup.Rows[index]["mac_no"]),
                        Encode.ConvertInt(dtMacTimeGroup.Rows[index]["mactime_sn1"]),
                        Encode.ConvertInt(dtMacTimeGroup.Rows[index]["mactime_sn2"]),
                        Encode.ConvertInt(dtMacTimeGroup.Rows[index]["mactime_sn3"]));
                }
            }
        }

        private void cbMac_SelectedValueChanged(object sender, EventArgs e) {
            // Skips the reload while BindData is refilling the combo.
            if (!isLoadingMac) {
                int mac_no = UIHelper.GetComboxIntValue(cbMac);
                GetMacTimeGroupData(mac_no);
            }
        }

        private void btnUpload_ItemClick(object sender, ItemClickEventArgs e) {
            IList<dic_machine> macList = UIHelper.GetCurMac(cbMac);
            // Uses the same single-machine guard as OnAdd. The progress dialog then carries out
            // the upload for that machine.
            if (macList != null && macList.Count == 1) {
                if (UIHelper.CheckIsOnlyKq(macList)) {
                    return;
                }
            }
            else {
                return;
            }

            using (FMacProgress frm = new FMacProgress()) {
                frm.MacOperType = TMacOperType.otUploadMacTimeGroup;
                frm.SetMacList(macList);
                frm.ShowDialog();
            }
        }

        private void btnCopy_ItemClick(object sender, ItemClickEventArgs e) {
            // Copies using the same operation type as the upload.
            UIHelper.DoCopyDoorSetting(cbMac, TMacOperType.otUploadMacTimeGroup);
        }

        private void btnReadFromMac_ItemClick(object sender, ItemClickEventArgs e) {
            // Reads the door settings for the machine selected in the combo.
            int mac_no = UIHelper.GetComboxIntValue(cbMac);
            UIHelper.GetDoorSettings(mac_no);
        }
    }
}
