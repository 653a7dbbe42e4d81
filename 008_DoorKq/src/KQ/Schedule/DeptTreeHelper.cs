/*
 * Builds a checkable WinForms TreeView laid over a DevExpress TreeList. The tree is filled with
 * departments from BLL.dic_dept, and in TreeHelper also with employees placed under their
 * departments. Checking a node cascades to its children through AfterCheck. GetCheckedNodeList
 * walks the whole tree and returns the Tag of each checked node whose Name equals NodeKind, so the
 * base class yields department codes and TreeHelper yields employee numbers. Building a new helper
 * on the same TreeList first disposes the checkbox TreeViews made earlier.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace DoorKq.KQ.Schedule
{
    /// <summary>
    /// 可勾选的部门树：在 TreeList 区域内显示带复选框的树，勾选上级时下级一并勾选
    /// </summary>
    public class DeptTreeHelper
    {
        protected TreeView view = new TreeView();

        protected DeptTreeHelper(TreeList tree)
        {
            // 再次建树时（部门、人员可能已增减）换下先前建的树
            foreach (TreeView old in tree.Controls.OfType<TreeView>().Where(v => v.CheckBoxes).ToList()) old.Dispose();
            view.CheckBoxes = true;
            view.Dock = DockStyle.Fill;
            view.AfterCheck += (s, e) =>
            {
                // Setting child.Checked raises AfterCheck for that child, so the change recurses
                // through all descendants; checking a child never changes its parent.
                foreach (TreeNode child in e.Node.Nodes) child.Checked = e.Node.Checked;
            };
            tree.Controls.Add(view);
            view.BringToFront();
        }

        /// <summary>
        /// 建部门树
        /// </summary>
        /// <param name="tree">显示位置</param>
        /// <param name="p_dept_sn">从此部门开始，为空时全部</param>
        /// <param name="checkedIDs">初始勾选的编码（逗号分隔）</param>
        public static DeptTreeHelper BuildDeptTree(TreeList tree, string p_dept_sn, string checkedIDs)
        {
            DeptTreeHelper helper = new DeptTreeHelper(tree);
            helper.AddDepts(p_dept_sn, checkedIDs);
            return helper;
        }

        /// <summary>
        /// 部门节点（Tag 为 dept_sn，Name 为 "dept"），按上级编码挂接
        /// </summary>
        protected IDictionary<string, TreeNode> AddDepts(string p_dept_sn, string checkedIDs)
        {
            // A null checkedIDs is treated as empty; "01,03" checks the departments "01" and "03",
            // but there is no trimming, so "01, 03" would not match "03".
            IList<string> checkedList = new List<string>((checkedIDs ?? string.Empty).Split(','));
            IList<Model.dic_dept> list = new BLL.dic_dept().GetModelList("");
            IDictionary<string, TreeNode> dict = new Dictionary<string, TreeNode>();
            foreach (Model.dic_dept dept in list)
            {
                dict[dept.dept_sn] = new TreeNode(dept.name) { Tag = dept.dept_sn, Name = "dept", Checked = checkedList.Contains(dept.dept_sn) };
            }
            view.BeginUpdate();
            // Nodes are linked in a second pass so that a parent may appear after its child in the
            // list. With p_dept_sn "02", department 02 becomes a root even if it has a parent,
            // 0201 hangs under it, and a parentless 01 is not added at all. Without p_dept_sn,
            // departments with no known parent become roots. The self-parent test keeps a node
            // from being added under itself.
            foreach (Model.dic_dept dept in list)
            {
                TreeNode parent;
                if (!string.IsNullOrEmpty(p_dept_sn) && dept.dept_sn == p_dept_sn)
                    view.Nodes.Add(dict[dept.dept_sn]);
                else if (dept.p_dept_sn != null && dict.TryGetValue(dept.p_dept_sn, out parent) && dept.p_dept_sn != dept.dept_sn)
                    parent.Nodes.Add(dict[dept.dept_sn]);
                else if (string.IsNullOrEmpty(p_dept_sn))
                    view.Nodes.Add(dict[dept.dept_sn]);
            }
            view.ExpandAll();
            view.EndUpdate();
            // The map from dept_sn to node is returned so TreeHelper can attach employees to
            // department nodes.
            return dict;
        }

        /// <summary>
        /// 勾选的节点编码
        /// </summary>
        public IList<string> GetCheckedNodeList()
        {
            IList<string> list = new List<string>();
            AddChecked(view.Nodes, list);
            return list;
        }

        private void AddChecked(TreeNodeCollection nodes, IList<string> list)
        {
            foreach (TreeNode n in nodes)
            {
                // Recursion also enters the children of unchecked nodes, so a checked employee
                // under an unchecked department is still returned.
                if (n.Checked && n.Name == NodeKind) list.Add(n.Tag.ToString());
                AddChecked(n.Nodes, list);
            }
        }

        /// <summary>
        /// GetCheckedNodeList 返回的节点种类
        /// </summary>
        protected virtual string NodeKind
        {
            get { return "dept"; }
        }
    }

    /// <summary>
    /// 可勾选的部门及人员树，GetCheckedNodeList 返回勾选人员的工号
    /// </summary>
    public class TreeHelper : DeptTreeHelper
    {
        /// <summary>
        /// The private constructor leaves BuildDeptAndEmpTree as the only way to create the tree.
        /// </summary>
        private TreeHelper(TreeList tree) : base(tree) { }

        /// <summary>
        /// 建部门及人员树
        /// </summary>
        /// <param name="tree">显示位置</param>
        /// <param name="p_dept_sn">从此部门开始，为空时全部</param>
        /// <param name="checkedIDs">初始勾选的工号（逗号分隔）</param>
        public static TreeHelper BuildDeptAndEmpTree(TreeList tree, string p_dept_sn, string checkedIDs)
        {
            TreeHelper helper = new TreeHelper(tree);
            // Departments get an empty check list, so only employees take their initial checks
            // from checkedIDs.
            IDictionary<string, TreeNode> depts = helper.AddDepts(p_dept_sn, string.Empty);
            IList<string> checkedList = new List<string>((checkedIDs ?? string.Empty).Split(','));
            IList<Model.dic_employee> emps = new BLL.dic_employee().GetModelList("");
            helper.view.BeginUpdate();
            foreach (Model.dic_employee emp in emps)
            {
                TreeNode dept;
                string emp_no = emp.emp_no.ToString();
                TreeNode node = new TreeNode(emp_no + " " + emp.emp_name) { Tag = emp_no, Name = "emp", Checked = checkedList.Contains(emp_no) };
                // When a start department is given, employees with no known department are
                // dropped, and employees of departments outside that subtree are attached to nodes
                // that are never shown.
                if (emp.dept_sn != null && depts.TryGetValue(emp.dept_sn, out dept))
                    dept.Nodes.Add(node);
                else if (string.IsNullOrEmpty(p_dept_sn))
                    helper.view.Nodes.Add(node);
            }
            helper.view.EndUpdate();
            return helper;
        }

        protected override string NodeKind
        {
            get { return "emp"; }
        }
    }
}
