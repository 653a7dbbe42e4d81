/*
 * Edits one group record in a dialog. When an ID is supplied, FormOnLoad fetches the record
 * through bllGroup and fills the two text boxes; otherwise mGroup stays the empty model created
 * with the form. CheckInput validates both boxes, copies the trimmed text into mGroup and asks
 * bllGroup about duplicates. SaveAddNew and SaveUpdated then write mGroup as it stands, so they
 * rely on CheckInput having copied the input first.
 */
using System;
using System.Windows.Forms;


using CommonLib;


namespace DoorKq.KQ.Schedule
{
    public partial class FGroup : DoorKq.Common.FBaseDialog
    {
        public FGroup()
        {
            InitializeComponent();
        }
        private void InitEditInput()
        {
            // If GetModel found nothing, the boxes are left empty.
            if (mGroup == null) return;


            this.txtgroup_code.Text = mGroup.group_code.ToString();
            this.txtgroup_name.Text = mGroup.group_name.ToString();

        }

        protected override void BindData()
        {

        }

        protected override void FormOnLoad()
        {
            // An empty ID means a new group, so no record is loaded and mGroup keeps its fresh
            // instance.
            if (!string.IsNullOrEmpty(this.ID))
            {
                this.mGroup = bllGroup.GetModel(Encode.ConvertInt(this.ID));
                this.InitEditInput();
            }

            this.BindData();
        }
        protected override bool CheckInput()
        {
            // The base result is kept and returned only once every local check passes. Each failed
            // check shows a message, focuses the box at fault and returns false at once.
            bool retVal = base.CheckInput();

            if (string.IsNullOrEmpty(this.txtgroup_code.Text.Trim()))
            {
                DoorKq.Common.UIHelper.MsgOk(DoorKq.Lang.LangConsts.InputGroupCode);
                DoorKq.Common.UIHelper.SetFocus(txtgroup_code);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtgroup_name.Text.Trim()))
            {
                DoorKq.Common.UIHelper.MsgOk(DoorKq.Lang.LangConsts.InputGroupName);
                DoorKq.Common.UIHelper.SetFocus(txtgroup_name);
                return false;
            }
            // The trimmed values go into mGroup here, before the duplicate checks, so the checks
            // and the later save see the same text.
            this.mGroup.group_code = this.txtgroup_code.Text.Trim();
            this.mGroup.group_name = this.txtgroup_name.Text.Trim();

            if (bllGroup.IsRepeatOfGroupCode(this.mGroup.id, this.mGroup.group_code))
            {
                DoorKq.Common.UIHelper.MsgOk(DoorKq.Lang.LangConsts.GroupCodeIsRepeat);
                DoorKq.Common.UIHelper.SetFocus(txtgroup_code);
                return false;
            }
            if (bllGroup.IsRepeatOfGroupName(this.mGroup.id, this.mGroup.group_name ))
            {
                DoorKq.Common.UIHelper.MsgOk(DoorKq.Lang.LangConsts.GroupNameIsRepeat);
                DoorKq.Common.UIHelper.SetFocus(txtgroup_name);
                return false;
            }
            return retVal;
        }

        protected override bool SaveAddNew()
        {
            bllGroup.Add(this.mGroup);
            return true;
        }

        protected override bool SaveUpdated()
        {
            bllGroup.Update(this.mGroup);
            return true;
        }

        

    }
}
