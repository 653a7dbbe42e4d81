/*
 * Edits one shift definition and one attendance rule, both keyed by sysid "1", on a single screen.
 * FormOnLoad fetches both entities, copies their fields into the gpShift and gpRule control
 * groups, and sets the two-or-four-swipe radio from the rule. The radio buttons show or hide the
 * second shift row. The save overrides copy the controls back into the entities; mShiftExists
 * decides insert or update for the shift, and the override that runs decides it for the rule.
 */
using System;
using System.Windows.Forms;

using DoorKq.Helper;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using KqEF;

namespace DoorKq.KQ
{
    public partial class UCShiftDef : DoorKq.Common.UCBaseEdit
    {
        private KqBLL.ShiftDefBLL bll = new KqBLL.ShiftDefBLL();
        private KqBLL.RuleBLL bllRule = new KqBLL.RuleBLL();

        private kq_shift_def mShiftDef = new kq_shift_def();
        private kq_rule mRule = new kq_rule();
        /// <summary>
        /// True once a shift row with sysid "1" is known to be stored. Both save overrides read it
        /// to choose update over insert, and set it after a successful insert so later saves
        /// update.
        /// </summary>
        private bool mShiftExists = false;

        public UCShiftDef()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            mShiftDef = bll.GetEntity("1");
            mShiftExists = mShiftDef != null;
            mRule = bllRule.GetEntity("1");

            if (mShiftDef == null)
            {
                ID = string.Empty;
                mShiftDef = new kq_shift_def();
                mShiftDef.sysid = "1";
                rbTwo.Checked = true;
                pnlTwo.Visible = false;
            }
            else
            {
                ID = "1";

                if (mShiftDef != null)
                {
                    UIHelper.SetCtrlValue<kq_shift_def>(mShiftDef, gpShift);
                }
            }

            // This branch runs after the shift branch and overwrites ID, so the final ID is "1"
            // only when the rule exists, whatever the shift lookup found.
            if (mRule == null)
            {
                ID = string.Empty;
                mRule = new kq_rule();
                mRule.sysid = "1";
            }
            else
            {
                ID = "1";

                if (mRule != null)
                {

                    UIHelper.SetCtrlValue<kq_rule>(mRule, gpRule);

                    // Any stored value other than 2 selects the four-swipe layout with the second
                    // row shown.
                    if (mRule.day_swipe_times == 2)
                    {
                        rbTwo.Checked = true;
                        pnlTwo.Visible = false;
                    }
                    else
                    {
                        rbFour.Checked = true;
                        pnlTwo.Visible = true;
                    }
                }
            }

            

            base.FormOnLoad();
            base.SaveMenu();

            rbTwo.Click += new EventHandler(OnRadioButtonClick);
            rbFour.Click += new EventHandler(OnRadioButtonClick);
        }

        private void OnRadioButtonClick(object sender, EventArgs e)
        {
            if (sender is RadioButton)
            {
                // Buttons are told apart by Name, so renaming rbTwo would send its clicks to the
                // four-swipe branch.
                if (((RadioButton)sender).Name.Equals("rbTwo"))
                {
                    rbTwo.Checked = true;
                    pnlTwo.Visible = false;
                }
                else
                {
                    rbFour.Checked = true;
                    pnlTwo.Visible = true;
                }
            }
        }

        protected override bool SaveUpdated()
        {
            bool b = true;

            UIHelper.SetEntityValue<kq_shift_def>(mShiftDef, gpShift);
            if (mShiftExists)
                b = UIHelper.ParseResult(bll.UpdateEntity(mShiftDef));
            else
                b = mShiftExists = UIHelper.ParseResult(bll.InsertEntity(mShiftDef));

            UIHelper.SetEntityValue<kq_rule>(mRule, gpRule);
            // If neither radio is checked, day_swipe_times keeps the value it already had.
            if (rbTwo.Checked)
            {
                mRule.day_swipe_times = 2;
            }
            else if(rbFour.Checked)
            {
                mRule.day_swipe_times = 4;
            }

            // The method's result combines the rule save's result with the shift save's result.
            b = UIHelper.ParseResult(bllRule.UpdateEntity(mRule)) && b;

            return b;
        }

        protected override bool SaveAddNew()
        {
            bool b = true;

            UIHelper.SetEntityValue<kq_shift_def>(mShiftDef, gpShift);
            if (mShiftExists)
                b = UIHelper.ParseResult(bll.UpdateEntity(mShiftDef));
            else
                b = mShiftExists = UIHelper.ParseResult(bll.InsertEntity(mShiftDef));

            UIHelper.SetEntityValue<kq_rule>(mRule, gpRule);
            if (rbTwo.Checked)
            {
                mRule.day_swipe_times = 2;
            }
            else if (rbFour.Checked)
            {
                mRule.day_swipe_times = 4;
            }

            // The insert is called before "&& b" is checked, so it runs even when the shift save
            // failed; the result is true only if both saves succeeded.
            b = UIHelper.ParseResult(bllRule.InsertEntity(mRule)) && b;

            return b;
        }
    }
}
