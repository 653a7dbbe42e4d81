/*
 * Fills lists, combo boxes and AdvTree trees with dictionary data. Some lists are fixed number
 * sequences built in loops; others project BLL query results into KeyValueObj or ComboItem. Each
 * tree loader maps its BLL rows to TreeNodeObj entries (id, display text, parent id, attached
 * object) and hands them to Load. Load builds a TreeHelper over the tree and then, if an id was
 * given, selects the first node whose Tag matches it, using FindNode's recursive search. The
 * selection step reads tree.Nodes only after the TreeHelper has been built from the list.
 */
using System.Collections.Generic;
using System.Linq;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DoorBLL;
using DoorEF;
using HRBLL;
using HREF;

namespace DoorKq.Helper
{
    public class DictHelper
    {
        /// <summary>
        /// 获取mac卡普通时间段sn 控制的50位系统
        /// </summary>
        /// <returns></returns>
        public static IList<string> GetMacTimeSnList()
        {
            IList<string> list = new List<string>();

            // Yields the strings "1" through "50" in ascending order.
            for (int i = 1; i <= 50; i++)
            {
                list.Add(i.ToString());
            }

            return list;
        }

        /// <summary>
        /// 获取mac卡普通时间段group 控制的5位系统
        /// </summary>
        /// <returns></returns>
        public static IList<string> GetMacTimeGroupList()
        {
            IList<string> list = new List<string>();

            // Yields the strings "1" through "5" in ascending order.
            for (int i = 1; i <= 5; i++)
            {
                list.Add(i.ToString());
            }

            return list;
        }

        /// <summary>
        /// 获取用户权限类型列表
        /// </summary>
        /// <returns></returns>
        public static IList<KeyValueObj> GetUserPowerTypeList()
        {
            IList<KeyValueObj> list = new List<KeyValueObj>();

            // Each i from 1 to 4 matches exactly one branch, so the result has four entries keyed
            // "1" to "4" in that order, with both trailing fields empty.
            for (int i = 1; i <= 4; i++)
            {
                if (i == 1)
                {
                    list.Add(new KeyValueObj(i.ToString(), "超级管理员(所有权限)",string.Empty,string.Empty));
                }
                else if (i == 2)
                {
                    list.Add(new KeyValueObj(i.ToString(), "系统管理员(无打印导入导出权限)", string.Empty, string.Empty));
                }
                else if (i == 3)
                {
                    list.Add(new KeyValueObj(i.ToString(), "业务操作员(查询修改权限)", string.Empty, string.Empty));
                }
                else if (i == 4)
                {
                    list.Add(new KeyValueObj(i.ToString(), "系统浏览员(查询权限)", string.Empty, string.Empty));
                }
            }


            return list;
        }

        /// <summary>
        /// 数据库中已定义的门禁时间段编号
        /// </summary>
        public static IList<string> GetDbMacTimeList()
        {
            // Time period numbers become strings, kept in the order GetList returns them.
            return new MacTimeBLL().GetList().Select(t => t.mactime_sn.ToString()).ToList();
        }

        /// <summary>
        /// 门列表（编码、名称、所属楼层）
        /// </summary>
        public static IList<KeyValueObj> GetDoorInfoList()
        {
            // door_sn is the key, name the text and floor_sn the third field; the fourth field is
            // always empty.
            return new DoorInfoBLL().GetList().Select(t => new KeyValueObj(t.door_sn, t.name, t.floor_sn, string.Empty)).ToList();
        }

        /// <summary>
        /// 设备类型列表
        /// </summary>
        public static IList<ComboItem> GetMacTypeList()
        {
            // Only the display text is set from mac_type; no separate value is attached.
            return DoorKq.Common.UIHelper.GetMacTypList.Select(t => new ComboItem { Text = t.mac_type }).ToList();
        }

        public static void LoadNation(ComboBoxEx cb, string value)
        {
            // The three public loaders differ only in the dic_base group code they pass.
            LoadBase(cb, "nation", value);
        }

        public static void LoadBirthPlace(ComboBoxEx cb, string value)
        {
            LoadBase(cb, "birthplace", value);
        }

        public static void LoadEducation(ComboBoxEx cb, string value)
        {
            LoadBase(cb, "education", value);
        }

        /// <summary>
        /// 基础资料（dic_base 中某一组）下拉框
        /// </summary>
        private static void LoadBase(ComboBoxEx cb, string group_sn, string value)
        {
            // Clearing first keeps repeated calls from stacking duplicate items.
            cb.Items.Clear();
            foreach (dic_base b in new DicBaseBLL().GetList(group_sn))
            {
                cb.Items.Add(new ComboItem { Text = b.name });
            }
            // The caller's value is applied only after the list has been refilled.
            cb.Text = value;
        }

