/*
 * Lets the user pick target machines, copies one machine's door settings to them, then runs a
 * machine operation on them. The machine grid lists every machine except the one whose number is
 * MacNo, which is the copy source. FormOnLoad fills the grid and sets the confirm button's label
 * from MacOperType. On confirm, SaveAddNew calls DoGetMacData, which gathers the targets under a
 * wait form and calls DoCopyDoorSetting for each one. The targets and EmpList then go to an
 * FMacProgress dialog. Callers set MacOperType and EmpList before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.ViewInfo;
using CommonLib;
using Model;
using BLL;
using DoorKq.Lang;
using DevExpress.XtraTreeList.Nodes;
using DoorKq.Common;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

namespace DoorKq.Door
{
    public class FMacSelect : FBaseDialog
    {
        private DevExpress.XtraGrid.GridControl grdMac;
        private DevExpress.XtraGrid.Views.Grid.GridView vMac;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_no;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colipaddr;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        private BLL.dic_machine bllMac = new BLL.dic_machine();
        /// <summary>
        /// Rows bound to the grid, in data-source order, so GetCurID can index it with the focused
        /// data-source row index.
        /// </summary>
        private IList<Model.dic_machine> macList = new List<Model.dic_machine>();

        /// <summary>
        /// These three are created the first time DoCopyDoorSetting needs them and reused for later
        /// targets in the same dialog.
        /// </summary>
        private BLL.mj_mactime bllMacTime = null;
        private BLL.mj_mactimegroup bllMacTimeGroup = null;
        private BLL.mj_unlockmatch bllUnlockMatch = null;

        private SplashScreenManager splashScreenManager1;

        /// <summary>
        /// Passed unchanged to the progress dialog and may still be null there.
        /// </summary>
        public IList<Model.dic_employee> EmpList = null;

        /// <summary>
        /// Chooses both the button label and which table DoCopyDoorSetting copies; defaults to
        /// copying machine times.
        /// </summary>
        public DoorKq.Common.TMacOperType MacOperType = DoorKq.Common.TMacOperType.otUploadMacTime;

        private System.ComponentModel.IContainer components = null;

        public FMacSelect()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            InitGrid(vMac);
            ReloadData();

            // The three setting-copy types share the Copy label; any type not listed here keeps
            // the label applied from resources.
            if (MacOperType == DoorKq.Common.TMacOperType.otUploadMacTime ||
                MacOperType == DoorKq.Common.TMacOperType.otUploadMacTimeGroup ||
                MacOperType == DoorKq.Common.TMacOperType.otUploadUnlockMatch)
            {
                btnConfirm.Text = LangConsts.Copy;
            }
            else if (MacOperType == DoorKq.Common.TMacOperType.otUploadUserDoorPower)
            {
                btnConfirm.Text = LangConsts.UploadDoorPower;
            }
            else if (MacOperType == DoorKq.Common.TMacOperType.otDeleteUserDoorPower)
            {
                btnConfirm.Text = LangConsts.DeleteDoorPower;
            }
            else if (MacOperType == DoorKq.Common.TMacOperType.otDeleteMacEmp)
            {
                btnConfirm.Text = LangConsts.DeleteMacEmp;
            }
        }

        protected void ReloadData()
        {
            bllMac = new BLL.dic_machine();
            // The source machine is left out of the query, so it cannot be chosen as its own copy
            // target.
            macList = bllMac.GetModelList(string.Format(" mac_no <> {0}", MacNo));
            grdMac.DataSource = macList;
        }

        /// <summary>
        /// Returns the focused row's mac_no, or 0 when the list is empty or no valid data-source
        /// row is focused.
        /// </summary>
        private int GetCurID()
        {
            int lResult = 0;
            if (macList != null && macList.Count > 0)
            {
                if (vMac.GetFocusedDataSourceRowIndex() >= 0 && vMac.GetFocusedDataSourceRowIndex() < macList.Count)
                {
                    lResult = macList[vMac.GetFocusedDataSourceRowIndex()].mac_no;
                }
            }
            return lResult;
        }

        /// <summary>
        /// 复制设置到所选设备并执行设备操作
        /// </summary>
        private void DoGetMacData(DoorKq.Common.TMacOperType macOperType)
        {
            if (macList.Count == 0)
            {
                return;
            }

            IList<Model.dic_machine> lMacs = new List<Model.dic_machine>();

            splashScreenManager1.ShowWaitForm();
            try
            {
                // When no check box is ticked, the focused row is the only target, e.g. focusing
                // machine 5 copies to and operates on machine 5 alone.
                if (vMac.SelectedRowsCount == 0)
                {
                    int curMacNo = GetCurID();
                    int i = macList.FindIndex(t => t.mac_no == curMacNo);
                    if (i >= 0)
                    {
                        lMacs.Add(macList[i]);
                        DoCopyDoorSetting(MacNo, macList[i].mac_no);
                    }
                }
                else
                {
                    // GetSelectedRows gives view row handles, which can differ from list positions
                    // after sorting or filtering, so mac_no is read through the view and then
                    // looked up in macList.
                    int[] selectIndex = vMac.GetSelectedRows();

                    int i = 0;
                    foreach (int k in selectIndex)
                    {
                        int linemac_no = Encode.ConvertInt(vMac.GetRowCellValue(k, "mac_no"));

                        i = macList.FindIndex(t => t.mac_no == linemac_no);
                        if (i >= 0)
                        {
                            lMacs.Add(macList[i]);
                            DoCopyDoorSetting(MacNo, macList[i].mac_no);
                        }
                    }
                }
            }
            finally
            {
                splashScreenManager1.CloseWaitForm();
            }

            // This check runs after the copies are written, so returning here skips only the
            // progress dialog; copied rows stay saved.
            if (macOperType == DoorKq.Common.TMacOperType.otUploadUserDoorPower ||
                macOperType == DoorKq.Common.TMacOperType.otDeleteUserDoorPower)
            {
                if (UIHelper.CheckIsOnlyKq(lMacs))
                {
                    return;
                }
            }

            // The progress dialog performs the operation on the gathered machines and is disposed
            // even if showing it throws.
            DoorKq.Common.FMacProgress frmProgress = new DoorKq.Common.FMacProgress();
            try
            {
                frmProgress.MacOperType = macOperType;
                frmProgress.empList = EmpList;
                frmProgress.SetMacList(lMacs);
                frmProgress.ShowDialog();
            }
            finally
            {
                frmProgress.Dispose();
            }
        }

        /// <summary>
        /// For the current MacOperType, loads the source and destination rows and adds each source
        /// row whose serial key is missing at the destination, rewriting its mac_no first. Example:
        /// source time serials 1, 2, 3 and destination serial 2 add rows 1 and 3. Rows already at
        /// the destination are not updated. Other operation types copy nothing.
        /// </summary>
        private void DoCopyDoorSetting(int SrcMacNo, int DestMacNo)
        {
            if (MacOperType == DoorKq.Common.TMacOperType.otUploadMacTime)
            {
                if (bllMacTime == null)
                {
                    bllMacTime = new BLL.mj_mactime();
                }
                var srcMacTimes = bllMacTime.GetModelList(string.Format("mac_no={0}", SrcMacNo));
                var destMacTimes = bllMacTime.GetModelList(string.Format("mac_no={0}", DestMacNo));

                foreach (var oneMacTime in srcMacTimes)
                {
                    if (destMacTimes.FindIndex(t => t.mactime_sn == oneMacTime.mactime_sn) < 0)
                    {
                        oneMacTime.mac_no = DestMacNo;
                        bllMacTime.Add(oneMacTime);
                    }
                }
            }
            else if (MacOperType == DoorKq.Common.TMacOperType.otUploadMacTimeGroup)
            {
                if (bllMacTimeGroup == null)
                {
                    bllMacTimeGroup = new BLL.mj_mactimegroup();
                }
                var srcMacTimes = bllMacTimeGroup.GetModelList(string.Format("mac_no={0}", SrcMacNo));
                var destMacTimes = bllMacTimeGroup.GetModelList(string.Format("mac_no={0}", DestMacNo));

                foreach (var oneMacTime in srcMacTimes)
                {
                    if (destMacTimes.FindIndex(t => t.group_sn == oneMacTime.group_sn) < 0)
                    {
                        oneMacTime.mac_no = DestMacNo;
                        bllMacTimeGroup.Add(oneMacTime);
                    }
                }
            }
            else if (MacOperType == DoorKq.Common.TMacOperType.otUploadUnlockMatch)
            {
                if (bllUnlockMatch == null)
                {
                    bllUnlockMatch = new BLL.mj_unlockmatch();
                }
                var srcMatches = bllUnlockMatch.GetModelList(string.Format("mac_no={0}", SrcMacNo));
                var destMatches = bllUnlockMatch.GetModelList(string.Format("mac_no={0}", DestMacNo));

                foreach (var oneMacTime in srcMatches)
                {
                    if (destMatches.FindIndex(t => t.match_sn == oneMacTime.match_sn) < 0)
                    {
                        oneMacTime.mac_no = DestMacNo;
                        bllUnlockMatch.Add(oneMacTime);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the MacOperType field, so the copy step and the progress dialog always act on the
        /// same operation type.
        /// </summary>
        protected override bool SaveAddNew()
        {
            DoGetMacData(MacOperType);
            return false;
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
        /// The grid uses check-box row selection with multi-select, so SelectedRowsCount in
        /// DoGetMacData counts ticked rows. The wait form is given a 500 ms closing delay.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMacSelect));
            this.grdMac = new DevExpress.XtraGrid.GridControl();
            this.vMac = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmac_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colipaddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // grdMac
            // 
            resources.ApplyResources(this.grdMac, "grdMac");
            this.grdMac.MainView = this.vMac;
            this.grdMac.Name = "grdMac";
            this.grdMac.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdMac.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vMac});
            // 
            // vMac
            // 
            this.vMac.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmac_no,
            this.colname,
            this.colipaddr});
            this.vMac.GridControl = this.grdMac;
            this.vMac.Name = "vMac";
            this.vMac.OptionsSelection.InvertSelection = true;
            this.vMac.OptionsSelection.MultiSelect = true;
            this.vMac.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vMac.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.vMac.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.vMac.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colmac_no
            // 
            resources.ApplyResources(this.colmac_no, "colmac_no");
            this.colmac_no.FieldName = "mac_no";
            this.colmac_no.Name = "colmac_no";
            // 
            // colname
            // 
            resources.ApplyResources(this.colname, "colname");
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            // 
            // colipaddr
            // 
            resources.ApplyResources(this.colipaddr, "colipaddr");
            this.colipaddr.FieldName = "ipaddr";
            this.colipaddr.Name = "colipaddr";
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
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FMacSelect
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grdMac);
            this.Name = "FMacSelect";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.grdMac, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
