/*
 * Edits one stored user's function, department and door permissions. FormOnLoad calls Init, which
 * loads the user by ID, builds one FuncPowerItem per known function from the user's saved flags or
 * from defaults chosen by user type, binds those items to the grid, and fills the department and
 * door trees with the user's current selections. The check boxes above the grid set a whole grid
 * column at once. SaveUpdated turns the items and the checked tree entries back into strings on
 * mUser and writes them through bll, so it depends on Init having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using CommonLib;
using DoorKq.Common;
using DoorKq.Helper;
using DevComponents.AdvTree;
using HREF;
using DevComponents.Editors.DateTimeAdv;
using DoorKq.Config;
using HRBLL;
using DoorEF;

namespace DoorKq.HR
{
    /// <summary>
    /// 用户权限分配
    /// </summary>
    public partial class FSysUserPowerEdit : DoorKq.Common.FBaseEdit
    {
        SysUserBLL bll = new SysUserBLL();

        /// <summary>
        /// Rows shown in the grid; SaveUpdated reads these same objects, so edits made in the grid
        /// are expected to reach them.
        /// </summary>
        IList<FuncPowerItem> list = new List<FuncPowerItem>();

        /// <summary>
        /// Null until Init loads it; SaveUpdated changes and saves this instance.
        /// </summary>
        sys_users mUser = null;
        
        /// <summary>
        /// 部门权限树
        /// </summary>
        TreeHelper treeDept = null;
        /// <summary>
        /// 门权限树
        /// </summary>
        TreeHelper treeDoor = null;

        public FSysUserPowerEdit()
        {
            InitializeComponent();
        }

        private void Init()
        {
            // ID comes from the FBaseEdit base and selects the user being edited.
            mUser = bll.GetEntity(ID);
            DoorKq.Common.User oUser = new DoorKq.Common.User();
            // May be null; in that case every function falls through to the user-type defaults
            // below.
            IList<FuncPowerItem> uList = oUser.GetCurUserFuncPowerList(mUser);
            this.Text = "用户权限分配";
            // Cleared first so that calling Init again does not add the functions a second time.
            list.Clear();
            IList<Sys_Func> oList = Sys_Func.GetFuncList();
            FuncPowerItem item;
            FuncPowerItem item1;
            foreach (Sys_Func m in oList)
            {
                item = new FuncPowerItem();
                item.FuncID = m.FuncID;
                item.FuncName = m.FuncName;
                item1 =null;
                if (uList != null)
                {
                   // Only the first saved entry with a matching FuncID is used.
                   item1 = uList.Where(t => t.FuncID == m.FuncID).FirstOrDefault();
                }
                if (item1 != null) 
                {
                    // Saved flags take priority. Without a saved entry, usertypeid "1" gets every
                    // flag, "2" gets all but print and export, "3" gets browse and edit, and "4"
                    // gets browse only. Any other type keeps the flags the item was constructed
                    // with.
                    item.isBrowse = item1.isBrowse;
                    item.isAdd = item1.isAdd;
                    item.isEdit = item1.isEdit;
                    item.isDel = item1.isDel;
                    item.isPrint = item1.isPrint;
                    item.isExport = item1.isExport;
                }
                else if (mUser.usertypeid == "1")
                {
                    item.isBrowse = true;
                    item.isAdd = true;
                    item.isEdit = true;
                    item.isDel = true;
                    item.isPrint = true;
                    item.isExport = true;
                }
                else if (mUser.usertypeid == "2")
                {
                    item.isBrowse = true;
                    item.isAdd = true;
                    item.isEdit = true;
                    item.isDel = true;
                    item.isPrint = false;
                    item.isExport = false;
                }
                else if (mUser.usertypeid == "3")
                {
                    item.isBrowse = true;
                    item.isAdd = false;
                    item.isEdit = true;
                    item.isDel = false;
                    item.isPrint = false;
                    item.isExport = false;
                }
                else if (mUser.usertypeid == "4")
                {
                    
                    item.isBrowse = true;
                    item.isAdd = false;
                    item.isEdit = false;
                    item.isDel = false;
                    item.isPrint = false;
                    item.isExport = false;
                }
                list.Add(item);
            }
            // The grid columns bind by DataPropertyName to the FuncName and is* properties of
            // these items.
            grid.PrimaryGrid.DataSource = list;

            //部门树
            treeDept = DictHelper.LoadDept(tvDept, null, true, oUser.GetCurUserDeptPowerList(mUser));

            //门树
            treeDoor = DictHelper.LoadFloorDoor(tvDoor, null, oUser.GetCurUserDoorPowerList(mUser));

            //权限
            ckBrowse.Click += OnCheckClick;
            // All six boxes share one handler, which uses each box's Tag as the grid column to
            // fill.
            ckAdd.Click += OnCheckClick;
            ckEdit.Click += OnCheckClick;
            ckDel.Click += OnCheckClick;
            ckPrint.Click += OnCheckClick;
            ckExport.Click += OnCheckClick;
        }

        /// <summary>
        /// 勾选CheckBox改变值时处理
        /// </summary>
        private void OnCheckClick(object sender, EventArgs e)
        {
            int col = 0;
            bool b = false;
            if (sender is CheckBoxX)
            {
                b = ((CheckBoxX)sender).Checked;
                if (((CheckBoxX)sender).Tag != null)
                {
                    // Tags "1" to "6" match grid columns 1 to 6, since column 0 holds the function
                    // name. For example, ckDel has Tag "4", which maps to column 4, isDel.
                    col = Encode.ConvertInt(((CheckBoxX)sender).Tag);
                }
            }
            else
            {
                return;
            }
            //使用GridPanel来操作节点，如果只有一组(Panel)则可以直接使用PrimaryGrid
            int rowCount = grid.PrimaryGrid.VisibleRowCount;
            //遍历所有行
            for (int i = 0; i < rowCount; i++)
            {
                GridCell gc = grid.PrimaryGrid.GetCell(i, col);
                // Writes the inverse of the Checked value read inside the Click handler into every
                // row of the column.
                gc.Value = !b;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void FormOnLoad()
        {
            base.FormOnLoad();

            // Runs after the base load, so the loaded user and grid rows exist before any save.
            Init();
        }

        /// <summary>
        /// 计算功能权限值
        /// </summary>
        private int GetFuncPowerEnumValue(FuncPowerItem item)
        {
            // Starts at 0 and ORs in one flag per true property. A row with no rights therefore
            // returns 0, and browse plus delete returns isBrowse|isDel.
            FuncPowerEnum fp = 0;
            if (item.isBrowse)
            {
                fp = FuncPowerEnum.isBrowse;
            }
            if (item.isAdd)
            {
                fp |= FuncPowerEnum.isAdd;
            }
            if (item.isEdit)
            {
                fp |= FuncPowerEnum.isEdit;
            }
            if (item.isDel)
            {
                fp |= FuncPowerEnum.isDel;
            }
            if (item.isPrint)
            {
                fp |= FuncPowerEnum.isPrint;
            }
            if (item.isExport)
            {
                fp |= FuncPowerEnum.isExport;
            }
            return (int)fp;
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        protected override bool SaveUpdated()
        {
            string s = string.Empty;
            foreach (FuncPowerItem item in list)
            {
                if (s == string.Empty)
                {
                    // Produces comma-separated "FuncID=value" pairs for every row, including rows
                    // whose value is 0.
                    s = item.FuncID + "=" + GetFuncPowerEnumValue(item);
                }
                else
                {
                    s = s + "," + item.FuncID + "=" + GetFuncPowerEnumValue(item);
                }
            }
            mUser.funcpower = s;


            //部门树
            s = string.Empty;
            // Only dic_dept objects add their dept_sn; other checked objects are skipped, and
            // nothing checked leaves an empty string.
            IList<object> tList = treeDept.GetCheckedList();
            foreach (object item in tList)
            {
                if (item is dic_dept)
                {
                    if (s == string.Empty)
                    {
                        s = ((dic_dept)item).dept_sn;
                    }
                    else
                    {
                        s = s + "," + ((dic_dept)item).dept_sn;
                    }
                }
            }
            mUser.deptpower = s;

            //门树
            s = string.Empty;
            // Door selections are collected the same way, as comma-joined door_sn values.
            IList<object> dList = treeDoor.GetCheckedList();
            foreach (object item in dList)
            {
                if (item is mj_floordoorinfo_view)
                {
                    if (s == string.Empty)
                    {
                        s = ((mj_floordoorinfo_view)item).door_sn;
                    }
                    else
                    {
                        s = s + "," + ((mj_floordoorinfo_view)item).door_sn;
                    }
                }
            }
            mUser.doorpower = s;

            // The user is saved only after all three power strings are set, and ParseResult turns
            // the update result into the bool this override returns.
            return ParseResult(bll.UpdateEntity(mUser));
        }
        

        private void btnConfirm_Click(object sender, EventArgs e)
        {

        }
    }
}