        /// <summary>
        /// 部门树，节点所带对象为 dic_dept
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="selectedID">选中的部门编码</param>
        /// <param name="isCheckBox">是否显示勾选框</param>
        /// <param name="checkedIDs">勾选的部门编码</param>
        public static TreeHelper LoadDept(AdvTree tree, string selectedID = null, bool isCheckBox = false, IList<string> checkedIDs = null)
        {
            // Parent links come from p_dept_sn, and the whole dic_dept row is attached; the tree
            // is always fully expanded.
            IList<TreeNodeObj> list = new DicDeptBLL().GetList().Select(t => new TreeNodeObj(t.dept_sn, t.name, t.p_dept_sn, t)).ToList();
            return Load(tree, list, selectedID, checkedIDs, isCheckBox, true);
        }

        /// <summary>
        /// 部门及人员勾选树，人员节点所带对象为 dic_employee_treelistview
        /// </summary>
        public static TreeHelper LoadDeptAndEmp(AdvTree tree, IList<string> checkedIDs)
        {
            // Rows with dataKey 2 show as number, a space, then name (emp_no "1005" gives "1005 "
            // plus the name) and carry the row. Other rows show only the name and carry null.
            // Checkboxes are on, nothing is selected and the tree is not expanded.
            IList<TreeNodeObj> list = new DicEmployeeBLL().GetTreeList().Select(t => new TreeNodeObj(t.emp_sid, t.dataKey == 2 ? t.emp_no + " " + t.emp_name : t.emp_name, t.p_dept_sn, t.dataKey == 2 ? t : null)).ToList();
            return Load(tree, list, null, checkedIDs, true, false);
        }

        /// <summary>
        /// 楼层树，节点所带对象为 dic_floor
        /// </summary>
        public static TreeHelper LoadFloor(AdvTree tree, string selectedID, bool isExpandAll)
        {
            // Parent links come from p_floor_sn; the caller decides whether everything is
            // expanded.
            IList<TreeNodeObj> list = new DicFloorBLL().GetList().Select(t => new TreeNodeObj(t.floor_sn, t.name, t.p_floor_sn, t)).ToList();
            return Load(tree, list, selectedID, null, false, isExpandAll);
        }

        /// <summary>
        /// 楼层及门勾选树，门节点所带对象为 mj_doorinfo，楼层节点不带对象
        /// </summary>
        public static TreeHelper LoadFloorAndDoor(AdvTree tree, string selectedID)
        {
            // Rows with isDoor "y" get a new mj_doorinfo holding only door_sn, name and floor_sn;
            // other rows carry null.
            IList<TreeNodeObj> list = new DoorInfoBLL().GetFloorDoorTreeList().Select(t => new TreeNodeObj(t.door_sn, t.name, t.floor_sn, t.isDoor == "y" ? new mj_doorinfo { door_sn = t.door_sn, name = t.name, floor_sn = t.floor_sn } : null)).ToList();
            return Load(tree, list, selectedID, null, true, true);
        }

        /// <summary>
        /// 楼层及门勾选树，门节点所带对象为 mj_floordoorinfo_view，楼层节点不带对象
        /// </summary>
        public static TreeHelper LoadFloorDoor(AdvTree tree, string selectedID, IList<string> checkedIDs)
        {
            // Same query as LoadFloorAndDoor, but door rows carry the view row itself, and the
            // caller's checkedIDs are passed through.
            IList<TreeNodeObj> list = new DoorInfoBLL().GetFloorDoorTreeList().Select(t => new TreeNodeObj(t.door_sn, t.name, t.floor_sn, t.isDoor == "y" ? t : null)).ToList();
            return Load(tree, list, selectedID, checkedIDs, true, true);
        }

        /// <summary>
        /// 门禁时间组勾选树，节点所带对象为组号
        /// </summary>
        public static TreeHelper LoadMacTimeGroup(AdvTree tree, string selectedID)
        {
            // The null parent puts every group at the same level; group 3 named "A" displays as "3
            // A" and carries the boxed number 3.
            IList<TreeNodeObj> list = new MacTimeGroupBLL().GetList().Select(t => new TreeNodeObj(t.group_sn.ToString(), t.group_sn + " " + t.name, null, (object)t.group_sn)).ToList();
            return Load(tree, list, selectedID, null, true, true);
        }

        private static TreeHelper Load(AdvTree tree, IList<TreeNodeObj> list, string selectedID, IList<string> checkedIDs, bool isCheckBox, bool isExpandAll)
        {
            TreeHelper helper = new TreeHelper(tree, list, string.Empty, checkedIDs, isCheckBox, isExpandAll);
            // A null or empty selectedID skips selection and leaves the tree's current selection
            // untouched.
            if (!string.IsNullOrEmpty(selectedID))
            {
                // When nothing matches, FindNode returns null and that null is assigned.
                tree.SelectedNode = FindNode(tree.Nodes, selectedID);
            }
            return helper;
        }

        /// <summary>
        /// Depth-first search: each node is tested before its children, and its children before its
        /// next sibling, so the first match in that order wins; the result is null when nothing
        /// matches.
        /// </summary>
        private static Node FindNode(System.Windows.Forms.TreeNodeCollection nodes, string id)
        {
            foreach (Node n in nodes)
            {
                // A node with a null Tag is never a match, but its children are still searched.
                if (n.Tag != null && n.Tag.ToString() == id) return n;
                Node child = FindNode(n.Nodes, id);
                if (child != null) return child;
            }
            return null;
        }
    }
}
