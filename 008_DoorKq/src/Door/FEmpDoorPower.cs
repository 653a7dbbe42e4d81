/*
 * Dialog that sets the time zones and time group of one or more employees on controller MacNo.
 * FormOnLoad loads an existing power record when ID is set and preselects its values. CheckInput
 * collects the checked time zones into checkedMacTime, and both save paths read that list, so
 * CheckInput has to run before either save. SaveAddNew merges the selection into each employee in
 * EmpList and writes only after every employee passes the limit. SaveUpdated replaces one
 * employee's record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonLib;
using DevExpress.XtraEditors.Controls;
using DoorKq.Common;
using DoorKq.Lang;

namespace DoorKq.Door
{
    /// <summary>
    /// 员工在设备 MacNo 上的门权限：最多3个时区与一个时区组。
    /// ID 为空时加给 EmpList 的员工（加在已有时区上）；ID 为工号时修改该员工的权限
    /// </summary>
    public partial class FEmpDoorPower : FBaseDialog
    {
        private BLL.mj_emp_power bllPower = new BLL.mj_emp_power();
        /// <summary>
        /// Filled by CheckInput and read by both save methods.
        /// </summary>
        private IList<string> checkedMacTime = new List<string>();

        public IList<Model.dic_employee> EmpList = new List<Model.dic_employee>();

        public FEmpDoorPower()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            // ID is parsed as the employee number. With no ID, p is null and both lists bind with
            // nothing preselected.
            Model.mj_emp_power p = string.IsNullOrEmpty(ID) ? null : bllPower.GetModel(Encode.ConvertInt(ID), MacNo);
            BindMacTimeList(ckcbMacTime, MacNo, p == null ? string.Empty : p.mjtime);
            BindMacTimeGroupList(cbTimeGroup, MacNo, p == null ? string.Empty : p.timegroup);
            lblEmp.Text = string.Join(",", EmpList.Select(e => e.emp_no + " " + e.emp_name));
        }

        protected override bool CheckInput()
        {
            // Each checked item holds a ComboxData, and its Value string is the time zone number.
            checkedMacTime = ckcbMacTime.Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked)
                .Select(i => ((ComboxData)i.Value).Value).ToList();
            if (checkedMacTime.Count > GlobalConstants.MAX_USERPASSINFO_COUNT)
            {
                UIHelper.MsgOk(LangConsts.MaxThreeMacTime);
                UIHelper.SetFocus(ckcbMacTime);
                return false;
            }
            return base.CheckInput();
        }

        protected override bool SaveAddNew()
        {
            string group = UIHelper.GetComboboxStrValue(cbTimeGroup);
            IList<Model.mj_emp_power> list = new List<Model.mj_emp_power>();
            foreach (Model.dic_employee emp in EmpList)
            {
                // 所选时区加在员工已有的时区上，每人合计不超过3条；有一人超过则都不保存
                Model.mj_emp_power p = bllPower.GetModel(emp.emp_no, MacNo) ?? new Model.mj_emp_power { emp_no = emp.emp_no, mac_no = MacNo, mjtime = string.Empty, timegroup = string.Empty };
                // Union removes duplicates. With the limit of 3 from the class summary, existing
                // "1,2" plus checked {2,5} gives {1,2,5} and passes, while plus {4,5} gives four
                // entries and is rejected.
                IList<string> sns = p.mjtime.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Union(checkedMacTime).ToList();
                if (sns.Count > GlobalConstants.MAX_USERPASSINFO_COUNT)
                {
                    UIHelper.MsgOk(LangConsts.MaxThreeTimeDefPerPerson);
                    return false;
                }
                p.mjtime = string.Join(",", sns);
                // An empty group choice keeps the employee's existing time group.
                if (!string.IsNullOrEmpty(group))
                {
                    p.timegroup = group;
                }
                list.Add(p);
            }
            // Nothing is written until every employee has passed the check above.
            foreach (Model.mj_emp_power p in list)
            {
                // When Update returns false, the record is inserted with Add instead.
                if (!bllPower.Update(p))
                {
                    bllPower.Add(p);
                }
            }
            return true;
        }

        protected override bool SaveUpdated()
        {
            Model.mj_emp_power p = bllPower.GetModel(Encode.ConvertInt(ID), MacNo);
            // Unlike SaveAddNew, this replaces the time zones with exactly the checked set. The
            // time group is overwritten even when empty.
            p.mjtime = string.Join(",", checkedMacTime);
            p.timegroup = UIHelper.GetComboboxStrValue(cbTimeGroup);
            return bllPower.Update(p);
        }
    }
}
