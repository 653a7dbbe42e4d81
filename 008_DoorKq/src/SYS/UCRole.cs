/*
 * Role list page. It loads all roles into a grid, shows the localized super-manager name for the
 * admin role, and opens FRoleEdit to add or edit a role. Deletion works on the checked rows, or on
 * the focused row when none are checked, and it never touches the admin role. Each add, edit or
 * delete ends with a fresh reload through BLL.sys_role.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

using BLL;
using Model;

using DoorKq.Common;
using System.Data;

namespace DoorKq.SYS {
    public partial class UCRole : UCBaseEdit {
		private BLL.sys_role role = null;
        private DataTable dt = null;

		public UCRole() {
            InitializeComponent();
        }

        protected override void FormOnLoad() {
            base.FormOnLoad();

            InitGrid( vRole , true);

			// ReloadData runs before any delete can happen and creates the role object that DoDel
			// uses.
			AddDelModMenu();
			ReloadData();
            SetBtnPower();
		}

		protected override void ReloadData(){
            base.ReloadData();

			role = new BLL.sys_role();
			dt = role.GetAllList();

            foreach (DataRow row in dt.Rows)
            {
                // Only the first row whose roleid is 'admin' is renamed; the loop stops there.
                if (row["roleid"].ToString() == "admin")
                {
                    row["rolename"] = UIHelper.GetResValue("SuperManager");
                    break;
                }
            }

			grdRole.DataSource = dt;
        }

		private int[] GetCurSelectedIdList(){
			return vRole.GetSelectedRows();
		}

        private void DoDel( string id ) {
            if ( !string.IsNullOrEmpty( id ) && !id.Equals( "admin" ) ) {
                bool bOk = role.Delete( id );
            }
        }

		protected override void OnDel(){
            if (!UIHelper.MsgAnswer(UIHelper.GetResValue("MsgAnswerBeforeDelete"))) return;
            base.OnDel();

			int[] curRow = GetCurSelectedIdList();
			if(curRow.Length == 0){
				DoDel( GetCurID() );
			} else {
				foreach(int row in curRow ){
					DoDel( vRole.GetRowCellValue(row , "roleid" ).ToString());
				}
			}

			ReloadData();
        }

        /// <summary>
        /// An empty id opens the editor for a new role, and the list reloads after the dialog
        /// closes, whatever its outcome.
        /// </summary>
        private void DoOpenForm( string id ) {
            using ( FRoleEdit DialogWindow = new FRoleEdit() ) {
                DialogWindow.ID = id;
                DialogWindow.ShowDialog();
            }

			ReloadData();
        }

        protected override void OnAdd()
        {
            base.OnAdd();

            DoOpenForm( string.Empty );
        }

        /// <summary>
        /// The focused row's data-source index maps straight into dt because the grid is bound to
        /// dt, so sorting the grid still picks the right role. An empty table or an out-of-range
        /// index falls back to the base ID.
        /// </summary>
        protected override string GetCurID(){
            string tmpId = base.GetCurID();

            if ( dt != null && dt.Rows.Count > 0 ) {
                if ( vRole.GetFocusedDataSourceRowIndex() >= 0 && vRole.GetFocusedDataSourceRowIndex() < dt.Rows.Count ) {
                    tmpId = dt.Rows[vRole.GetFocusedDataSourceRowIndex()]["roleid"].ToString();
                }
            }

            return tmpId;
        }

        protected override void OnEdit() {
            base.OnEdit();

            DoOpenForm( GetCurID() );
        }

        private void grdRole_DoubleClick(object sender, EventArgs e) {
            OnEdit();
        }

        private void vRole_DoubleClick(object sender, EventArgs e) {
        }

        private void vRole_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
        }
	}
}
