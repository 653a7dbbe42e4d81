/*
 * Edits one employee record. On load it either creates a new entity with a generated key or
 * fetches the one for ID, then copies its fields into the controls under pnlEdit and restores the
 * photo and the sex radio buttons. Saving copies the control values back into that same entity,
 * maps the radio buttons to "m" or "f", and passes it to the business layer for insert or update.
 * ParseResult turns the outcome into the returned bool. The photo buttons keep the hidden path box
 * and the preview in step, and the fingerprint button opens a capture dialog only once a number
 * and a name are filled in.
 */
using System;
using System.Windows.Forms;

using CommonLib;
using DoorKq.Common;
using DoorKq.Helper;
using UIHelper = DoorKq.Helper.UIHelper;
using HRBLL;
using HREF;


namespace DoorKq.HR
{
    public partial class FEmployeeEdit : FBaseEdit
    {
        DicEmployeeBLL bll = new DicEmployeeBLL();
        /// <summary>
        /// Set in FormOnLoad and reused by both save methods; it stays null when GetEntity returns
        /// null for ID.
        /// </summary>
        dic_employee mEmployee = null;

        public FEmployeeEdit()
        {
            InitializeComponent();
        }
        private void Init()
        {
            // Defaults apply only to a new record: the card validity runs from ten years before
            // now up to now, and attendance and male are preselected.
            if (string.IsNullOrEmpty(ID))
            {
                dtcard_begindate.Value = DateTime.Now.AddYears(-10);
                dtcard_enddate.Value = DateTime.Now;

                dtbirthdate.Value = DateTime.Now;
                dtenterdate.Value = DateTime.Now;
                
                ckisKq.Checked = true;
                rbmale.Checked = true;

            }
        
            DictHelper.LoadNation(cbnation, cbnation.Text);
            DictHelper.LoadBirthPlace(cbbirthplace, cbbirthplace.Text);
            DictHelper.LoadEducation(cbeducation, cbeducation.Text);

        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();

            if (string.IsNullOrEmpty(ID))
            {
                mEmployee = new dic_employee();
                mEmployee.emp_sid = Utils.GetKeyID();

                // A new record loads the department tree with no selection; an existing one passes
                // its dept_sn instead.
                DictHelper.LoadDept(cbtvdept_sn.AdvTree, null, false);

                rbmale.Checked = true;
            }
            else
            {

                mEmployee = bll.GetEntity(ID);
                if (mEmployee != null)
                {
                    DictHelper.LoadDept(cbtvdept_sn.AdvTree, mEmployee.dept_sn, false);

                    UIHelper.SetCtrlValue<dic_employee>(mEmployee, pnlEdit);

                    if (!string.IsNullOrEmpty(mEmployee.img_path))
                    {
                        // The photo is loaded only if the stored path still exists on disk, so a
                        // moved file just leaves the preview empty.
                        if (System.IO.File.Exists(mEmployee.img_path))
                        {
                            this.rimg.Image = new System.Drawing.Bitmap(mEmployee.img_path);
                        }

                    }

                    // Any value other than "m", null included, shows as female.
                    if (mEmployee.sex != null && mEmployee.sex.Equals("m"))
                    {
                        rbmale.Checked = true;
                    }
                    else
                    {
                        rbfemale.Checked = true;
                    }
                }

            }

            // Init runs last, so for a new record its defaults win over anything set above. For an
            // existing record, the nation, birthplace and education lists are filled after the
            // entity values were copied into the controls, and keep the values shown.
            Init();


        }

        protected override bool SaveUpdated()
        {

            UIHelper.SetEntityValue<dic_employee>(mEmployee, pnlEdit);
            // Sex is assigned after the bulk copy, so the radio buttons decide it whatever the
            // copy set.
            if (rbmale.Checked)
            {
                mEmployee.sex = "m";
            }
            else
            {
                mEmployee.sex = "f";
            }
            return ParseResult(bll.UpdateEntity(mEmployee));

        }

        protected override bool SaveAddNew()
        {

            UIHelper.SetEntityValue<dic_employee>(mEmployee, pnlEdit);

            // Only new records get status "y"; an update keeps the status that was loaded.
            mEmployee.status = "y";

            if (rbmale.Checked)
            {
                mEmployee.sex = "m";
            }
            else
            {
                mEmployee.sex = "f";
            }

            return ParseResult(bll.InsertEntity(mEmployee));
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The hidden box keeps the chosen path next to the preview image.
                this.txtimg_path.Text = this.dlgOpen.FileName;
                this.rimg.Image = new System.Drawing.Bitmap(dlgOpen.FileName);

            }
            dlgOpen.Dispose();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing both the path and the image keeps them consistent.
            this.txtimg_path.Clear();
            this.rimg.Image = null;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Number and name are checked after trimming, but the untrimmed text is what the
            // dialog receives.
            if(string.IsNullOrEmpty(this.txtemp_no.Text.Trim()))
            {
                MessageBox.Show("请输入工号！");
            
            }
            else if(string.IsNullOrEmpty(this.txtemp_name.Text.Trim()))
            {
                MessageBox.Show("请输入姓名！");
               
            }
            else 
            {
            
            
                Door.FReadFinger f = new Door.FReadFinger();
                try
                {
                    f.EmpNo = txtemp_no.Text;
                    f.EmpName = txtemp_name.Text;
                    

                    f.ShowDialog();
                }
                finally { f.Dispose(); }
            }
        }

    }
}
