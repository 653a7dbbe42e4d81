/*
 * Shows the unlock-match records of the machine picked in cbMac in one grid, and in a second grid
 * the time groups that the focused record points to through its five group_sn columns. Changing
 * the machine, adding, editing and deleting all end in ReloadData, which rebinds both grids from
 * the database. Add, edit and upload first check the chosen machine, and add and edit open a
 * dialog. The ribbon buttons send the matches to the machine, copy the door setting, or read the
 * settings back from the machine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonLib;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DoorKq.Common;
using DoorKq.Lang;
using TMacOperType = DoorKq.Common.TMacOperType;

namespace DoorKq.Door
{
    public partial class UCUnlockMatch : UCBaseEdit
    {
        private ComboBoxEdit cbMac;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grdUnlockMatch;
        private DevExpress.XtraGrid.Views.Grid.GridView vUnlockMatch;
        private DevExpress.XtraGrid.Columns.GridColumn colmatch_sn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.GridControl grdMacTimeGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView vMacTimeGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarButtonItem btnUpload;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraGrid.Columns.GridColumn sysid;
        private DevExpress.XtraBars.BarButtonItem btnReadFromMac;
        //本地变量
        BLL.mj_unlockmatch bllUnlockMatch = new BLL.mj_unlockmatch();
        BLL.mj_mactimegroup bllMacTimeGroup = new BLL.mj_mactimegroup();
        /// <summary>
        /// Time groups for the record last clicked, or for row 0 after a reload. It is replaced on
        /// each lookup.
        /// </summary>
        DataTable dtMacTimeGroup = null;
        /// <summary>
        /// The match rows of the current machine. It is also the grid's data source, so GetCurID
        /// and vUnlockMatch_Click can index it with the focused data-source row index.
        /// </summary>
        DataTable dtUnlockMatch = null;

        public UCUnlockMatch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ReloadData runs only after both grids and the menu are set up, so the first bind lands
        /// on views that are already set up.
        /// </summary>
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(vMacTimeGroup,false);
            InitGrid(vUnlockMatch,true);
            AddDelModMenu();
            ReloadData();
            SetBtnPower();         
        }

        protected override void BindData()
        {
            // While the combo is filled, cbMac_SelectedValueChanged returns early. The flag is
            // cleared before index 0 is selected, so that selection can still reach the handler
            // and load data.
            isLoadingMac = true;
            try
            {
                UIHelper.BindMacList(cbMac,-1);
            }
            finally
            {
                isLoadingMac = false;
            }

            if (cbMac.Properties.Items.Count > 0)
            {
                cbMac.SelectedIndex = 0;
            }
        }
      
        /// <summary>
        /// Builds one filter for the machine and any of five group numbers. For example, mac_no 3
        /// with groups 1,2,0,0,0 gives " mac_no= 3 and ( group_sn=1 or group_sn=2 or group_sn=0 or
        /// group_sn=0 or group_sn=0) ". Repeated numbers only repeat the OR terms.
        /// </summary>
        private void GetMacTimeGroupList(int mac_no, int group_sn1,int group_sn2,int group_sn3,int group_sn4,int group_sn5)
        {
            dtMacTimeGroup = bllMacTimeGroup.GetList(" mac_no= " + mac_no + " and ( group_sn=" 
                + group_sn1 + " or group_sn=" + group_sn2 + " or group_sn=" + group_sn3 + " or group_sn="
                + group_sn4 +" or group_sn="+group_sn5+") ");
            grdMacTimeGroup.DataSource = dtMacTimeGroup;
        }
        
        protected override void ReloadData()
        {
            base.ReloadData();
            dtUnlockMatch = bllUnlockMatch.GetList("mac_no = " + UIHelper.GetComboxIntValue(cbMac));
            grdUnlockMatch.DataSource = dtUnlockMatch;

            // The time-group grid is refilled only when the machine has match rows, using row 0.
            // Otherwise it keeps whatever it last showed.
            if (dtUnlockMatch != null && dtUnlockMatch.Rows.Count > 0)
            { 
                 //填充时间段组
                GetMacTimeGroupList(Encode.ConvertInt(dtUnlockMatch.Rows[0]["mac_no"]),
                    Encode.ConvertInt(dtUnlockMatch.Rows[0]["group_sn1"]),
                    Encode.ConvertInt(dtUnlockMatch.Rows[0]["group_sn2"]),
                    Encode.ConvertInt(dtUnlockMatch.Rows[0]["group_sn3"]),
                    Encode.ConvertInt(dtUnlockMatch.Rows[0]["group_sn4"]),
                    Encode.ConvertInt(dtUnlockMatch.Rows[0]["group_sn5"]));
            }
        }

        /// <summary>
        /// Returns grid row handles of the checked rows, not record ids. OnDel turns each handle
        /// into an id through its sysid cell.
        /// </summary>
        private int[] GetCurSelectedIdList()
        {
            return vUnlockMatch.GetSelectedRows();
        }

        /// <summary>
        /// The id is a sysid string. Null or empty means nothing is focused, and the call does
        /// nothing. The result of Delete is not acted on.
        /// </summary>
        private void DoDel(string id)
        {
            if (string.IsNullOrEmpty(id)) return;
            //删除本地数据
            if (bllUnlockMatch.Delete(Encode.ConvertInt(id)))
            {
            }
        }

        /// <summary>
        /// Asks for confirmation before anything else. With no checked rows it deletes only the
        /// focused record, and otherwise it deletes every checked one. The grids reload once, at
        /// the end.
        /// </summary>
        protected override void OnDel()
        {
            //确认提示
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete))
            {
                return;
            }
            base.OnDel();
            int[] rows = GetCurSelectedIdList();
            if (rows.Length == 0)
            {
                DoDel(GetCurID());
            }
            else
            {
                foreach (int row in rows)
                {
                    DoDel(vUnlockMatch.GetRowCellValue(row, "sysid").ToString());
                }
            }
            ReloadData();
        }

        /// <summary>
        /// An empty id opens the dialog for a new record, and a sysid opens it for editing. The
        /// grids reload after the dialog closes, whatever the user did in it.
        /// </summary>
        private void DoOpenForm(string id, int mac_no)
        {
            using (FUnlockMatch form = new FUnlockMatch())
            {
                form.ID = id;
                form.MacNo = mac_no;
                form.ShowDialog();
            }
            ReloadData();
        }

        /// <summary>
        /// Goes on only when exactly one machine is current and CheckIsOnlyKq rejects it not. Then
        /// the combo value must also be nonzero before the dialog opens.
        /// </summary>
        protected override void OnAdd()
        {
            base.OnAdd();
            IList<Model.dic_machine> obj = UIHelper.GetCurMac(cbMac);
            if (obj != null && obj.Count == 1)
            {
                if (UIHelper.CheckIsOnlyKq(obj))
                {
                    return;
                }
            }
            else
            {
                return;
            }
            
            int mac_no = UIHelper.GetComboxIntValue(cbMac);
            if (mac_no==0)
            {
                UIHelper.MsgOk(LangConsts.SelectMachineInfo);
                UIHelper.SetFocus(cbMac);
                return;
            }
            DoOpenForm(string.Empty, mac_no);
        }

        /// <summary>
        /// Starts from the base value. It uses the sysid of the focused row only when the focused
        /// data-source index is inside dtUnlockMatch, so a grid with no focus or no rows keeps the
        /// base result.
        /// </summary>
        protected override string GetCurID()
        {
            string rslt = base.GetCurID();
            if ((dtUnlockMatch!=null)&&(dtUnlockMatch.Rows.Count>0))
            {
                if (vUnlockMatch.GetFocusedDataSourceRowIndex()>=0 && 
                    vUnlockMatch.GetFocusedDataSourceRowIndex()<dtUnlockMatch.Rows.Count)
                {
                    rslt = dtUnlockMatch.Rows[vUnlockMatch.GetFocusedDataSourceRowIndex()]["sysid"].ToString();    
                }
            }
            return rslt;
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            DoOpenForm(GetCurID(),UIHelper.GetComboxIntValue(cbMac));
        }

        /// <summary>
        /// Runs the same time-group lookup as ReloadData, but for the clicked row instead of row 0.
        /// An index outside the table does nothing.
        /// </summary>
        private void vUnlockMatch_Click(object sender, EventArgs e)
        {
            int i = vUnlockMatch.GetFocusedDataSourceRowIndex();
            if (dtUnlockMatch != null && dtUnlockMatch.Rows.Count > 0)
            {
                if (i >= 0 && i < dtUnlockMatch.Rows.Count)
                {
                    //填充时间段组
                    GetMacTimeGroupList(Encode.ConvertInt(dtUnlockMatch.Rows[i]["mac_no"]),
                        Encode.ConvertInt(dtUnlockMatch.Rows[i]["group_sn1"]),
                        Encode.ConvertInt(dtUnlockMatch.Rows[i]["group_sn2"]),
                        Encode.ConvertInt(dtUnlockMatch.Rows[i]["group_sn3"]),
                        Encode.ConvertInt(dtUnlockMatch.Rows[i]["group_sn4"]),
                        Encode.ConvertInt(dtUnlockMatch.Rows[i]["group_sn5"]));
                }
            }
        }

        private void cbMac_SelectedValueChanged(object sender, EventArgs e)
        {
            if(isLoadingMac)return;
            ReloadData();
        }

        /// <summary>
        /// Makes the same single-machine check as OnAdd. Then it runs the upload-match operation
        /// for that one machine in a modal progress dialog.
        /// </summary>
        private void btnUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IList<Model.dic_machine> obj = UIHelper.GetCurMac(cbMac);
            if (obj != null && obj.Count == 1)
            {
                if (UIHelper.CheckIsOnlyKq(obj))
                {
                    return;
                }
            }
            else
            {
                return;
            }

            using (FMacProgress form = new FMacProgress())
            {
                form.MacOperType = TMacOperType.otUploadUnlockMatch;
                form.SetMacList(obj);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Hands the combo and the upload-match operation type to the shared copy helper.
        /// </summary>
        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UIHelper.DoCopyDoorSetting(cbMac, TMacOperType.otUploadUnlockMatch);
        }

        /// <summary>
        /// Passes the combo value straight to the helper, without the single-machine check that
        /// upload makes.
        /// </summary>
        private void btnReadFromMac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int mac_no = UIHelper.GetComboxIntValue(cbMac);
            UIHelper.GetDoorSettings(mac_no);
        }
    }
}
