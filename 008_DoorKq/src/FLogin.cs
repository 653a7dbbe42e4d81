/*
 * Login dialog built on FBaseDialog. On load it fills in the user name and password saved from the
 * last login and shows a login image for the current language if that file exists. CheckInput
 * rejects a blank user name. SaveAddNew checks the credentials with User.CheckLogin and, when they
 * pass, saves both values to config so the next load fills them in.
 */
using System;
using System.Drawing;
using System.IO;
using DoorKq.Common;
using DoorKq.Lang;

namespace DoorKq
{
    /// <summary>
    /// 登录
    /// </summary>
    public partial class FLogin : FBaseDialog
    {
        public FLogin()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            //登录窗口不加新增/修改前缀，显示上次登录的用户
            txtUserID.Text = UIHelper.GCurLoginUserName;
            txtPwd.Text = UIHelper.GCurLoginUserPwd;
            // The path is built by plain concatenation, so no separator is added between
            // DefaultImagePath and the language code.
            string imgFile = UIHelper.DefaultImagePath() + LangConsts.CurrentLanguage() + "\\login.jpg";
            if (File.Exists(imgFile))
            {
                // Reading the file into a MemoryStream first means the Image does not hold the
                // file open.
                picLogin.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(imgFile)));
            }
        }

        protected override bool CheckInput()
        {
            if (string.IsNullOrEmpty(txtUserID.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.InputLoginUserName);
                UIHelper.SetFocus(txtUserID);
                return false;
            }
            return true;
        }

        protected override bool SaveAddNew()
        {
            // The user name is trimmed but the password is not, so spaces around the password
            // count.
            if (!User.CheckLogin(txtUserID.Text.Trim(), txtPwd.Text))
            {
                //用户不存在时重输用户名，否则重输密码
                if (User.curLoginUser == null)
                {
                    UIHelper.MsgOk(LangConsts.InputLoginUserName);
                    UIHelper.SetFocus(txtUserID);
                }
                else
                {
                    UIHelper.MsgOk(LangConsts.OldPasswordIsNotCorrect);
                    txtPwd.Text = string.Empty;
                    UIHelper.SetFocus(txtPwd);
                }
                return false;
            }
            //记住本次登录
            UIHelper.UpdateConfig("CurLoginUserName", txtUserID.Text.Trim());
            UIHelper.UpdateConfig("CurLoginUserPwd", txtPwd.Text);
            return true;
        }
    }
}
