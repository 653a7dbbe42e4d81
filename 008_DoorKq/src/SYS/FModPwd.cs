/*
 * Changes the logged-in user's password. CheckInput first requires the two new-password entries to
 * match after trimming. SaveEntity then passes the old and new passwords to User.ModUserPwd and
 * shows its error message if the call fails.
 */
using System;
using DoorKq.Common;
using DoorKq.Lang;

namespace DoorKq.SYS
{
    /// <summary>
    /// 密码管理：修改当前登录用户的密码（User.ModUserPwd）
    /// </summary>
    public partial class FModPwd : FBaseDialog
    {
        public FModPwd()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            this.Text = LangConsts.DoorKq_SYS_FModPwd;
        }

        protected override bool CheckInput()
        {
            bool bSucceed = base.CheckInput();

            // Only equality is checked here, so two empty new-password boxes pass.
            if (txtnewpwd.Text.Trim() != txtnewpwd2.Text.Trim())
            {
                UIHelper.MsgOk(LangConsts.PasswordIsNotSame);
                UIHelper.SetFocus(txtnewpwd2);
                return false;
            }
            return bSucceed;
        }

        protected override bool SaveEntity()
        {
            // ModUserPwd fills errorMsg through ref when it refuses the change.
            string errorMsg = string.Empty;
            // 原密码不对时 ModUserPwd 给出 原口令不正确!
            if (!User.ModUserPwd(txtoldpwd.Text.Trim(), txtnewpwd.Text.Trim(), ref errorMsg))
            {
                UIHelper.MsgOk(errorMsg);
                UIHelper.SetFocus(txtoldpwd);
                return false;
            }
            return true;
        }
    }
}
