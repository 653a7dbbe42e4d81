/*
 * Adds or edits one door-open combination for the controller MacNo. On load, FormOnLoad fills the
 * number list and, when ID is set, loads the stored record into mUnlockMatch before binding the
 * five time-group lists. The base dialog then calls CheckInput, which copies the controls back
 * into that same model. After that it calls SaveAddNew or SaveUpdated to write the model.
 */
using System;
using CommonLib;
using DevExpress.XtraEditors;
using DoorKq.Common;
using DoorKq.Lang;

namespace DoorKq.Door
{
    /// <summary>
    /// 新增/修改控制器 MacNo 的一个开门组合：编号(1-10)、名称、备注和最多五个时区组
    /// </summary>
    public partial class FUnlockMatch : FBaseDialog
    {
        private BLL.mj_unlockmatch bllUnlockMatch = new BLL.mj_unlockmatch();
        /// <summary>
        /// Shared record for the whole dialog: it is replaced by the loaded record in edit mode,
        /// filled from the controls by CheckInput, and then persisted by the save methods.
        /// </summary>
        private Model.mj_unlockmatch mUnlockMatch = new Model.mj_unlockmatch();

        public FUnlockMatch()
        {
            InitializeComponent();
        }

        private void InitEditInput()
        {
            if (mUnlockMatch == null)
            {
                return;
            }
            cbmatch_sn.EditValue = mUnlockMatch.match_sn;
            // 修改时编号不可改，所以 SaveUpdated 不再检查重号
            cbmatch_sn.Enabled = false;
            txtname.Text = mUnlockMatch.name;
            txtremark.Text = mUnlockMatch.remark;
        }

        protected override void BindData()
        {
            BindMacTimeGroupList(cbgroup_sn1, MacNo, mUnlockMatch.group_sn1.ToString());
            BindMacTimeGroupList(cbgroup_sn2, MacNo, mUnlockMatch.group_sn2.ToString());
            BindMacTimeGroupList(cbgroup_sn3, MacNo, mUnlockMatch.group_sn3.ToString());
            BindMacTimeGroupList(cbgroup_sn4, MacNo, mUnlockMatch.group_sn4.ToString());
            BindMacTimeGroupList(cbgroup_sn5, MacNo, mUnlockMatch.group_sn5.ToString());
            // 时区组二至五可空：列表末加一空项(0)，选它即清除该项
            foreach (ComboBoxEdit cb in new[] { cbgroup_sn2, cbgroup_sn3, cbgroup_sn4, cbgroup_sn5 })
            {
                cb.Properties.Items.Add(new ComboxData("0", string.Empty));
            }
        }

        protected override void FormOnLoad()
        {
            cbmatch_sn.Properties.Items.Clear();
            // 控制器上最多10个开门组合
            for (int i = 1; i <= 10; i++)
            {
                cbmatch_sn.Properties.Items.Add(i);
            }
            if (!string.IsNullOrEmpty(ID))
            {
                mUnlockMatch = bllUnlockMatch.GetModel(Encode.ConvertInt(ID));
                InitEditInput();
            }
            else
            {
                cbmatch_sn.EditValue = 1;
            }
            // BindData must run after the record is loaded, because it preselects each time-group
            // combo from mUnlockMatch's group_sn values; binding earlier would show the blank
            // model's values.
            BindData();
        }

        protected override bool CheckInput()
        {
            // The base result is kept and returned at the end, but a missing first group returns
            // false first. In that case none of the model fields are overwritten.
            bool bSucceed = base.CheckInput();

            // 第一个时区组必须选择，其余可空(0)
            if (UIHelper.GetComboxIntValue(cbgroup_sn1) == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectTimeGroup);
                UIHelper.SetFocus(cbgroup_sn1);
                return false;
            }
            mUnlockMatch.match_sn = Encode.ConvertInt(cbmatch_sn.EditValue);
            mUnlockMatch.name = txtname.Text.Trim();
            mUnlockMatch.remark = txtremark.Text.Trim();
            mUnlockMatch.group_sn1 = UIHelper.GetComboxIntValue(cbgroup_sn1);
            mUnlockMatch.group_sn2 = UIHelper.GetComboxIntValue(cbgroup_sn2);
            mUnlockMatch.group_sn3 = UIHelper.GetComboxIntValue(cbgroup_sn3);
            mUnlockMatch.group_sn4 = UIHelper.GetComboxIntValue(cbgroup_sn4);
            mUnlockMatch.group_sn5 = UIHelper.GetComboxIntValue(cbgroup_sn5);
            return bSucceed;
        }

        protected override bool SaveAddNew()
        {
            // mac_no is assigned only on add; an update keeps the mac_no of the record loaded by
            // ID.
            mUnlockMatch.mac_no = MacNo;
            // 编号在同一控制器内不能重复
            if (bllUnlockMatch.Exists(MacNo, mUnlockMatch.match_sn))
            {
                UIHelper.MsgOk(LangConsts.NoIsRepeat);
                UIHelper.SetFocus(cbmatch_sn);
                return false;
            }
            bllUnlockMatch.Add(mUnlockMatch);
            return true;
        }

        protected override bool SaveUpdated()
        {
            // No duplicate check and no mac_no assignment here; the record keeps the number and
            // controller it was loaded with.
            bllUnlockMatch.Update(mUnlockMatch);
            return true;
        }
    }
}
