/*
 * Dialog for adding or editing a login user record. base.ID decides the mode: when it is empty the
 * form adds a new user, otherwise it edits the user with that ID. FormOnLoad loads the stored
 * record before BindData fills the role list, so the user's current role can be preselected.
 * CheckInput validates the inputs and copies them into the shared mUser model. SaveAddNew and
 * SaveUpdated then write that model through bllUser, so they depend on CheckInput having filled it
 * first.
 */
namespace DoorKq.SYS
{
    using BLL;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using CommonLib;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DoorKq.Common;
    using DoorKq.Lang;
    using Model;
    using System.Collections.Generic;

    public class FUserEdit : FBaseDialog
    {
        private BLL.sys_role bllRole = new BLL.sys_role();
        private BLL.sys_users bllUser = new BLL.sys_users();
        private ComboBoxEdit cbRole;
        private IContainer components = null;
        /// <summary>
        /// In edit mode FormOnLoad replaces this with the stored record, and CheckInput overwrites
        /// its editable fields before it is saved.
        /// </summary>
        private Model.sys_users mUser = new Model.sys_users();
        /// <summary>
        /// Filled by BindData with every role returned by the role BLL.
        /// </summary>
        private IList<Model.sys_role> roleList = null;
        private TextEdit txtremark;
        private RadioGroup rgstatus;
        private TextEdit txtuserid;
        private LabelControl labelControl1;
        private TextEdit txtpwd;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private Model.sys_role mRole = new Model.sys_role();

