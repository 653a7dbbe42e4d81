/*
 * Lists system users with their role names and drives add, edit and delete. ReloadData fetches all
 * users into dt, adds a rolename column by matching each row's roleid against the role list, then
 * binds dt to the grid. Add and edit open FUserEdit modally with an empty or current ID. Delete
 * removes the checked rows, or the focused row when none are checked. Every one of these actions
 * ends with a reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BLL;
using Model;

using DoorKq.Common;
using System.Data;

namespace DoorKq.SYS {
    /// <summary>
    /// 用户管理：列出系统用户及其角色；新增/修改经 FUserEdit，删除时保留 admin 用户
    /// </summary>
    public partial class UCUser : UCBaseEdit {
		/// <summary>
		/// Assigned in ReloadData; DoDel relies on it, so it is usable only after the first reload.
		/// </summary>
		private BLL.sys_users user = null;
        private DataTable dt = null;

		public UCUser() {
            InitializeComponent();
        }

        protected override void FormOnLoad() {
            base.FormOnLoad();

            InitGrid( vUser , true);

			AddDelModMenu();
			ReloadData();
            SetBtnPower();
		}

		protected override void ReloadData(){
            base.ReloadData();

			user = new BLL.sys_users();
			dt = user.GetList("");

            // 角色名称取自角色表，超级管理员角色显示本地化的名称
            IList<Model.sys_role> roleList = new BLL.sys_role().GetModelList("");
            // Each reload gets a new table from GetList, so adding the column never collides.
            dt.Columns.Add("rolename");
            foreach (DataRow row in dt.Rows)
            {
                // A user whose roleid matches no role keeps an empty rolename cell. For example,
                // roleid "admin" shows the localized SuperManager text.
                foreach (Model.sys_role role in roleList)
                {
                    if (row["roleid"].ToString() == role.roleid)
                    {
                        row["rolename"] = role.roleid == "admin" ? UIHelper.GetResValue("SuperManager") : role.rolename;
                        break;
                    }
                }
            }

			grdUser.DataSource = dt;
        }

        private void DoDel( string id ) {
            // admin 用户不删除
            if ( !string.IsNullOrEmpty( id ) && !id.Equals( "admin" ) ) {
                user.Delete( id );
            }
        }

		protected override void OnDel(){
            if (!UIHelper.MsgAnswer(UIHelper.GetResValue("MsgAnswerBeforeDelete"))) return;
            base.OnDel();

			// Row handles of the check-box-selected rows.
			int[] curRow = vUser.GetSelectedRows();
			// 没有勾选的行时删除当前行
			if(curRow.Length == 0){
				DoDel( GetCurID() );
			} else {
				foreach(int row in curRow ){
					DoDel( vUser.GetRowCellValue(row , "userid" ).ToString());
				}
			}

			ReloadData();
        }

        private void DoOpenForm( string id ) {
            using ( FUserEdit DialogWindow = new FUserEdit() ) {
                DialogWindow.ID = id;
                DialogWindow.ShowDialog();
            }

			// Reloads whether the dialog saved or was cancelled.
			ReloadData();
        }

        protected override void OnAdd()
        {
            base.OnAdd();

            DoOpenForm( string.Empty );
        }

        protected override string GetCurID(){
            string tmpId = base.GetCurID();

            if ( dt != null && dt.Rows.Count > 0 ) {
                // Maps the focused row to dt by data-source index, which stays correct after
                // sorting; out of range falls back to the base ID.
                if ( vUser.GetFocusedDataSourceRowIndex() >= 0 && vUser.GetFocusedDataSourceRowIndex() < dt.Rows.Count ) {
                    tmpId = dt.Rows[vUser.GetFocusedDataSourceRowIndex()]["userid"].ToString();
                }
            }

            return tmpId;
        }

        protected override void OnEdit() {
            base.OnEdit();

            DoOpenForm( GetCurID() );
        }

        private void grdUser_DoubleClick(object sender, EventArgs e) {
            OnEdit();
        }
	}
}
