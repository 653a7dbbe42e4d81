/*
 * Maintains the holiday list as a grid of all holidays with an edit panel above it. Clicking a row
 * calls OnEdit, which loads that record into the panel and into mHoliday, and OnAdd resets the
 * panel to a fresh model with today's dates. A save runs CheckInput, copies the panel into
 * mHoliday with SetModel, calls Add or Update on the holiday logic class and reloads the grid.
 * Delete removes the checked rows, or the focused row when none is checked, then reloads and
 * resets the panel.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BLL;
using Model;

using DoorKq.Common;
using DoorKq.Lang;
using CommonLib;

namespace DoorKq.KQ
{
    /// <summary>
    /// 节假日设置：列表与上方的编辑面板
    /// </summary>
    public partial class UCHoliday : UCBaseEdit
    {
        private BLL.kq_holiday bllHoliday = new BLL.kq_holiday();
        private Model.kq_holiday mHoliday = new Model.kq_holiday();
        /// <summary>
        /// The grid's data source. GetCurID indexes it by the focused data-source row, so it must
        /// be the table the grid is bound to.
        /// </summary>
        private DataTable dt = null;

        public UCHoliday()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();

            InitGrid(vHoliday, true);
            UIHelper.SetDateFormat(dtstartdate);
            UIHelper.SetDateFormat(dtenddate);

            AddDelSaveMenu();
            HideSearch();
            ReloadData();
            OnAdd();
            SetBtnPower();
        }

        protected override void ReloadData()
        {
            base.ReloadData();

            dt = bllHoliday.GetAllList();
            grdHoliday.DataSource = dt;
        }

        protected override string GetCurID()
        {
            // The base value is kept when the table is empty or no valid row is focused.
            string tmpId = base.GetCurID();

            if (dt != null && dt.Rows.Count > 0)
            {
                // Uses the data-source index rather than the row handle, so the lookup still finds
                // the right table row when the grid is sorted. It is negative when no row is
                // focused.
                if (vHoliday.GetFocusedDataSourceRowIndex() >= 0 && vHoliday.GetFocusedDataSourceRowIndex() < dt.Rows.Count)
                {
                    tmpId = dt.Rows[vHoliday.GetFocusedDataSourceRowIndex()]["sysid"].ToString();
                }
            }

            return tmpId;
        }

        #region 删除
        private void DoDel(string id)
        {
            if (string.IsNullOrEmpty(id))
                return;
            bllHoliday.Delete(Encode.ConvertInt(id));
        }

        protected override void OnDel()
        {
            // Nothing is deleted unless the user confirms first.
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete)) return;
            base.OnDel();

            int[] curRow = vHoliday.GetSelectedRows();
            //未勾选时删除当前行
            if (curRow.Length == 0)
            {
                DoDel(GetCurID());
            }
            else
            {
                foreach (int row in curRow)
                {
                    // GetSelectedRows returns row handles, and GetRowCellValue reads sysid through
                    // the same handle.
                    DoDel(vHoliday.GetRowCellValue(row, "sysid").ToString());
                }
            }

            ReloadData();
            // Resets the panel so it does not keep a record that was just deleted.
            OnAdd();
        }
        #endregion

        protected override void OnAdd()
        {
            base.OnAdd();
            // A fresh model with no sysid, so the panel no longer points at the previously edited
            // record.
            mHoliday = new Model.kq_holiday();
            txtname.Text = string.Empty;
            txtremark.Text = string.Empty;
            dtstartdate.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            dtenddate.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            UIHelper.SetFocus(txtname);
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            // Stores the focused record's id. With an empty id the panel keeps its current
            // contents.
            ID = GetCurID();
            if (string.IsNullOrEmpty(ID))
                return;
            // If GetModel returns null, the fields keep what they showed before.
            mHoliday = bllHoliday.GetModel(Encode.ConvertInt(ID));
            if (mHoliday != null)
            {
                txtname.Text = mHoliday.name;
                dtstartdate.EditValue = mHoliday.startdate;
                dtenddate.EditValue = mHoliday.enddate;
                txtremark.Text = mHoliday.remark;
            }
        }

        protected override bool CheckInput()
        {
            bool bret = base.CheckInput();
            if (string.IsNullOrEmpty(txtname.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.PleaseInputHolidayName);
                UIHelper.SetFocus(txtname);
                return false;
            }
            // Only the date parts are compared, so a start equal to the end (a one-day holiday)
            // passes.
            if (dtstartdate.DateTime.Date > dtenddate.DateTime.Date)
            {
                UIHelper.MsgOk(LangConsts.StartDateCannotGreaterThanEndDate);
                UIHelper.SetFocus(dtstartdate);
                return false;
            }
            return bret;
        }

        private void SetModel()
        {
            mHoliday.name = txtname.Text.Trim();
            // Dates are stored as yyyy-MM-dd strings.
            mHoliday.startdate = dtstartdate.DateTime.ToString("yyyy-MM-dd");
            mHoliday.enddate = dtenddate.DateTime.ToString("yyyy-MM-dd");
            mHoliday.remark = txtremark.Text.Trim();
        }

        protected override bool SaveAddNew()
        {
            SetModel();
            int sysid = bllHoliday.Add(mHoliday);

            ReloadData();
            // 保存后继续编辑的是新记录
            ID = sysid.ToString();
            // The new id is also put on the model, so a later update of the same panel targets
            // this record.
            mHoliday.sysid = sysid;
            return true;
        }

        protected override bool SaveUpdated()
        {
            SetModel();
            // Uses the model loaded in OnEdit, so its sysid picks the record to update.
            bllHoliday.Update(mHoliday);
            ReloadData();
            return true;
        }

        private void vHoliday_Click(object sender, EventArgs e)
        {
            // 单击记录载入编辑面板
            OnEdit();
        }
    }
}
