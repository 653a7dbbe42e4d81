/*
 * Dialog that adds or edits one time group of controller MacNo. FormOnLoad fills group numbers
 * 1-5. When ID is set, it loads the group and shows it; otherwise it defaults to group 1. It then
 * calls BindData, which fills the three time zone boxes from the controller's time zones and
 * preselects the model's values. CheckInput validates the inputs and copies them into
 * mMacTimeGroup, which SaveAddNew or SaveUpdated then writes, so it has to run first.
 */
using System;
using System.Collections.Generic;
using CommonLib;
using DevExpress.XtraEditors;
using DoorKq.Common;
using DoorKq.Lang;

namespace DoorKq.Door
{
    /// <summary>
    /// 新增/修改控制器 MacNo 的一个时区组：组号(1-5)、名称、备注和最多三个时区
    /// </summary>
    public partial class FMacTimeGroup : FBaseDialog
    {
        private BLL.mj_mactimegroup bllMacTimeGroup = new BLL.mj_mactimegroup();
        /// <summary>
        /// In add mode this fresh instance supplies the preselected time zone values to BindData.
        /// In edit mode it is replaced by the loaded record.
        /// </summary>
        private Model.mj_mactimegroup mMacTimeGroup = new Model.mj_mactimegroup();

        public FMacTimeGroup()
        {
            InitializeComponent();
        }

        private void InitEditInput()
        {
            // If no record was loaded, the inputs are left as they are.
            if (mMacTimeGroup == null)
            {
                return;
            }
            cbgroup_sn.EditValue = mMacTimeGroup.group_sn;
            // 修改时组号不可改，所以 SaveUpdated 不再检查重号
            cbgroup_sn.Enabled = false;
            txtname.Text = mMacTimeGroup.name;
            txtremark.Text = mMacTimeGroup.remark;
        }

        /// <summary>
        /// 列出本机的时区，第一项为空(0)，选中 defaultValue 的时区
        /// </summary>
        private void BindMacTime(ComboBoxEdit cb, IList<Model.mj_mactime> lstMactimes, int defaultValue)
        {
            cb.Properties.Items.Clear();
            // The "0" entry with empty text means no time zone. CheckInput treats 0 as unset.
            cb.Properties.Items.Add(new ComboxData("0", string.Empty));
            cb.SelectedIndex = 0;
            foreach (Model.mj_mactime item in lstMactimes)
            {
                cb.Properties.Items.Add(new ComboxData(item.mactime_sn.ToString(), item.name));
                // If no time zone matches defaultValue, the empty entry stays selected.
                if (item.mactime_sn == defaultValue)
                {
                    cb.SelectedIndex = cb.Properties.Items.Count - 1;
                }
            }
        }

        protected override void BindData()
        {
            // All three boxes share one list of the time zones whose mac_no equals MacNo.
            IList<Model.mj_mactime> lstMactimes = new BLL.mj_mactime().GetModelList(string.Format(" mac_no={0}", MacNo));
            BindMacTime(cbmactime_sn1, lstMactimes, mMacTimeGroup.mactime_sn1);
            BindMacTime(cbmactime_sn2, lstMactimes, mMacTimeGroup.mactime_sn2);
            BindMacTime(cbmactime_sn3, lstMactimes, mMacTimeGroup.mactime_sn3);
        }

        protected override void FormOnLoad()
        {
            // Cleared first so the list holds 1-5 once.
            cbgroup_sn.Properties.Items.Clear();
            // 每机最多有5个时间组
            for (int i = 1; i <= 5; i++)
            {
                cbgroup_sn.Properties.Items.Add(i);
            }
            if (!string.IsNullOrEmpty(ID))
            {
                mMacTimeGroup = bllMacTimeGroup.GetModel(Encode.ConvertInt(ID));
                InitEditInput();
            }
            else
            {
                cbgroup_sn.EditValue = 1;
            }
            // Runs after the model is loaded so the time zone boxes can preselect its values.
            BindData();
        }

        protected override bool CheckInput()
        {
            // The base result is returned only after these checks pass. Any failure below returns
            // false at once.
            bool bSucceed = base.CheckInput();

            if (string.IsNullOrEmpty(txtname.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.PleaseInputMacTimeGroup);
                UIHelper.SetFocus(txtname);
                return false;
            }
            int sn1 = UIHelper.GetComboxIntValue(cbmactime_sn1);
            int sn2 = UIHelper.GetComboxIntValue(cbmactime_sn2);
            int sn3 = UIHelper.GetComboxIntValue(cbmactime_sn3);
            if (sn1 == 0 && sn2 == 0 && sn3 == 0)
            {
                UIHelper.MsgOk(LangConsts.SelectSection);
                UIHelper.SetFocus(cbmactime_sn1);
                return false;
            }
            // 同一时区只能选一次，空(0)不算重复
            if ((sn1 != 0 && (sn1 == sn2 || sn1 == sn3)) || (sn2 != 0 && sn2 == sn3))
            {
                UIHelper.MsgOk(LangConsts.MacTimeRepeat);
                UIHelper.SetFocus(cbmactime_sn1);
                return false;
            }
            // The model is filled even when the base check failed; the saves read these values.
            mMacTimeGroup.group_sn = Encode.ConvertInt(cbgroup_sn.EditValue);
            mMacTimeGroup.name = txtname.Text.Trim();
            mMacTimeGroup.remark = txtremark.Text.Trim();
            mMacTimeGroup.mactime_sn1 = sn1;
            mMacTimeGroup.mactime_sn2 = sn2;
            mMacTimeGroup.mactime_sn3 = sn3;
            return bSucceed;
        }

        protected override bool SaveAddNew()
        {
            // mac_no is set only when adding. An edited group keeps the mac_no it was loaded with.
            mMacTimeGroup.mac_no = MacNo;
            // 组号在同一控制器内不能重复
            if (bllMacTimeGroup.Exists(MacNo, mMacTimeGroup.group_sn))
            {
                UIHelper.MsgOk(LangConsts.NoIsRepeat);
                UIHelper.SetFocus(cbgroup_sn);
                return false;
            }
            bllMacTimeGroup.Add(mMacTimeGroup);
            return true;
        }

        protected override bool SaveUpdated()
        {
            bllMacTimeGroup.Update(mMacTimeGroup);
            return true;
        }
    }
}
