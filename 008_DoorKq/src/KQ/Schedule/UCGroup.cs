/*
 * A group editor pairs a group grid (grdHead over dtGroup) with a member grid (grdEmp over
 * dtGroupEmp). Add and edit open FGroup modally, then ReloadData refreshes groups and empties the
 * member grid. Clicking a group loads its members. Two buttons delete the checked rows: one in the
 * group grid, one in the member grid. GetCurID maps the focused group row to its id, which is used
 * for editing, binding employees and loading members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DoorKq.Common;
using CommonLib;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using DevExpress.XtraBars;

namespace DoorKq.KQ.Schedule
{
    public partial class UCGroup : UCBaseEdit
    {
        private BLL.kq_group bllGroup = new BLL.kq_group();
        private BLL.kq_group_emp bllGroupEmp = new BLL.kq_group_emp();

        /// <summary>
        /// This is the table bound to grdHead, so GetCurID can index it by the data source row
        /// index.
        /// </summary>
        private DataTable dtGroup = null;
        private DataTable dtGroupEmp = null;

        public UCGroup()
        {
            InitializeComponent();
            InitGrid(vHead, true);
            InitGrid(vEmp, true);
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            AddDelModMenu();
            init();
            ReloadData();
        }

        protected override void ReloadData() {
            base.ReloadData();
            dtGroup = bllGroup.GetList("");
            grdHead.DataSource = dtGroup;

            // The filter "1=2" matches no rows, so the member grid starts empty with its columns
            // until a group is clicked.
            dtGroupEmp = bllGroupEmp.GetList(string.Format("1=2"));
            grdEmp.DataSource = dtGroupEmp;
        }

        private void init()
        {
        }

        /// <summary>
        /// An empty id opens the form for a new group. After the dialog closes, ReloadData runs
        /// whatever the result.
        /// </summary>
        private void DoOpenForm(string id) {
            using (FGroup f = new FGroup()) {
                f.ID = id;
                f.ShowDialog();
            }
            ReloadData();
        }

        #region Event

        protected override void OnAdd()
        {
            base.OnAdd();
            DoOpenForm(string.Empty);
        }

        protected override string GetCurID() {
            string curID = base.GetCurID();

            if (dtGroup != null && dtGroup.Rows.Count > 0) {
                // The data source row index still points to the right dtGroup row when vHead is
                // sorted. With no focused row or an out-of-range index, the base id is kept.
                if (vHead.GetFocusedDataSourceRowIndex() >= 0 && vHead.GetFocusedDataSourceRowIndex() < dtGroup.Rows.Count) {
                    curID = dtGroup.Rows[vHead.GetFocusedDataSourceRowIndex()]["id"].ToString();
                }
            }

            return curID;
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            DoOpenForm(GetCurID());
        }
        
        protected override void OnDel()
        {
            base.OnDel();
            // The delete acts on the checkbox-selected rows, not the focused row.
            int[] rows = vHead.GetSelectedRows();

            if(rows.Length == 0) return;

            if(!UIHelper.MsgAnswer(Lang.LangConsts.MsgAnswerBeforeDelete)){
                return;
            }
            base.OnDel();
            IList<String> lst = new List<string>();
            foreach(int i in rows){
                int id = Encode.ConvertInt(vHead.GetRowCellValue(i, "id"));
                lst.Add(id.ToString());
            }
            // Each id is converted to an int and the ids are joined with commas, so ids 3 and 7
            // give "3,7".
            string idCodeList = string.Join(",", lst);
            bllGroup.DeleteList(idCodeList);
            ReloadData();
        }

        #endregion
        private void pnlOwner_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnBindEmp_ItemClick(object sender, ItemClickEventArgs e)
        {
            string id = GetCurID();

            if (string.IsNullOrEmpty(id)) {
                UIHelper.MsgAnswer(Lang.LangConsts.PleaseSelectGroup);
                return;
            }
            using (FBindEmployee f = new FBindEmployee()) {
                f.pid = Encode.ConvertInt(id);
                f.ShowDialog();
            }
        }

        private void grdHead_Click(object sender, EventArgs e)
        {
        }

        private void vHead_Click(object sender, EventArgs e)
        {
            string id = GetCurID();
            if (string.IsNullOrEmpty(id)) {
                return;
            }
            // Members are matched on pid. For a focused group id of "5", the filter is "a.pid=5".
            dtGroupEmp = bllGroupEmp.GetList(string.Format("a.pid={0}", Encode.ConvertInt(id)));
            grdEmp.DataSource = dtGroupEmp;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int[] rows = vEmp.GetSelectedRows();

            if (rows.Length == 0) return;

            if (!UIHelper.MsgAnswer(Lang.LangConsts.MsgAnswerBeforeDelete)) {
                return;
            }
            base.OnDel();
            IList<String> lst = new List<string>();
            foreach (int i in rows) {
                int id = Encode.ConvertInt(vEmp.GetRowCellValue(i, "id"));
                lst.Add(id.ToString());
            }
            string idCodeList = string.Join(",", lst);
            bllGroupEmp.DeleteList(idCodeList);
            // The member list for the still-focused group is reloaded by running the click handler
            // again.
            vHead_Click(sender, e);
        }
    }
}
