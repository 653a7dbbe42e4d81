/*
 * Maintains shift records, each made of a head row and up to four section rows. The grid on the
 * left lists every head row. Clicking a row calls OnEdit, which loads the head fields and the
 * stored sections into the parallel control arrays, where index i is section i + 1. Saving writes
 * the head, through Add with a newly issued shiftid or through Update. SaveDetails then deletes
 * all of the shift's section rows and re-adds one row per checked section. Deleting removes the
 * section rows before the head, then reloads the grid and returns the panel to a blank add state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using BLL;
using Model;

using DoorKq.Common;
using DoorKq.Lang;
using CommonLib;

namespace DoorKq.KQ
{
    /// <summary>
    /// 班次设置：左侧班次列表，右侧班次及其四个时段的编辑面板
    /// </summary>
    public partial class UCShift : UCBaseEdit
    {
        private BLL.kq_shift_head bllHead = new BLL.kq_shift_head();
        private BLL.kq_shift_detail bllDetail = new BLL.kq_shift_detail();
        /// <summary>
        /// Holds the head record being edited: OnAdd replaces it with an empty one and OnEdit with
        /// the loaded one, and SetHead and SaveDetails read and write its fields.
        /// </summary>
        private Model.kq_shift_head mHead = new Model.kq_shift_head();
        /// <summary>
        /// Holds the rows bound to the grid, refreshed by ReloadData; GetCurID indexes it by the
        /// focused data-source row, so it must stay the grid's DataSource.
        /// </summary>
        private DataTable dt = null;

        #region 时段控件（下标 0 至 3 为第一至第四时段）
        /// <summary>
        /// Each array holds the same-numbered designer control of each of the four sections, so
        /// OnEdit, CheckInput and SaveDetails can loop over sections by index instead of naming
        /// every control.
        /// </summary>
        private CheckEdit[] ckSec;
        private TimeEdit[] teIn;
        private TimeEdit[] teOut;
        private CheckEdit[] ckClockIn;
        private CheckEdit[] ckClockOut;
        private CheckEdit[] ckCalcLate;
        private CheckEdit[] ckCalcEarly;
        private CheckEdit[] ckCalKg;
        private CheckEdit[] ckSbOvernight;
        private CheckEdit[] ckXbOvernight;
        private SpinEdit[] seRestTime;
        #endregion

        public UCShift()
        {
            InitializeComponent();

            // The arrays are built after InitializeComponent because the designer creates the
            // controls they reference.
            ckSec = new CheckEdit[] { ckSec1, ckSec2, ckSec3, ckSec4 };
            teIn = new TimeEdit[] { tein1, tein2, tein3, tein4 };
            teOut = new TimeEdit[] { teout1, teout2, teout3, teout4 };
            ckClockIn = new CheckEdit[] { ckclockin1, ckclockin2, ckclockin3, ckclockin4 };
            ckClockOut = new CheckEdit[] { ckclockout1, ckclockout2, ckclockout3, ckclockout4 };
            ckCalcLate = new CheckEdit[] { ckcalclate1, ckcalclate2, ckcalclate3, ckcalclate4 };
            ckCalcEarly = new CheckEdit[] { ckcalcearly1, ckcalcearly2, ckcalcearly3, ckcalcearly4 };
            ckCalKg = new CheckEdit[] { ckcalkg1, ckcalkg2, ckcalkg3, ckcalkg4 };
            ckSbOvernight = new CheckEdit[] { cksbovernight1, cksbovernight2, cksbovernight3, cksbovernight4 };
            ckXbOvernight = new CheckEdit[] { ckxbovernight1, ckxbovernight2, ckxbovernight3, ckxbovernight4 };
            seRestTime = new SpinEdit[] { serestime1, serestime2, serestime3, serestime4 };
        }

        /// <summary>
        /// ReloadData fills the grid before OnAdd, so the form opens with the list shown and a
        /// blank panel until a row is clicked.
        /// </summary>
        protected override void FormOnLoad()
        {
            base.FormOnLoad();

            InitGrid(vShift, false);

            AddDelSaveMenu();
            HideSearch();
            ReloadData();
            OnAdd();
            SetBtnPower();
        }

        protected override void ReloadData()
        {
            base.ReloadData();

            dt = bllHead.GetAllList();
            grdShift.DataSource = dt;
        }

        /// <summary>
        /// Keeps the base value when the grid is empty or the focused index is out of range;
        /// otherwise reads shiftid from dt at the data-source index, so a sorted grid view still
        /// maps to the right row.
        /// </summary>
        protected override string GetCurID()
        {
            string tmpId = base.GetCurID();

            if (dt != null && dt.Rows.Count > 0)
            {
                if (vShift.GetFocusedDataSourceRowIndex() >= 0 && vShift.GetFocusedDataSourceRowIndex() < dt.Rows.Count)
                {
                    tmpId = dt.Rows[vShift.GetFocusedDataSourceRowIndex()]["shiftid"].ToString();
                }
            }

            return tmpId;
        }

        #region 删除
        /// <summary>
        /// Confirmation comes first; declining stops before base.OnDel, and an empty current id
        /// stops right after it, with nothing deleted.
        /// </summary>
        protected override void OnDel()
        {
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete)) return;
            base.OnDel();

            string id = GetCurID();
            if (string.IsNullOrEmpty(id))
                return;
            //先删除班次的时段
            DeleteDetails(id);
            bllHead.Delete(id);

            ReloadData();
            OnAdd();
        }

        /// <summary>
        /// Removes section rows one at a time by the pair (shiftid, secid); a shift with no stored
        /// sections deletes nothing.
        /// </summary>
        private void DeleteDetails(string shiftid)
        {
            foreach (Model.kq_shift_detail m in bllDetail.DataTableToList(bllDetail.GetListByShiftID(shiftid)))
            {
                bllDetail.Delete(m.shiftid, m.secid);
            }
        }
        #endregion

        /// <summary>
        /// 清空时段：不选用，时间为 00:00，要上下班签到并计算迟到、早退、旷工
        /// </summary>
        private void ClearSections()
        {
            for (int i = 0; i < 4; i++)
            {
                ckSec[i].Checked = false;
                // Both times are reset to the same text, and CheckInput rejects a checked section
                // whose in and out texts are equal, so a newly checked section needs its times
                // changed.
                teIn[i].EditValue = "00:00";
                teOut[i].EditValue = "00:00";
                ckClockIn[i].Checked = true;
                ckClockOut[i].Checked = true;
                ckCalcLate[i].Checked = true;
                ckCalcEarly[i].Checked = true;
                ckCalKg[i].Checked = true;
                ckSbOvernight[i].Checked = false;
                ckXbOvernight[i].Checked = false;
                seRestTime[i].EditValue = 0;
            }
        }

        /// <summary>
        /// Resets the head fields and all four sections to their defaults, then focuses the name
        /// box for entry.
        /// </summary>
        protected override void OnAdd()
        {
            base.OnAdd();
            mHead = new Model.kq_shift_head();
            txtname.Text = string.Empty;
            txtcontent.Text = string.Empty;
            seotlimit.EditValue = 0;
            ClearSections();
            UIHelper.SetFocus(txtname);
        }

        /// <summary>
        /// Leaves the panel as it was when no row is focused or the stored record cannot be found.
        /// </summary>
        protected override void OnEdit()
        {
            base.OnEdit();
            ID = GetCurID();
            if (string.IsNullOrEmpty(ID))
                return;
            mHead = bllHead.GetModel(ID);
            if (mHead == null)
                return;
            txtname.Text = mHead.name;
            txtcontent.Text = mHead.content;
            seotlimit.EditValue = mHead.otlimit;

            // Sections are cleared first, so a section with no stored row appears unchecked with
            // default values rather than keeping the previous shift's settings.
            ClearSections();
            foreach (Model.kq_shift_detail m in bllDetail.DataTableToList(bllDetail.GetListByShiftID(ID)))
            {
                // 时段号 1 至 4 对应第一至第四时段
                int i = Encode.ConvertInt(m.secid) - 1;
                // Example: secid "3" gives i = 2, the third section, while "5" gives 4 and that
                // row is skipped.
                if (i < 0 || i > 3)
                    continue;
                ckSec[i].Checked = true;
                teIn[i].EditValue = m.intime;
                teOut[i].EditValue = m.outtime;
                ckClockIn[i].Checked = m.isclockin;
                ckClockOut[i].Checked = m.isclockout;
                ckCalcLate[i].Checked = m.iscalclate;
                ckCalcEarly[i].Checked = m.iscalcearly;
                ckCalKg[i].Checked = m.iscalkg;
                ckSbOvernight[i].Checked = m.issbovernight;
                ckXbOvernight[i].Checked = m.isxbovernight;
                // restime is stored as text and converted back to a number for the spin editor.
                seRestTime[i].EditValue = Encode.ConvertInt(m.restime);
            }
        }

        protected override bool CheckInput()
        {
            bool bret = base.CheckInput();
            if (string.IsNullOrEmpty(txtname.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.InputShiftName);
                UIHelper.SetFocus(txtname);
                return false;
            }

            // msgs[i] is the prompt shown when section i + 1 fails its check.
            string[] msgs = { LangConsts.SelectFirstSection, LangConsts.SelectSecondSection, LangConsts.SelectThirdSection, LangConsts.SelectFourthSection };
            for (int i = 0; i < 4; i++)
            {
                // 时段依次选用：第一时段必选，后面的时段选用时前面的也要选用；选用的时段要有上下班时间
                bool laterChecked = false;
                for (int j = i + 1; j < 4; j++)
                {
                    laterChecked |= ckSec[j].Checked;
                }
                // Example: with sections 1 and 3 checked and 2 unchecked, at i = 1 laterChecked is
                // true and ckSec[1] is unchecked, so the second-section prompt appears. An
                // unchecked section 1 always fails because i == 0, and so does any checked section
                // whose in and out texts match, such as 00:00 and 00:00.
                if ((!ckSec[i].Checked && (i == 0 || laterChecked)) || (ckSec[i].Checked && teIn[i].Text == teOut[i].Text))
                {
                    UIHelper.MsgOk(msgs[i]);
                    UIHelper.SetFocus(ckSec[i]);
                    return false;
                }
            }
            return bret;
        }

        /// <summary>
        /// Copies the trimmed name and content and the numeric otlimit into mHead; shiftid is not
        /// touched, so SaveAddNew assigns it before calling this.
        /// </summary>
        private void SetHead()
        {
            mHead.name = txtname.Text.Trim();
            mHead.content = txtcontent.Text.Trim();
            mHead.otlimit = Encode.ConvertInt(seotlimit.EditValue);
        }

        /// <summary>
        /// 班次的时段按选用的重新保存
        /// </summary>
        private void SaveDetails()
        {
            // Replacing rows instead of updating them means an unchecked section loses its stored
            // row, and each checked section is written with secid equal to its position (1 to 4).
            DeleteDetails(mHead.shiftid);
            for (int i = 0; i < 4; i++)
            {
                if (!ckSec[i].Checked)
                    continue;
                Model.kq_shift_detail m = new Model.kq_shift_detail();
                m.shiftid = mHead.shiftid;
                m.secid = (i + 1).ToString();
                // sectype, starttime and endtime are written empty because this panel has no
                // editors for them.
                m.sectype = string.Empty;
                m.starttime = string.Empty;
                // Times are saved as the editors' display text, the same text CheckInput compared.
                m.intime = teIn[i].Text;
                m.outtime = teOut[i].Text;
                m.endtime = string.Empty;
                m.isclockin = ckClockIn[i].Checked;
                m.isclockout = ckClockOut[i].Checked;
                m.iscalclate = ckCalcLate[i].Checked;
                m.iscalcearly = ckCalcEarly[i].Checked;
                m.iscalkg = ckCalKg[i].Checked;
                m.issbovernight = ckSbOvernight[i].Checked;
                m.isxbovernight = ckXbOvernight[i].Checked;
                m.restime = Encode.ConvertInt(seRestTime[i].EditValue).ToString();
                bllDetail.Add(m);
            }
        }

        /// <summary>
        /// The new id is fetched before SetHead and the head Add, so the head and every section row
        /// written by SaveDetails share it.
        /// </summary>
        protected override bool SaveAddNew()
        {
            mHead.shiftid = bllHead.GetNewShiftID();
            SetHead();
            bllHead.Add(mHead);
            SaveDetails();

            ReloadData();
            // 保存后继续编辑的是新班次
            ID = mHead.shiftid;
            return true;
        }

        /// <summary>
        /// Keeps the shiftid that OnEdit loaded into mHead, so SaveDetails replaces that shift's
        /// existing section rows.
        /// </summary>
        protected override bool SaveUpdated()
        {
            SetHead();
            bllHead.Update(mHead);
            SaveDetails();
            ReloadData();
            return true;
        }

        private void vShift_Click(object sender, EventArgs e)
        {
            // 单击班次载入编辑面板
            OnEdit();
        }
    }
}
