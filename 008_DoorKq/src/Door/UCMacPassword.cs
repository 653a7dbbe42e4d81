/*
 * Shows door super-passwords in a grid and lets the user add or delete them through the base edit
 * form's menu hooks. FormOnLoad sets up the grid and fills it from MacPasswordBLL, keeping the
 * loaded list so grid rows can be mapped back to entities by index. OnAdd must run before
 * SaveAddNew, since it creates the entity that SaveAddNew fills.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using CommonLib;

using DoorEF;
using DoorBLL;
using DoorKq.Common;
using DoorKq.Helper;
using UIHelper = DoorKq.Helper.UIHelper;


namespace DoorKq.Door
{
    public partial class UCMacPassword : UCBaseEdit
    {
        IList<mj_macpassword_view> list = null;
        mj_macpassword_view mView = new mj_macpassword_view();
        MacPasswordBLL bll = new MacPasswordBLL();
        /// <summary>
        /// Null until OnAdd creates it, and SaveAddNew uses it directly.
        /// </summary>
        mj_macpassword mMacPassword = null;

        public UCMacPassword()
        {
            InitializeComponent();
        }

        #region mothed
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(this.grid);
            LoadMacPassword();
        }

        private void LoadMacPassword()
        {
            // OnDel reads list[i] for grid row i, so the list and the grid's data must come from
            // the same load.
            list = bll.GetSqlList();
            grid.PrimaryGrid.DataSource = Utils.ListToDataTable<mj_macpassword_view>(list);
        }
        #endregion

        #region event

        #region menu event
        protected override void OnAdd()
        {
            ID = "";
            mMacPassword = new mj_macpassword();
            this.txtdoor_sn.Clear();
            this.txtpwd.Clear();

            UIHelper.SetCtrlFocus(this.txtpwd);
        }

        protected override bool SaveAddNew()
        {
            UIHelper.SetEntityValue(mMacPassword, pnlEdit);
            // A fresh key is generated for each insert.
            mMacPassword.macpwd_sn = Utils.GetKeyID();
            return UIHelper.ParseResult(bll.InsertEntity(mMacPassword));
        }

        protected override void OnDel()
        {
            int row = grid.PrimaryGrid.VisibleRowCount;
            string keyID = string.Empty;
            // Column 0 is the check box column. For example, if rows 0 and 2 are checked, keyID
            // becomes list[0].macpwd_sn + "," + list[2].macpwd_sn. With nothing checked, an empty
            // keyID is still passed to DelMacPasswordList.
            for (int i = 0; i < row; i++)
            {
                GridCell cell = this.grid.PrimaryGrid.GetCell(i, 0);
                if (cell.Value.ConvertBoolean())
                {
                    if (keyID == string.Empty)
                    {
                        keyID = list[i].macpwd_sn;
                    }
                    else
                    {
                        keyID = keyID + "," + list[i].macpwd_sn;
                    }
                }
            }
            string retValue = bll.DelMacPasswordList(keyID);
            // Sets the inherited flag and errorMessage from the string returned by the delete
            // call.
            retValue.GetOpResult(out flag, out errorMessage);
            if (flag)
            {
                LoadMacPassword();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(errorMessage);
            }
        }

        #endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {
            DoorKq.Common.FKeyValueSearch dlg = new FKeyValueSearch();
            try
            {
                dlg.Data = DictHelper.GetDoorInfoList();
                // Only an OK result copies the chosen door's ID into the door field, and the
                // dialog is disposed either way.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.txtdoor_sn.Text = dlg.SelectItem.ID;
                }
            }
            finally
            {
                dlg.Dispose();
            }
        }
        #endregion

    }
}
