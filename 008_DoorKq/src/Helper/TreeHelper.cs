/*
 * Builds a DevComponents AdvTree from a flat list of TreeNodeObj linked by ID and parent ID,
 * optionally under a root node whose code is empty. It then reads the selection and the ticked
 * objects back from the tree. The constructor fills the tree in two passes, creating every node
 * before attaching any, and keeps the tree for the instance methods.
 */
using System.Collections;
using System.Collections.Generic;
using DevComponents.AdvTree;

namespace DoorKq.Helper
{
    /// <summary>
    /// AdvTree 帮助类：按编码/上级编码建树，节点 Tag 为编码，DataKey 为所带对象
    /// </summary>
    public class TreeHelper
    {
        private AdvTree tree = null;

        /// <summary>
        /// 建树
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="list">节点数据</param>
        /// <param name="rootText">根节点文字（编码为空），为空时不加根节点</param>
        /// <param name="checkedIDs">初始勾选的编码，可为 null</param>
        /// <param name="isCheckBox">是否显示勾选框</param>
        /// <param name="isExpandAll">是否全部展开</param>
        public TreeHelper(AdvTree tree, IList<TreeNodeObj> list, string rootText, IList<string> checkedIDs, bool isCheckBox, bool isExpandAll)
        {
            this.tree = tree;
            // BeginUpdate and EndUpdate bracket the rebuild so the control redraws only once.
            tree.BeginUpdate();
            tree.Nodes.Clear();
            tree.CheckBoxes = isCheckBox;

            Node root = null;
            if (!string.IsNullOrEmpty(rootText))
            {
                root = new Node();
                root.Text = rootText;
                // An empty Tag makes selecting the root report the same ID as selecting nothing.
                root.Tag = string.Empty;
                tree.Nodes.Add(root);
            }

            // Nodes are kept in list order; the first node with an ID is the one children find.
            IList<Node> nodes = new List<Node>();
            IDictionary<string, Node> dict = new Dictionary<string, Node>();
            foreach (TreeNodeObj obj in list)
            {
                Node n = new Node();
                n.Text = obj.Name;
                n.Tag = obj.ID;
                n.DataKey = obj.Tag;
                n.Checked = checkedIDs != null && checkedIDs.Contains(obj.ID);
                nodes.Add(n);
                // Null IDs are never indexed, so no node can use such a node as its parent.
                if (obj.ID != null && !dict.ContainsKey(obj.ID))
                    dict.Add(obj.ID, n);
            }
            // A node whose parent is not in the list goes to the top level.
            for (int i = 0; i < list.Count; i++)
            {
                Node parent = null;
                // Attaching after all nodes exist lets a parent appear later in the list, and a
                // PID equal to the node's own ID counts as top level. For example, IDs 1, 2 and 3
                // with PIDs null, 1 and 9 put 1 and 3 at the top level (under the root if there is
                // one) and 2 under 1.
                if (list[i].PID != null && list[i].PID != list[i].ID && dict.TryGetValue(list[i].PID, out parent))
                    parent.Nodes.Add(nodes[i]);
                else if (root != null)
                    root.Nodes.Add(nodes[i]);
                else
                    tree.Nodes.Add(nodes[i]);
            }

            // Without full expansion, only the root's first level is shown.
            if (isExpandAll)
                tree.ExpandAll();
            else if (root != null)
                root.Expand();
            tree.EndUpdate();
        }

        /// <summary>
        /// 选中节点的编码，未选中时为空串
        /// </summary>
        public static string GetSelectedNodeID(AdvTree tree)
        {
            Node n = tree.SelectedNode;
            if (n == null || n.Tag == null)
                return string.Empty;
            return n.Tag.ToString();
        }

        public string GetSelectedNodeID()
        {
            return GetSelectedNodeID(tree);
        }

        /// <summary>
        /// 所有勾选节点所带的对象（不带对象的节点不计）
        /// </summary>
        public IList<object> GetCheckedList()
        {
            IList<object> list = new List<object>();
            AddChecked(tree.Nodes, list);
            return list;
        }

        private void AddChecked(IEnumerable nodes, IList<object> list)
        {
            foreach (Node n in nodes)
            {
                // Walks depth-first with parents before children; checked nodes without a DataKey,
                // such as the root, are skipped.
                if (n.Checked && n.DataKey != null)
                    list.Add(n.DataKey);
                AddChecked(n.Nodes, list);
            }
        }

        public void DelNode(Node node)
        {
            node.Remove();
        }
    }
}
