/*
 * Shows employees and their door power records for each device, filtered by the employee text, the
 * department tree and the device combo box. ReloadData rebinds those filters, reloads the employee
 * grid and replaces powerList, which backs the power grid. GetSelectedPowers maps the power grid's
 * selection back to powerList entries, and edit, delete and the device operations all start from
 * it. Add and edit open FEmpDoorPower and then reload. The device operations pass the selected
 * employees to FMacSelect. The isLoadingMac flag stops the combo box's change event from reloading
 * while the combo box is being rebound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DoorKq.Common;
using DoorKq.Lang;
using CommonLib;
using TMacOperType = DoorKq.Common.TMacOperType;

namespace DoorKq.Door
{
    /// <summary>
    /// 门禁权限设置：员工在各设备上的时区与时区组；给左侧勾选的员工在所选设备上加权限，
    /// 把所选权限上传到设备、从设备删除，或从设备删除员工
    /// </summary>
    public partial class UCEmpDoorPower : UCBaseEdit
    {
        private BLL.mj_emp_power bllPower = new BLL.mj_emp_power();
        private BLL.dic_employee bllEmp = new BLL.dic_employee();
        /// <summary>
        /// Replaced on every reload and bound to grdPower, so GetSelectedPowers can look rows up in
        /// it by the same emp_no and mac_no pair.
        /// </summary>
        private IList<Model.mj_emp_power> powerList = new List<Model.mj_emp_power>();

        public UCEmpDoorPower()
        {
            InitializeComponent();
        }

        #region 页面处理
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(vEmp, true);
            InitGrid(vPower, true);
            AddDelModMenu();
            ReloadData();
            SetBtnPower();
        }

        protected override void BindData()
        {
            // 第一项"请选择"：列出所有设备上的权限；重新绑定时保留所选设备
            isLoadingMac = true;
            // The flag is set before rebinding so that cbMac_SelectedValueChanged does not start a
            // nested ReloadData, and finally clears it even if binding throws.
            try
            {
                UIHelper.BindMacList(cbMac, UIHelper.GetComboxIntValue(cbMac));
            }
            finally
            {
                isLoadingMac = false;
            }
        }

        protected override void ReloadData()
        {
            base.ReloadData();
            // 部门与设备可能已在其他界面增减
            UIHelper.BindDeptList(tvDept, string.Empty, false);
            // The device combo box is rebound before its value is read below, so the power query
            // uses the selection that survived the rebind.
            BindData();
            grdEmp.DataSource = bllEmp.GetBaseList();
            // A null department value is passed as an empty string.
            string deptId = tvDept.EditValue == null ? string.Empty : tvDept.EditValue.ToString();
            powerList = bllPower.GetCustomList(txtEmpInfo.Text.Trim(), deptId, UIHelper.GetComboxIntValue(cbMac));
            grdPower.DataSource = powerList;
        }

        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            ReloadData();
        }

        private void cbMac_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!isLoadingMac)
            {
                ReloadData();
            }
        }
        #endregion

        #region 权限
        /// <summary>
        /// 勾选的权限行，未勾选时为焦点行
        /// </summary>
        private IList<Model.mj_emp_power> GetSelectedPowers()
        {
            IList<Model.mj_emp_power> list = new List<Model.mj_emp_power>();
            foreach (int row in vPower.GetSelectedRows())
            {
                // 行号随表格排序，按工号与机号找回权限
                int emp_no = Encode.ConvertInt(vPower.GetRowCellValue(row, "emp_no"));
                int mac_no = Encode.ConvertInt(vPower.GetRowCellValue(row, "mac_no"));
                // First throws if no record matches, so every grid row must come from the current
                // powerList.
                list.Add(powerList.First(p => p.emp_no == emp_no && p.mac_no == mac_no));
            }
            // With nothing checked, the focused row is used; for example, focused data-source row
            // 3 of 10 gives powerList[3]. The bounds check covers a negative index when no row is
            // focused.
            int i = vPower.GetFocusedDataSourceRowIndex();
            if (list.Count == 0 && i >= 0 && i < powerList.Count)
            {
                list.Add(powerList[i]);
            }
            return list;
        }

        protected override string GetCurID()
        {
            IList<Model.mj_emp_power> list = GetSelectedPowers();
            // Uses the first selected power's employee number, otherwise falls back to the base
            // id.
            return list.Count > 0 ? list[0].emp_no.ToString() : base.GetCurID();
        }

        private void DoOpenForm(string id, int mac_no, IList<Model.dic_employee> empList)
        {
            // The dialog is disposed on close, and the grids reload whatever the dialog result.
            using (FEmpDoorPower frm = new FEmpDoorPower())
            {
                frm.ID = id;
                frm.MacNo = mac_no;
                frm.EmpList = empList;
                frm.ShowDialog();
            }
            ReloadData();
        }

        /// <summary>
        /// 给左侧勾选的员工在所选设备上加权限
        /// </summary>
        protected override void OnAdd()
        {
            base.OnAdd();
            IList<Model.dic_machine> curMac = UIHelper.GetCurMac(cbMac);
            // Returns silently unless exactly one device is chosen and UIHelper.CheckIsOnlyKq is
            // false for it.
            if (curMac.Count != 1 || UIHelper.CheckIsOnlyKq(curMac))
            {
                return;
            }
            IList<Model.dic_employee> empList = new List<Model.dic_employee>();
            foreach (int row in vEmp.GetSelectedRows())
            {
                // Only the number and name are copied from the employee grid's selected rows.
                empList.Add(new Model.dic_employee { emp_no = Encode.ConvertInt(vEmp.GetRowCellValue(row, "emp_no")), emp_name = Convert.ToString(vEmp.GetRowCellValue(row, "emp_name")) });
            }
            if (empList.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                return;
            }
            // An empty id together with a list of employees opens the dialog for new powers on
            // this device.
            DoOpenForm(string.Empty, curMac[0].mac_no, empList);
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            IList<Model.mj_emp_power> list = GetSelectedPowers();
            if (list.Count > 0)
            {
                // Only the first selected power is edited, even when several are checked.
                DoOpenForm(list[0].emp_no.ToString(), list[0].mac_no, new List<Model.dic_employee> { new Model.dic_employee { emp_no = list[0].emp_no, emp_name = list[0].emp_name } });
            }
        }

        protected override void OnDel()
        {
            // Nothing is deleted, and the base handler does not run, unless the user confirms.
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete))
            {
                return;
            }
            base.OnDel();
            foreach (Model.mj_emp_power p in GetSelectedPowers())
            {
                // Each power is deleted by its employee and device pair, followed by a single
                // reload at the end.
                bllPower.Delete(p.emp_no, p.mac_no);
            }
            ReloadData();
        }
        #endregion

        #region 设备操作
        /// <summary>
        /// 所选权限的员工经 FMacSelect 选设备后执行设备操作
        /// </summary>
        private void DoMacOper(TMacOperType macOperType)
        {
            // Grouping makes each employee appear once; for example, powers (5, device 1), (5,
            // device 2) and (7, device 1) give employees 5 and 7. Devices are picked in
            // FMacSelect, so the selected powers' device numbers are not passed on.
            IList<Model.dic_employee> empList = GetSelectedPowers().GroupBy(p => p.emp_no)
                .Select(g => new Model.dic_employee { emp_no = g.Key, emp_name = g.First().emp_name }).ToList();
            if (empList.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                return;
            }
            using (FMacSelect frm = new FMacSelect())
            {
                frm.MacOperType = macOperType;
                frm.EmpList = empList;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The three buttons differ only in the operation type they pass to DoMacOper.
        /// </summary>
        private void btnUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otUploadUserDoorPower);
        }

        private void btnDelPower_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otDeleteUserDoorPower);
        }

        private void btnDelMacEmp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otDeleteMacEmp);
        }
        #endregion
    }
}
