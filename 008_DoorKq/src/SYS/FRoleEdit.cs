/*
 * Dialog that creates or edits a role and its per-function permissions. FormOnLoad loads the role
 * when an ID is given, fills the text boxes, then calls BindData. BindData builds one row with two
 * check boxes per function, pre-checked from the stored powerlist, and records each pair in
 * dictFuncCheck under its function ID. CheckInput copies the inputs and the check boxes back into
 * mRole. SaveAddNew and SaveUpdated then write mRole exactly as CheckInput left it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DoorKq.Common;
using DoorKq.Config;
using DoorKq.Lang;

namespace DoorKq.SYS
{
    /// <summary>
    /// 新增/修改角色。每个菜单功能一行：浏览、管理(新增/修改/删除)，
    /// 保存为 powerlist "FuncID=xy,..."(x=浏览, y=管理)，与 User.GetCurUserFuncPowerList 的读法一致
    /// </summary>
    public partial class FRoleEdit : FBaseDialog
    {
        private BLL.sys_role bllRole = new BLL.sys_role();
        /// <summary>
        /// Starts as an empty model, so adding a role works without loading anything; FormOnLoad
        /// replaces it when editing.
        /// </summary>
        private Model.sys_role mRole = new Model.sys_role();
        /// <summary>
        /// 功能ID -> {浏览, 管理} 两个勾选框
        /// </summary>
        private IDictionary<string, CheckEdit[]> dictFuncCheck = new Dictionary<string, CheckEdit[]>();

        public FRoleEdit()
        {
            InitializeComponent();
        }

        private void InitEditInput()
        {
            if (mRole == null)
            {
                return;
            }
            txtroleid.Text = mRole.roleid;
            // 角色编号是主键，修改时不可改
            txtroleid.Enabled = false;
            txtrolename.Text = mRole.rolename;
            txtremark.Text = mRole.remark;
        }

        /// <summary>
        /// 每个功能一行，按已保存的权限勾选
        /// </summary>
        protected override void BindData()
        {
            // Parses the role's stored powerlist string into items, so BindData can look up each
            // function's saved flags.
            IList<FuncPowerItem> powerList = new User().GetCurUserFuncPowerList(mRole.powerlist);
            pnlPower.Controls.Clear();
            dictFuncCheck.Clear();
            // Top pixel of the current row; each row adds 26, so the third row sits at y = 60.
            int y = 8;
            // 菜单的两组功能（GetFuncList2 为机器、部门、员工、监控、签到与考勤界面）
            foreach (Sys_Func func in Sys_Func.GetFuncList().Concat(Sys_Func.GetFuncList2()))
            {
                // 语言切换不是需要授权的功能
                if (func.ModuleID == "LANG")
                {
                    continue;
                }
                FuncPowerItem item = null;
                // Linear search; if the powerlist repeats a FuncID, the first entry wins.
                foreach (FuncPowerItem p in powerList)
                {
                    if (p.FuncID == func.FuncID)
                    {
                        item = p;
                        break;
                    }
                }
                LabelControl lbl = new LabelControl();
                lbl.Text = func.FuncName;
                lbl.Location = new Point(12, y + 3);
                CheckEdit ckBrowse = NewCheckEdit("ckBrowse_" + func.FuncID, colBrowse.Text, 220, y, item != null && item.isBrowse);
                // The manage box is checked from isAdd alone.
                CheckEdit ckEdit = NewCheckEdit("ckEdit_" + func.FuncID, colEdit.Text, 300, y, item != null && item.isAdd);
                pnlPower.Controls.Add(lbl);
                pnlPower.Controls.Add(ckBrowse);
                pnlPower.Controls.Add(ckEdit);
                // Dictionary.Add throws if the two function lists yield the same FuncID twice.
                dictFuncCheck.Add(func.FuncID, new CheckEdit[] { ckBrowse, ckEdit });
                y += 26;
            }
        }

        /// <summary>
        /// Every box gets a fixed 75x20 size at the given panel position.
        /// </summary>
        private CheckEdit NewCheckEdit(string name, string caption, int x, int y, bool isChecked)
        {
            CheckEdit ck = new CheckEdit();
            ck.Name = name;
            ck.Properties.Caption = caption;
            ck.Location = new Point(x, y);
            ck.Size = new Size(75, 20);
            ck.Checked = isChecked;
            return ck;
        }

        protected override void FormOnLoad()
        {
            // An empty ID means add mode: mRole stays the fresh model and the role ID box stays
            // editable.
            if (!string.IsNullOrEmpty(ID))
            {
                mRole = bllRole.GetModel(ID);
                InitEditInput();
            }
            BindData();
        }

        protected override bool CheckInput()
        {
            // The base result is kept, but the role ID check below can still return false first.
            bool bSucceed = base.CheckInput();

            if (string.IsNullOrEmpty(txtroleid.Text.Trim()))
            {
                UIHelper.MsgOk("请输入" + lblroleid.Text);
                UIHelper.SetFocus(txtroleid);
                return false;
            }
            // mRole is filled even when the base check failed; only the returned value reflects
            // that.
            mRole.roleid = txtroleid.Text.Trim();
            mRole.rolename = txtrolename.Text.Trim();
            mRole.remark = txtremark.Text.Trim();
            IList<string> powers = new List<string>();
            foreach (KeyValuePair<string, CheckEdit[]> kvp in dictFuncCheck)
            {
                // Browse digit first, manage digit second. For example, F01 with only browse
                // checked gives "F01=10", and the joined result reads "F01=10,F02=11"; LANG
                // functions never appear.
                powers.Add(kvp.Key + "=" + (kvp.Value[0].Checked ? "1" : "0") + (kvp.Value[1].Checked ? "1" : "0"));
            }
            mRole.powerlist = string.Join(",", powers);
            return bSucceed;
        }

        protected override bool SaveAddNew()
        {
            // The duplicate check runs only on add; on update the ID box is disabled, so the key
            // cannot change.
            if (bllRole.Exists(mRole.roleid))
            {
                UIHelper.MsgOk(LangConsts.NoIsRepeat);
                UIHelper.SetFocus(txtroleid);
                return false;
            }
            bllRole.Add(mRole);
            return true;
        }

        protected override bool SaveUpdated()
        {
            // The Update result is ignored, and the method always reports success.
            bllRole.Update(mRole);
            return true;
        }
    }
}
