/*
 * Shows the system users in a grid and routes add, edit and permission changes through modal
 * dialogs. list holds the rows bound to the grid. Init replaces list, and the edit paths look up
 * the active row's item in it to get a userid. Add and edit reload the grid only when their dialog
 * returns OK. Delete collects the checked users other than "admin", sends them as one
 * comma-separated string, and then either reloads the grid or shows the returned error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DoorKq.Common;
using HRBLL;
using HRBLL;
using HREF;
namespace DoorKq.HR
{
    public partial class UCSysUsers : UCBaseEdit
    {

        SysUserBLL bll = new SysUserBLL();
        /// <summary>
        /// Shared by the grid binding and the IndexOf lookups; Init replaces it on every reload.
        /// </summary>
        IList<sys_users> list = null;

        //构造函数
        public UCSysUsers()
        {
            InitializeComponent();
        }

        private void Init()
        {
            list = bll.GetList();
            grid.PrimaryGrid.DataSource = list; 
        }

        /**
         * 重载
         */
        protected override void FormOnLoad()
        {
            base.FormOnLoad();

            Init();
            DefaultMenu();
            btnEdit.Visible = true;
            // The edit button is shown and save is hidden, because adding and editing happen in
            // dialogs.
            btnSave.Visible = false;
        }

        //新增
        protected override  void OnAdd()
        {
            FSysUserEdit frmEdit = new FSysUserEdit();
            try
            {
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    Init();
                }
            }
            finally
            {
                // The dialog is disposed even if ShowDialog throws.
                frmEdit.Dispose();
            }

        }

        //编辑
        protected override void OnEdit()
        {

            // ID is reset first, so a stale userid never reaches the dialog.
            ID = string.Empty;
            if (grid.ActiveRow == null)
                return;
            // The row's bound user is looked up in list. If it is not found, ID stays empty and
            // the dialog still opens.
            int pos = list.IndexOf(((GridRow)grid.ActiveRow).DataItem as sys_users);
            if (pos >= 0 && list.Count > pos)
            {
                if (list[pos] != null)
                {
                    ID = list[pos].userid;
                }
            }
            FSysUserEdit frmEdit = new FSysUserEdit();
            try
            {
                // An empty ID is passed through when no matching user was found.
                frmEdit.ID = ID;
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    Init();
                }
            }
            finally
            {
                frmEdit.Dispose();
            }
        }

        //删除
        protected override void OnDel()
        {
            // Column 0 holds the check box. Each checked row's user is read from the row's
            // bound data item, so the grid's sort order does not matter.
            int count = grid.PrimaryGrid.VisibleRowCount;
            string ids = string.Empty;

            for (int i = 0; i < count; i++)
            {
                GridCell cell = grid.PrimaryGrid.GetCell(i, 0);
                // Encode.ConvertBoolean turns the check cell's value into a bool.
                if (Encode.ConvertBoolean(cell.Value))
                {
                    sys_users user = (sys_users)cell.GridRow.DataItem;
                    // "admin" is skipped even when checked. For example, checking a, admin and b
                    // gives ids "a,b".
                    if (user.userid != "admin")
                    {
                        if (ids == string.Empty)
                            ids = user.userid;
                        else
                            ids = ids + "," + user.userid;
                    }

                }
            }

            // If nothing is checked, DelUserList is still called with an empty string.
            string res = bll.DelUserList(ids);

            // flag and errorMessage are filled by ref from the result string.
            Utils.GetOpResult(res, ref flag, ref errorMessage);
            if (flag)
            {
                Init();
            }
            else
            {
                MessageBox.Show(errorMessage);
            }
        }

        private void btnEditPower_Click(object sender, EventArgs e)
        {
            ID = string.Empty;
            if (grid.ActiveRow == null)
                return;
            // The userid is resolved from list the same way as in OnEdit.
            int pos = list.IndexOf(((GridRow)grid.ActiveRow).DataItem as sys_users);
            if (pos >= 0 && list.Count > pos)
            {
                if (list[pos] != null)
                {
                    ID = list[pos].userid;
                }
            }
            FSysUserPowerEdit frmEdit = new FSysUserPowerEdit();
            try
            {
                frmEdit.ID = ID;
                // The grid is not reloaded after this dialog closes.
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                }
            }
            finally
            {
                frmEdit.Dispose();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the edit button.
            OnEdit();
        }

        
    }
}