        public FUserEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns false at the first input that fails, and mUser is left unchanged in that case.
        /// Once both checks pass, mUser is filled even if the base check returned false, and the
        /// base result is returned.
        /// </summary>
        protected override bool CheckInput()
        {
            bool flag = base.CheckInput();
            if (string.IsNullOrEmpty(this.txtuserid.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.InputLoginUserName);
                UIHelper.SetFocus(this.txtuserid);
                return false;
            }
            // A role item whose Value is empty is treated the same as having no role selected.
            if ((this.cbRole.SelectedItem == null) || ((this.cbRole.SelectedItem != null) && string.IsNullOrEmpty((this.cbRole.SelectedItem as ComboxData).Value)))
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectRole);
                UIHelper.SetFocus(this.cbRole);
                return false;
            }
            this.mUser.userid = this.txtuserid.Text.Trim();
            this.mUser.pwd = this.txtpwd.Text.Trim();
            // The status radio group's EditValue is turned into the isstop flag.
            this.mUser.isstop = Encode.ConvertBoolean(this.rgstatus.EditValue);
            this.mUser.roleid = (this.cbRole.SelectedItem as ComboxData).Value;
            this.mUser.remark = this.txtremark.Text.Trim();
            // Only new users get a creation time (24-hour format with seconds) and an empty
            // last-login time. Edits keep the values loaded from the stored record.
            if (string.IsNullOrEmpty(base.ID))
            {
                this.mUser.createtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                this.mUser.lastlogintime = "";
            }
            return flag;
        }

        protected override void FormOnLoad()
        {
            // The record must be loaded before BindData runs so that the role matching in BindData
            // compares against the stored roleid.
            if (!string.IsNullOrEmpty(base.ID))
            {
                this.mUser = this.bllUser.GetModel(base.ID);
                this.InitEditInput();
            }
            this.BindData();
        }

        protected override void BindData()
        {
            this.roleList = bllRole.GetModelList("");
            this.cbRole.Properties.Items.Clear();
            // Each role adds exactly one item, so num equals the position of the current role in
            // the combo box.
            int num = 0;
            foreach (Model.sys_role role in roleList)
            {
                // The admin role is shown under the localized SuperManager text, but its value is
                // still the roleid.
                if (role.roleid == "admin")
                {
                    this.cbRole.Properties.Items.Add(new ComboxData(role.roleid, UIHelper.GetResValue("SuperManager")));
                }
                else
                {
                    this.cbRole.Properties.Items.Add(new ComboxData(role.roleid, role.rolename));
                }
                if (role.roleid == this.mUser.roleid)
                {
                    this.cbRole.SelectedIndex = num;
                }
                num++;
            }
        }

        private void FUserEdit_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The user ID is locked while editing. The status radio group is set to index 1 only when
        /// isstop is true, and to index 0 for any other value.
        /// </summary>
        private void InitEditInput()
        {
            if (this.mUser != null)
            {
                this.txtuserid.Text = this.mUser.userid;
                this.txtuserid.Enabled = false;
                this.txtpwd.Text = this.mUser.pwd;
                this.txtremark.Text = this.mUser.remark;
                if (this.mUser.isstop == true)
                {
                    this.rgstatus.SelectedIndex = 1;
                }
                else
                {
                    this.rgstatus.SelectedIndex = 0;
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DoorKq.SYS.FUserEdit));
            this.txtuserid = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.txtpwd = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.txtremark = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.rgstatus = new RadioGroup();
            this.cbRole = new ComboBoxEdit();
            this.pnlBottom.BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.BeginInit();
            this.pnlRight.SuspendLayout();
            this.txtuserid.Properties.BeginInit();
            this.txtpwd.Properties.BeginInit();
            this.txtremark.Properties.BeginInit();
            this.rgstatus.Properties.BeginInit();
            this.cbRole.Properties.BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(this.pnlBottom, "pnlBottom");
            manager.ApplyResources(this.pnlRight, "pnlRight");
            manager.ApplyResources(this.txtuserid, "txtuserid");
            this.txtuserid.Name = "txtuserid";
            this.txtuserid.KeyPress += new KeyPressEventHandler(this.txtuserid_KeyPress);
            manager.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            manager.ApplyResources(this.txtpwd, "txtpwd");
            this.txtpwd.Name = "txtpwd";
            manager.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            manager.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            manager.ApplyResources(this.txtremark, "txtremark");
            this.txtremark.Name = "txtremark";
            manager.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            manager.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            manager.ApplyResources(this.rgstatus, "rgstatus");
            this.rgstatus.Name = "rgstatus";
            this.rgstatus.Properties.Columns = 2;
            this.rgstatus.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(manager.GetObject("rgstatus.Properties.Items"), manager.GetString("rgstatus.Properties.Items1")), new RadioGroupItem(manager.GetObject("rgstatus.Properties.Items2"), manager.GetString("rgstatus.Properties.Items3")) });
            manager.ApplyResources(this.cbRole, "cbRole");
            this.cbRole.Name = "cbRole";
            this.cbRole.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines) manager.GetObject("cbRole.Properties.Buttons")) });
            this.cbRole.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            manager.ApplyResources(this, "$this");
            base.Controls.Add(this.cbRole);
            base.Controls.Add(this.rgstatus);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.txtremark);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.txtpwd);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.txtuserid);
            base.Controls.Add(this.labelControl1);
            base.Name = "FUserEdit";
            base.Load += new EventHandler(this.FUserEdit_Load);
            base.Controls.SetChildIndex(this.pnlBottom, 0);
            base.Controls.SetChildIndex(this.labelControl1, 0);
            base.Controls.SetChildIndex(this.txtuserid, 0);
            base.Controls.SetChildIndex(this.labelControl2, 0);
            base.Controls.SetChildIndex(this.txtpwd, 0);
            base.Controls.SetChildIndex(this.labelControl3, 0);
            base.Controls.SetChildIndex(this.labelControl4, 0);
            base.Controls.SetChildIndex(this.txtremark, 0);
            base.Controls.SetChildIndex(this.labelControl5, 0);
            base.Controls.SetChildIndex(this.rgstatus, 0);
            base.Controls.SetChildIndex(this.cbRole, 0);
            this.pnlBottom.EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.EndInit();
            this.pnlRight.ResumeLayout(false);
            this.txtuserid.Properties.EndInit();
            this.txtpwd.Properties.EndInit();
            this.txtremark.Properties.EndInit();
            this.rgstatus.Properties.EndInit();
            this.cbRole.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the mUser model that CheckInput filled, and reports success whatever Add does.
        /// </summary>
        protected override bool SaveAddNew()
        {
            this.bllUser.Add(this.mUser);
            return true;
        }

        protected override bool SaveUpdated()
        {
            this.bllUser.Update(this.mUser);
            return true;
        }

        private void txtuserid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only backspace, digits and letters through. char.IsLetter also accepts letters
            // outside ASCII.
            if (((e.KeyChar != '\b') && !char.IsDigit(e.KeyChar)) && !char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
