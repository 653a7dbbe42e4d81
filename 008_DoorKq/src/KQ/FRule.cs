/*
 * Loads one rule record into a dialog, lets the user edit it, and writes it back through the
 * business layer. FormOnLoad fetches the model by ID and fills the controls via InitEditInput.
 * CheckInput validates the name and copies every control back into the shared mRule. SaveAddNew
 * and SaveUpdated then pass mRule on as it stands. Each xq value is a two-character string: its
 * leading digit followed by a code for its pair of check boxes.
 */
using System;
using DoorKq.Lang;
using CommonLib;
using DoorKq.Common;
using DevExpress.XtraEditors;
namespace DoorKq.KQ
{
    public partial class FRule : FBaseDialog
    {
        private BLL.kq_rule bllRule = new BLL.kq_rule();

        /// <summary>
        /// Shared model for load, input and save. It starts as a new instance so that adding works
        /// without an ID, and FormOnLoad replaces it when an ID is given.
        /// </summary>
        private Model.kq_rule mRule = new Model.kq_rule();

        public FRule()
        {
            InitializeComponent();
        }

         

        private void InitEditInput()
        {
            if (mRule == null)
                return;
            txtrulename.Text =  mRule.rulename.ToString();
            selatelimit.EditValue = mRule.latelimit;
            seearlylimit.EditValue = mRule.earlylimit;
            selatekglimit.EditValue = mRule.latekglimit;
            checkEdit1.Checked = mRule.isCdzcAsCq;
            dtBefore.EditValue = mRule.nextDateTime;
            seMinHours.EditValue = mRule.minHours;
            seotlimit.EditValue = mRule.otlimit;

            SetCheckBox(ckxq11, ckxq12, mRule.xq1);
            SetCheckBox(ckxq21, ckxq22, mRule.xq2);
            SetCheckBox(ckxq31, ckxq32, mRule.xq3);
            SetCheckBox(ckxq41, ckxq42, mRule.xq4);
            SetCheckBox(ckxq51, ckxq52, mRule.xq5);
            SetCheckBox(ckxq61, ckxq62, mRule.xq6);
            SetCheckBox(ckxq71, ckxq72, mRule.xq7);          
        }

        /// <summary>
        /// Only the code after the first character matters. "1" checks only ck1, "2" only ck2, "3"
        /// both, and anything else clears both. For example, "53" checks both boxes, while "5"
        /// leaves an empty code and clears them.
        /// </summary>
        private void SetCheckBox(CheckEdit ck1, CheckEdit ck2, string value)
        {
            if (value.Substring(1)=="1")
            {
                ck1.Checked = true;
                ck2.Checked = false;
                return;
            }
            if (value.Substring(1) == "2")
            {
                ck1.Checked = false;
                ck2.Checked = true;
                return;
            }
            if (value.Substring(1) == "3")
            {
                ck1.Checked = true;
                ck2.Checked = true;
                return;
            }
            ck1.Checked = false;
            ck2.Checked = false;

        }

        protected override void BindData()
        {
          
        }

        protected override void FormOnLoad()
        {
            // An empty ID means a new rule, so the controls keep their designer defaults.
            if (!string.IsNullOrEmpty(ID))
            {
                mRule = bllRule.GetModel(CommonLib.Encode.ConvertInt(ID));
                InitEditInput();
                
                // Rule 1 keeps a fixed name read from resources, and the user cannot edit it.
                if(mRule.ruleid == 1)
                {
                    txtrulename.Enabled = false;
                    txtrulename.Text = UIHelper.GetResValue("DefaultRuleName");
                }
            }
            BindData();
        }
         

        /// <summary>
        /// A blank trimmed name always returns false before anything is copied. Otherwise mRule is
        /// filled from the controls even when the base check failed, and the base result is
        /// returned.
        /// </summary>
        protected override bool CheckInput()
        {
            bool isok = base.CheckInput();
            if (string.IsNullOrEmpty(txtrulename.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.InputRuleName);
                UIHelper.SetFocus(txtrulename);
                return false;
            }
            mRule.rulename = txtrulename.Text.Trim();
            mRule.latelimit =  Encode.ConvertInt( selatelimit.EditValue);
            mRule.earlylimit = Encode.ConvertInt(seearlylimit.EditValue);
            mRule.latekglimit = Encode.ConvertInt(selatekglimit.EditValue);
            mRule.minHours = Encode.ConvertDouble(  seMinHours.EditValue );
            // Stores the editor's displayed text rather than its EditValue.
            mRule.nextDateTime = dtBefore.Text.Trim();
            mRule.otlimit = Encode.ConvertInt(seotlimit.EditValue);
            mRule.isCdzcAsCq = checkEdit1.Checked;
            mRule.xq1 = "1"+ GetCheckBoxValue (ckxq11,ckxq12);
            mRule.xq2 = "2"+ GetCheckBoxValue(ckxq21, ckxq22);
            mRule.xq3 = "3" + GetCheckBoxValue(ckxq31, ckxq32);
            mRule.xq4 = "4" + GetCheckBoxValue(ckxq41, ckxq42);
            mRule.xq5 = "5" + GetCheckBoxValue(ckxq51, ckxq52);
            mRule.xq6 = "6" + GetCheckBoxValue(ckxq61, ckxq62);
            mRule.xq7 = "7" + GetCheckBoxValue(ckxq71, ckxq72);
            return isok;
        }

        /// <summary>
        /// Inverse of SetCheckBox. With both xq5 boxes checked, CheckInput stores "5" + "3" = "53".
        /// </summary>
        private string GetCheckBoxValue(CheckEdit ck1, CheckEdit ck2)
        {
            if (ck1.Checked && ck2.Checked)
                return "3";
            if (ck1.Checked)
                return "1";
            if (ck2.Checked)
                return "2";

            return "0";
        }
         
        
        protected override bool SaveAddNew()
        {
            // The new ID is one past the current maximum; if the largest ID is 4, the rule gets 5.
            mRule.ruleid = bllRule.GetMaxID() + 1;
            bllRule.Add(mRule);
            return true;
        }

        protected override bool SaveUpdated()
        {
            bllRule.Update(mRule);
            return true;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void labelControl8_Click(object sender, EventArgs e)
        {

        }

        private void labelControl7_Click(object sender, EventArgs e)
        {

        }

        private void labelControl18_Click(object sender, EventArgs e)
        {

        }

        private void labelControl8_Click_1(object sender, EventArgs e)
        {

        }
    }
}
