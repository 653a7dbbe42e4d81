/*
 * Filters a DevExpress tree list by text. Run on each node, the operation shows the node when any
 * column's value, upper-cased, contains the upper-cased pattern, and hides it otherwise. A
 * matching node also makes every ancestor visible, walking up until a node has no parent, so a
 * match is not cut off beneath a parent that does not match itself.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;
using System.Linq;

namespace DoorKq.Common
{
    public class FilterNodeOperation : TreeListOperation
    {
        string pattern;
        public FilterNodeOperation(string _pattern)
        {
            this.pattern = _pattern;
        }

        public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (NodeContainsPattern(node, this.pattern))
            {
                node.Visible = true;
                setParentNodeVisible(node);
            }
            else
                node.Visible = false;
        }

        void setParentNodeVisible(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node.ParentNode != null)
            {
                node.ParentNode.Visible = true;
                setParentNodeVisible(node.ParentNode);
            }
        }

        bool NodeContainsPattern(DevExpress.XtraTreeList.Nodes.TreeListNode node, string pattern)
        {
            string tempName;
            // Returns at the first column that matches; a node in a tree with no columns never
            // matches.
            foreach (TreeListColumn column in node.TreeList.Columns)
            {
                // A null column value is read as an empty string, so it only matches an empty pattern.
                tempName = Convert.ToString(node.GetValue(column)).ToUpper();
                if (tempName.Contains(pattern.ToUpper()))
                    return true;
            }
            return false;
        }
    }
}
