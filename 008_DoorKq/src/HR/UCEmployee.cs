/*
 * Maintains employees in a screen that keeps every employee in memory (dtEmp) and shows a filtered
 * copy (dtShow) for either the focused department or a search key. Clicking a department or
 * searching only refilters that copy. ReloadData rebinds departments, refetches all employees and
 * refilters, and it runs after each save, delete and dialog that can change data. Clicking a row
 * loads that employee into the edit panel through OnEdit, and OnAdd clears the panel for a new
 * one; the shared ID and mEmp decide whether a save adds or updates. Device commands take the
 * ticked rows, or else the focused row, and hand them with an operation type to the device
 * selection dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DoorKq.Common;
using DoorKq.Door;
using DoorKq.Lang;
using DoorKq.Sync.BriroVel;

namespace DoorKq.HR
{
    /// <summary>
    /// 员工管理：左边部门树，右边所选部门的员工（可按工号或姓名查询）与编辑栏；
    /// 采集指纹、导入照片、数据同步，把所选员工的指纹、姓名、卡号、密码、管理员权限传到所选设备
    /// </summary>
    public partial class UCEmployee : UCBaseEdit
    {
        BLL.dic_dept bllDept = new BLL.dic_dept();
        BLL.dic_employee bllEmp = new BLL.dic_employee();
        /// <summary>
        /// Employee being edited: OnEdit loads it and SaveUpdated writes the panel back into it, so
        /// its emp_no and the fields the panel does not show are kept.
        /// </summary>
        Model.dic_employee mEmp = new Model.dic_employee();
        /// <summary>
        /// 全部员工（含部门名与登记数），按部门或查询条件筛选后显示在 dtShow
        /// </summary>
        DataTable dtEmp = null;
        /// <summary>
        /// Its rows are copies made from dtEmp, so grid data source indexes refer to this table and
        /// not to dtEmp.
        /// </summary>
        DataTable dtShow = null;
        /// <summary>
        /// 编辑栏中换了照片
        /// </summary>
        bool isPhotoChanged = false;

        public UCEmployee()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // Order matters: the tree options are set before any binding, ReloadData fills the
            // grid before OnAdd reads the focused department, and SetBtnPower runs last on the
            // finished screen.
            InitDeptTree();
            InitGrid(vEmp, true);
            AddDelSaveMenu();
            BindDept();
            ReloadData();
            OnAdd();
            SetBtnPower();
        }

        #region 部门树
        private void InitDeptTree()
        {
            // Turns the department tree into a plain read-only list with no lines, indicator or
            // column menu, so a click only moves the focus.
            tvDept.OptionsView.ShowHorzLines = false;
            tvDept.OptionsView.ShowIndicator = false;
            tvDept.OptionsView.ShowVertLines = false;
            tvDept.OptionsBehavior.Editable = false;
            tvDept.OptionsBehavior.ReadOnly = true;
            tvDept.OptionsMenu.EnableColumnMenu = false;
        }

        /// <summary>
        /// 部门树与编辑栏的部门下拉框（同步后部门可能增加）
        /// </summary>
        private void BindDept()
        {
            // ReloadData reads the focused department before calling this and focuses it again
            // afterwards.
            tvDept.DataSource = bllDept.GetAllList();
            tvDept.ExpandAll();
            // The edit panel's department picker is filled with the same departments.
            UIHelper.BindDeptList(tvEmpDept, string.Empty, true);
        }

        private string GetCurDeptID()
        {
            // With no focused node the key is empty, and ShowEmp then shows only rows whose
            // dept_sn is empty.
            if (tvDept.FocusedNode == null)
                return string.Empty;
            return tvDept.FocusedNode.GetValue("dept_sn").ToString();
        }

        private void tvDept_Click(object sender, EventArgs e)
        {
            // 点部门时清除查询条件，显示该部门的员工
            txtSearch.Text = string.Empty;
            ShowEmp();
            // Resets the edit panel with the newly focused department preselected.
            OnAdd();
        }
        #endregion

        #region 员工列表
        protected override void ReloadData()
        {
            base.ReloadData();
            // 部门可能已在部门管理或同步中增减：重新绑定，仍选原来的部门
            string dept_sn = GetCurDeptID();
            BindDept();
            tvDept.FocusedNode = tvDept.FindNodeByKeyID(dept_sn);
            // Refetched every time so that changes made elsewhere appear; ShowEmp then refilters
            // from this table.
            dtEmp = bllEmp.GetCustomList("");
            ShowEmp();
        }

        /// <summary>
        /// 有查询条件时在全部员工中按工号或姓名查找，否则显示所选部门的员工
        /// </summary>
        private void ShowEmp()
        {
            string key = txtSearch.Text.Trim();
            string dept_sn = GetCurDeptID();
            // With a key, the department is ignored. emp_no must equal the key exactly, while
            // emp_name only has to contain it, case-sensitively. For key "12", emp_no 12 and a
            // name containing "12" match, but emp_no 123 does not.
            IEnumerable<DataRow> rows = dtEmp.AsEnumerable().Where(r => string.IsNullOrEmpty(key)
                ? r["dept_sn"].ToString() == dept_sn
                : r["emp_no"].ToString() == key || r["emp_name"].ToString().Contains(key));
            // CopyToDataTable throws on an empty sequence, so when nothing matches, an empty clone
            // with the same columns is shown instead.
            dtShow = rows.Any() ? rows.CopyToDataTable() : dtEmp.Clone();
            grdEmp.DataSource = dtShow;
        }

        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            ShowEmp();
        }

        protected override string GetCurID()
        {
            string result = base.GetCurID();
            // Uses the data source row index, which still points at the right row when the grid is
            // sorted, and bounds-checks it against dtShow; otherwise the base value is kept.
            if (dtShow != null && vEmp.GetFocusedDataSourceRowIndex() >= 0 && vEmp.GetFocusedDataSourceRowIndex() < dtShow.Rows.Count)
            {
                result = dtShow.Rows[vEmp.GetFocusedDataSourceRowIndex()]["emp_no"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 勾选的员工；没有勾选时为当前行的员工
        /// </summary>
        private IList<Model.dic_employee> GetSelectedEmpList()
        {
            IList<Model.dic_employee> list = new List<Model.dic_employee>();
            // Each selected row handle gives an emp_no read from the grid, and the full record is
            // fetched for it.
            foreach (int row in vEmp.GetSelectedRows())
            {
                list.Add(bllEmp.GetModel(CommonLib.Encode.ConvertInt(vEmp.GetRowCellValue(row, "emp_no"))));
            }
            // Without a multi-selection the focused row is used, so the list is empty only when no
            // row is current.
            if (list.Count == 0 && !string.IsNullOrEmpty(GetCurID()))
            {
                list.Add(bllEmp.GetModel(CommonLib.Encode.ConvertInt(GetCurID())));
            }
            return list;
        }

        private void vEmp_Click(object sender, EventArgs e)
        {
            // 点员工时把他的资料放进编辑栏
            OnEdit();
        }
        #endregion

        #region 新增、编辑、删除
        protected override void OnAdd()
        {
            base.OnAdd();
            tvEmpDept.EditValue = GetCurDeptID();
            // The employee number becomes editable again after OnEdit or a save has locked it.
            txtemp_no.Properties.ReadOnly = false;
            txtemp_no.Text = string.Empty;
            txtemp_name.Text = string.Empty;
            cbsex.SelectedIndex = 0;
            txtcard_no.Text = string.Empty;
            txtpwd.Text = string.Empty;
            UIHelper.BindEmpTypeList(cbemp_macpower, 0);
            txttelephone.Text = string.Empty;
            txtidcardno.Text = string.Empty;
            ckisleave.Checked = false;
            txtremark.Text = string.Empty;
            picPhoto.Image = null;
            // Cleared so that a photo picked for the previous employee is not saved onto the new
            // one.
            isPhotoChanged = false;
            UIHelper.SetFocus(txtemp_no);
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            ID = GetCurID();
            // ID stays empty when no row is focused; the panel is then left as it was.
            if (string.IsNullOrEmpty(ID))
                return;
            mEmp = bllEmp.GetModel(CommonLib.Encode.ConvertInt(ID));
            if (mEmp == null)
                return;
            // 工号是主键，编辑时不可改
            txtemp_no.Properties.ReadOnly = true;
            tvEmpDept.EditValue = mEmp.dept_sn;
            txtemp_no.Text = mEmp.emp_no.ToString();
            txtemp_name.Text = mEmp.emp_name;
            cbsex.Text = mEmp.sex;
            txtcard_no.Text = mEmp.card_no;
            txtpwd.Text = mEmp.pwd;
            UIHelper.BindEmpTypeList(cbemp_macpower, mEmp.emp_macpower);
            txttelephone.Text = mEmp.telephone;
            txtidcardno.Text = mEmp.idcardno;
            ckisleave.Checked = mEmp.isleave;
            dtleavedate.EditValue = mEmp.leavedate;
            txtremark.Text = mEmp.remark;
            // Emptied before loading, so an employee without a stored photo does not show the
            // previous one's image; with the flag false, saving keeps the stored photo.
            picPhoto.Image = null;
            isPhotoChanged = false;
            // 照片存为 photo\工号.jpg（编辑栏、导入照片、数据同步都如此保存）
            UIHelper.LoadEmployeePhoto(picPhoto, mEmp.emp_no.ToString());
        }

        protected override bool CheckInput()
        {
            // The base result is returned only after every check here passes. The first failing
            // check shows its message, focuses its field and stops.
            bool bret = base.CheckInput();
            string emp_no = txtemp_no.Text.Trim();
            int iEmpNo = 0;
            if (string.IsNullOrEmpty(emp_no))
            {
                UIHelper.MsgOk(LangConsts.PleaseImportEmployeeNo);
                UIHelper.SetFocus(txtemp_no);
                return false;
            }
            // Rejects non-numbers and numbers below 1: "abc", "0" and "-5" all fail, while "7"
            // passes.
            if (!int.TryParse(emp_no, out iEmpNo) || iEmpNo <= 0)
            {
                UIHelper.MsgOk(LangConsts.EmpNoMustInt);
                UIHelper.SetFocus(txtemp_no);
                return false;
            }
            // An empty ID means the panel is adding, so only a new number is checked for
            // duplicates.
            if (string.IsNullOrEmpty(ID) && bllEmp.Exists(iEmpNo))
            {
                UIHelper.MsgOk(LangConsts.EmpNoIsRepeat);
                UIHelper.SetFocus(txtemp_no);
                return false;
            }
            if (tvEmpDept.EditValue == null || string.IsNullOrEmpty(tvEmpDept.EditValue.ToString()))
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectDept);
                UIHelper.SetFocus(tvEmpDept);
                return false;
            }
            if (string.IsNullOrEmpty(txtemp_name.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.PleaseInputEmpName);
                UIHelper.SetFocus(txtemp_name);
                return false;
            }
            return bret;
        }

        /// <summary>
        /// 编辑栏的值写入员工，换了照片时保存为 photo\工号.jpg
        /// </summary>
        private void SetModel(Model.dic_employee m)
        {
            m.dept_sn = tvEmpDept.EditValue.ToString();
            m.emp_name = txtemp_name.Text.Trim();
            m.sex = cbsex.Text;
            m.card_no = txtcard_no.Text.Trim();
            m.pwd = txtpwd.Text.Trim();
            // Registration flags follow the fields: an empty card number clears isregcard, and an
            // empty password clears isregpwd.
            m.isregcard = !string.IsNullOrEmpty(m.card_no);
            m.isregpwd = !string.IsNullOrEmpty(m.pwd);
            m.emp_macpower = UIHelper.GetComboxIntValue(cbemp_macpower);
            m.telephone = txttelephone.Text.Trim();
            m.idcardno = txtidcardno.Text.Trim();
            m.isleave = ckisleave.Checked;
            // A leave date is stored as text only for employees marked as having left; otherwise
            // it is empty.
            m.leavedate = ckisleave.Checked ? dtleavedate.DateTime.ToString("yyyy-MM-dd") : string.Empty;
            m.remark = txtremark.Text.Trim();
            m.pycode = CommonLib.PyHelper.GetPyCode(m.emp_name);
            // The photo is written only when a new image was picked. m.emp_no must already be set
            // because it names the file and becomes photopath.
            if (isPhotoChanged && picPhoto.Image != null)
            {
                UIHelper.SaveEmployeePhoto2(picPhoto.Image, m.emp_no.ToString());
                m.photopath = m.emp_no.ToString();
            }
        }

        protected override bool SaveAddNew()
        {
            mEmp = new Model.dic_employee();
            mEmp.emp_no = int.Parse(txtemp_no.Text.Trim());
            // Fields the panel does not edit start as empty strings.
            mEmp.mjtime = mEmp.timegroup = mEmp.shiftid = mEmp.photopath = mEmp.status = string.Empty;
            mEmp.nation = mEmp.birthday = mEmp.address = string.Empty;
            mEmp.createtime = CommonLib.Encode.GetCurDateTime();
            SetModel(mEmp);
            bllEmp.Add(mEmp);
            // Reloads first, because the new employee is not in the grid until dtShow is refilled.
            ReloadData();
            // Setting ID makes a later save of the same panel skip the duplicate check in
            // CheckInput.
            ID = mEmp.emp_no.ToString();
            // 焦点移到新员工，删除等操作作用于他
            vEmp.FocusedRowHandle = vEmp.LocateByValue("emp_no", mEmp.emp_no);
            txtemp_no.Properties.ReadOnly = true;
            return true;
        }

        protected override bool SaveUpdated()
        {
            SetModel(mEmp);
            bllEmp.Update(mEmp);
            ReloadData();
            vEmp.FocusedRowHandle = vEmp.LocateByValue("emp_no", mEmp.emp_no);
            return true;
        }

        protected override void OnDel()
        {
            // Asks before base.OnDel runs, so cancelling leaves everything untouched.
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete))
                return;
            base.OnDel();
            // Deletes each ticked employee, or the focused one when none is ticked, and logs each
            // by number and name.
            foreach (Model.dic_employee m in GetSelectedEmpList())
            {
                // 同时删除该员工的班次、记录、指纹、权限等（见 dic_employee.Delete）与照片
                bllEmp.Delete(m.emp_no);
                UIHelper.DeleteEmpPhoto(m.emp_no);
                UIHelper.AddSysLog(UIHelper.CmdType.CMD_HR_DELETE, m.emp_no + " " + m.emp_name, LangConsts.Success);
            }
            // Reloads and clears the panel so it no longer shows a deleted employee.
            ReloadData();
            OnAdd();
        }

        private void picPhoto_DoubleClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Image (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
                // Cancelling leaves both the image and isPhotoChanged as they were.
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                UIHelper.LoadImageFile(picPhoto, dlg.FileName);
                isPhotoChanged = true;
            }
        }
        #endregion

        #region 指纹、照片、同步
        private void btnCollectFp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Fingerprints are collected for the focused row only, not for ticked rows.
            string id = GetCurID();
            if (string.IsNullOrEmpty(id))
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                return;
            }
            using (FCollectFingerPrint frm = new FCollectFingerPrint())
            {
                frm.EmpNo = id;
                frm.EmpName = bllEmp.GetModel(CommonLib.Encode.ConvertInt(id)).emp_name;
                frm.ShowDialog();
            }
            // 关闭采集窗口时已刷新登记数
            ReloadData();
        }

        private void btnImportPhoto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FImportEmpPhoto frm = new FImportEmpPhoto())
            {
                frm.ShowDialog();
            }
            ReloadData();
        }

        private void btnDataSync_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FDataSync frm = new FDataSync())
            {
                frm.ShowDialog();
            }
            // Sync can add departments and employees, so both the tree and the grid are rebuilt.
            ReloadData();
        }
        #endregion

        #region 设备操作
        /// <summary>
        /// 在 FMacSelect 中选设备，由 FMacProgress 对所选员工执行 macOperType
        /// </summary>
        private void DoMacOper(TMacOperType macOperType)
        {
            IList<Model.dic_employee> list = GetSelectedEmpList();
            // An empty list means no row is ticked or focused.
            if (list.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                return;
            }
            using (FMacSelect frm = new FMacSelect())
            {
                // The dialog receives the employee records and the operation; nothing is reloaded
                // afterwards.
                frm.EmpList = list;
                frm.MacOperType = macOperType;
                frm.ShowDialog();
            }
        }

        private void btnUploadFp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otUploadTemplate);
        }

        private void btnUploadName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otUploadUserName);
        }

        private void btnRegCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otRegisterCard);
        }

        private void btnUploadPwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otUploadPwd);
        }

        private void btnDelFp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otDeleteTemplate);
        }

        private void btnSetManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otUploadManager);
        }

        private void btnClearManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clearing manager rights is the only device operation that asks for confirmation
            // first.
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerForCancelManager))
                return;
            DoMacOper(TMacOperType.otClearManager);
        }
        #endregion
    }
}
