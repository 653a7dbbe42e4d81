/*
 * Lists attendance rules in a grid by loading them into dt and binding it, with rule 1 shown under
 * the localized default name and protected from deletion. Add and edit open the FRule dialog
 * modally, with an empty ID for a new rule, and reload after it closes. Delete removes the checked
 * rows or, if none are checked, the focused row, then reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BLL;
using Model;

using DoorKq.Common;
using DoorKq.Lang;

namespace DoorKq.KQ
{
    /// <summary>
    /// 考勤参数：考勤规则列表，经 FRule 新增、编辑
    /// </summary>
    public partial class UCRule : UCBaseEdit
    {
        private BLL.kq_rule bllRule = new BLL.kq_rule();
        /// <summary>
        /// Last loaded table, bound as the grid's data source; GetCurID indexes it by the focused
        /// data-source row.
        /// </summary>
        private DataTable dt = null;

        public UCRule()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();

            InitGrid(vRule, true);

            AddDelModMenu();
            ReloadData();
            SetBtnPower();
        }

        protected override void ReloadData()
        {
            base.ReloadData();

            dt = bllRule.GetAllList();

            foreach (DataRow row in dt.Rows)
            {
                // 1号规则为默认规则（FRule 中其名称不可改）
                if (row["ruleid"].ToString() == "1")
                {
                    row["rulename"] = LangConsts.DefaultRuleName;
                    break;
                }
            }

            grdRule.DataSource = dt;
        }

        private void DoDel(string id)
        {
            // 默认规则不删除
            if (!string.IsNullOrEmpty(id) && !id.Equals("1"))
            {
                bllRule.Delete(CommonLib.Encode.ConvertInt(id));
            }
        }

        protected override void OnDel()
        {
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete)) return;
            base.OnDel();

            // With checkbox row selection these are the checked row handles; when none is checked,
            // the focused row is deleted instead.
            int[] curRow = vRule.GetSelectedRows();
            //未勾选时删除当前行
            if (curRow.Length == 0)
            {
                DoDel(GetCurID());
            }
            else
            {
                foreach (int row in curRow)
                {
                    DoDel(vRule.GetRowCellValue(row, "ruleid").ToString());
                }
            }

            ReloadData();
        }

        private void DoOpenForm(string id)
        {
            // The dialog blocks until closed and is disposed by using; the list reloads whatever
            // the dialog result.
            using (FRule DialogWindow = new FRule())
            {
                DialogWindow.ID = id;
                DialogWindow.ShowDialog();
            }

            ReloadData();
        }

        protected override void OnAdd()
        {
            base.OnAdd();

            DoOpenForm(string.Empty);
        }

        protected override string GetCurID()
        {
            string tmpId = base.GetCurID();

            if (dt != null && dt.Rows.Count > 0)
            {
                // An index outside 0 to Rows.Count-1, such as -1 with nothing focused, leaves the
                // id from base.GetCurID.
                if (vRule.GetFocusedDataSourceRowIndex() >= 0 && vRule.GetFocusedDataSourceRowIndex() < dt.Rows.Count)
                {
                    tmpId = dt.Rows[vRule.GetFocusedDataSourceRowIndex()]["ruleid"].ToString();
                }
            }

            return tmpId;
        }

        protected override void OnEdit()
        {
            base.OnEdit();

            string id = GetCurID();
            // Without an id, no dialog opens.
            if (string.IsNullOrEmpty(id)) return;
            DoOpenForm(id);
        }

        private void grdRule_DoubleClick(object sender, EventArgs e)
        {
            OnEdit();
        }
    }
}
