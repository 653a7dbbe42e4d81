/*
 * Edits one system user in a form based on FBaseEdit. On load, Init binds the permission combo to
 * DictHelper's list and, when ID is non-empty, loads that user through SysUserBLL; otherwise a new
 * sys_users is used. Both save paths copy the panel values into mUser, fill in the type name,
 * apply the admin and type "1" rules, then pass the entity to SysUserBLL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;
using DoorKq.Helper;
using UIHelper = DoorKq.Helper.UIHelper;
using DoorKq.Common;
using HREF;
using HRBLL;

namespace DoorKq.HR
{
    public partial class FSysUserEdit : FBaseEdit
    {
        SysUserBLL bll = new SysUserBLL();    
        sys_users mUser = null;
        IList<KeyValueObj> userPowerTypeList = null;

        public FSysUserEdit()
        { InitializeComponent(); }

        void Init()
        {
            userPowerTypeList = DictHelper.GetUserPowerTypeList();
            // The items are KeyValueObj, so the combo shows Name and its value is ID.
            cbusertypeid.DataSource = userPowerTypeList;
            cbusertypeid.ValueMember = "ID";
            cbusertypeid.DisplayMember = "Name";

            if (!string.IsNullOrEmpty(this.ID))
            {
                // An existing account's id cannot be changed here.
                txtuserid.Enabled = false;
                mUser = bll.GetEntity(this.ID);

                UIHelper.SetCtrlValue(mUser, pnlEdit);
            }
            else
            {
                mUser = new sys_users();
            }
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            this.Init();

        }
        protected override bool CheckInput()
        {
            bool result = base.CheckInput();           

            if (!result) return result;

            // Once the base checks pass, only the password match decides the outcome.
            // Both fields are trimmed, so "abc " and "abc" count as equal.
            result = txtpwd.Text.Trim() == this.txtpwd2.Text.Trim();
            if (!result)
            {
                MessageBox.Show("密码输入不一致!");
            }

            return result;
        }

        void SetEntityValue()
        {
            // If Init has not run, the name lookup is skipped and usertypename keeps its value.
            if (userPowerTypeList == null) return;

            // Looks up by ID; when nothing matches, usertypename is left unchanged.
            var userpowertype = userPowerTypeList.Where(t => t.ID == mUser.usertypeid).FirstOrDefault();
            if (userpowertype != null)
            {
                mUser.usertypename = userpowertype.Name;
            }
        }

        protected override bool SaveUpdated()
        {
            UIHelper.SetEntityValue(mUser, pnlEdit);
            this.SetEntityValue();
            // The order matters: admin is forced to type "1" first, so the next check also clears
            // its stop flag. For example, "admin" with type "2" and isstop true ends up as type
            // "1" with isstop false.
            if (mUser.userid == "admin")
            {
                mUser.usertypeid = "1";
            }
            if (mUser.usertypeid == "1")
            {
                mUser.isstop = false;
               
            }

            return base.ParseResult(bll.UpdateEntity(mUser));
        }

        protected override bool SaveAddNew()
        {
            // Same steps as SaveUpdated, but the entity is inserted instead of updated.
            UIHelper.SetEntityValue(mUser, pnlEdit);
            this.SetEntityValue();
            if (mUser.userid == "admin")
            {
                mUser.usertypeid = "1";
            }
            if (mUser.usertypeid == "1")
            {
                mUser.isstop = false;
               
            }

            return base.ParseResult(bll.InsertEntity(mUser));
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {

        }
    }
}
