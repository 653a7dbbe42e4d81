// Stand-in for DevExpress.XtraTreeList (TreeList, TreeListColumn, TreeListNode, TreeListOperation) and DevExpress.XtraEditors.TreeListLookUpEdit, written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool ImmediateEditor { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyNodeHierarchy { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool InvertSelection { get; set; }
    }

    public class TreeListOptionsView
    {
        internal Action Changed;
        bool showAutoFilterRow;
        public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { showAutoFilterRow = value; Changed?.Invoke(); } }
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<TreeListColumn> columns) { base.AddRange(columns); Changed?.Invoke(); }
    }

    /// <summary>Walks every node of a tree list.</summary>
    public class TreeListNodesIterator
    {
        readonly TreeList treeList;
        internal TreeListNodesIterator(TreeList tl) { treeList = tl; }

        public void DoOperation(TreeListOperation operation)
        {
            Walk(treeList.Nodes, operation);
            treeList.RefreshView();
        }

        static void Walk(TreeListNodes nodes, TreeListOperation op)
        {
            foreach (TreeListNode n in nodes) { op.Execute(n); Walk(n.Nodes, op); }
        }
    }

    /// <summary>Tree of rows on a TreeView: each row of DataSource (a DataTable or a list) becomes a
    /// node under the row whose KeyFieldName value equals its ParentFieldName value. With
    /// OptionsView.ShowAutoFilterRow a filter box above the tree raises ColumnFilterChanged.</summary>
    public class TreeList : Panel, ISupportInitialize
    {
        internal readonly TreeView view = new TreeView();
        readonly TextEdit filter = new TextEdit();
        readonly TreeListColumnCollection columns = new TreeListColumnCollection();
        readonly TreeListNodes nodes = new TreeListNodes();
        readonly TreeListOptionsView optionsView = new TreeListOptionsView();
        object dataSource;
        IBindingList boundList;
        string keyFieldName, parentFieldName;
        BorderStyles borderStyle;
        ImageCollection stateImageList;
        int initCount;
        bool autoColumns;
        string displayField;

        /// <summary>Field whose value a node shows, set by a lookup editor.</summary>
        internal string DisplayField
        {
            get { return displayField; }
            set { if (displayField != value) { displayField = value; Rebuild(); } }
        }

        public TreeList()
        {
            view.Dock = DockStyle.Fill;
            view.HideSelection = false;
            view.BorderStyle = System.Windows.Forms.BorderStyle.None;
            view.MouseDown += (s, e) => { TreeNode tn = view.GetNodeAt(e.Location); if (tn != null) view.SelectedNode = tn; };
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            filter.Dock = DockStyle.Top;
            filter.Visible = false;
            filter.TextChanged += (s, e) => ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(view);
            Controls.Add(filter);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            optionsView.Changed = () => filter.Visible = optionsView.ShowAutoFilterRow;
            columns.Changed = () => { autoColumns = false; Rebuild(); };
            NodesIterator = new TreeListNodesIterator(this);
        }

        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListNodesIterator NodesIterator { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get { return optionsView; } }
        public string PreviewFieldName { get; set; }
        public event EventHandler ColumnFilterChanged;

        /// <summary>The auto-filter row's editor while the filter row is shown.</summary>
        public TextEdit ActiveEditor { get { return optionsView.ShowAutoFilterRow ? filter : null; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // A bound tree follows its rows: a DataTable through its DefaultView, a list through IBindingList.
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = value as IBindingList ?? (value as DataTable)?.DefaultView;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                Rebuild();
            }
        }

        /// <summary>A changed row redraws its text; added, deleted or reset rows build the nodes again.</summary>
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) RefreshView(); else Rebuild();
        }

        public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value; Rebuild(); } }
        public string ParentFieldName { get { return parentFieldName; } set { parentFieldName = value; Rebuild(); } }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public ImageCollection StateImageList
        {
            get { return stateImageList; }
            set { stateImageList = value; RefreshView(); }
        }

        public TreeListNode FocusedNode
        {
            get { return view.SelectedNode == null ? null : (TreeListNode)view.SelectedNode.Tag; }
            set { view.SelectedNode = value == null ? null : value.viewNode; }
        }

        /// <summary>The node whose KeyFieldName value is keyID; null when there is none.</summary>
        public TreeListNode FindNodeByKeyID(object keyID)
        {
            return FindNode(nodes, Convert.ToString(keyID));
        }

        TreeListNode FindNode(TreeListNodes list, string key)
        {
            foreach (TreeListNode n in list)
            {
                if (Convert.ToString(FieldValue(n.Row, keyFieldName)) == key) return n;
                TreeListNode found = FindNode(n.Nodes, key);
                if (found != null) return found;
            }
            return null;
        }

        public void ExpandAll() { view.ExpandAll(); }

        /// <summary>Shows every node again and redraws the tree.</summary>
        public void FilterNodes()
        {
            // FilterNodes here hides nothing: it makes every node visible again and redraws. In
            // DevExpress it re-applies filtering, so nodes that do not match can be hidden.
            ShowAll(nodes);
            RefreshView();
        }

        static void ShowAll(TreeListNodes list) { foreach (TreeListNode n in list) { n.Visible = true; ShowAll(n.Nodes); } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; Rebuild(); } }

        /// <summary>Rows of the data source: DataRows of a DataTable/DataView, or the list items.</summary>
        internal static IEnumerable<object> Rows(object source)
        {
            DataTable dt = source as DataTable;
            if (dt == null && source is DataView) dt = ((DataView)source).Table;
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows) if (r.RowState != DataRowState.Deleted) yield return r;
            }
            else if (source is IEnumerable)
            {
                foreach (object o in (IEnumerable)source) yield return o;
            }
        }

        /// <summary>A field of a row (DataRow, DataRowView or object property); null when absent.</summary>
        internal static object FieldValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView) row = ((DataRowView)row).Row;
            DataRow dr = row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }

        internal static IEnumerable<string> FieldNames(object source)
        {
            DataTable dt = source as DataTable ?? (source as DataView)?.Table;
            if (dt != null) { foreach (DataColumn c in dt.Columns) yield return c.ColumnName; yield break; }
            IList list = source as IList;
            PropertyDescriptorCollection pds = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (pds != null) foreach (PropertyDescriptor pd in pds) yield return pd.Name;
        }

        void Rebuild()
        {
            if (initCount > 0) return;
            nodes.Clear();
            if (dataSource == null) { RefreshView(); return; }
            if (columns.Count == 0 || autoColumns)
            {
                columns.Clear();
                autoColumns = true;
                IEnumerable<string> names = DisplayField != null ? new[] { DisplayField } : FieldNames(dataSource);
                foreach (string f in names) columns.Add(new TreeListColumn { FieldName = f, Name = f, Caption = f });
            }
            List<TreeListNode> all = new List<TreeListNode>();
            Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
            foreach (object row in Rows(dataSource))
            {
                TreeListNode n = new TreeListNode(this, row);
                all.Add(n);
                string key = Convert.ToString(FieldValue(row, keyFieldName));
                if (!byKey.ContainsKey(key)) byKey[key] = n;
            }
            foreach (TreeListNode n in all)
            {
                TreeListNode parent;
                string pkey = Convert.ToString(FieldValue(n.Row, parentFieldName));
                if (!string.IsNullOrEmpty(parentFieldName) && byKey.TryGetValue(pkey, out parent) && !IsSelfOrAncestor(n, parent))
                {
                    n.ParentNode = parent;
                    parent.Nodes.Add(n);
                }
            }
            foreach (TreeListNode n in all) if (n.ParentNode == null) nodes.Add(n);
            RefreshView();
            if (view.Nodes.Count > 0) view.SelectedNode = view.Nodes[0];
        }

        static bool IsSelfOrAncestor(TreeListNode node, TreeListNode candidate)
        {
            for (TreeListNode p = candidate; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        /// <summary>Text a node shows: its values in the visible columns.</summary>
        internal string NodeText(TreeListNode n)
        {
            if (DisplayField != null) return Convert.ToString(n.GetValue(DisplayField));
            List<string> parts = new List<string>();
            List<TreeListColumn> cols = columns.FindAll(c => c.Visible);
            cols.Sort((a, b) => (a.VisibleIndex < 0 ? int.MaxValue : a.VisibleIndex).CompareTo(b.VisibleIndex < 0 ? int.MaxValue : b.VisibleIndex));
            foreach (TreeListColumn c in cols) parts.Add(Convert.ToString(n.GetValue(c)));
            return parts.Count > 0 ? string.Join("  ", parts) : Convert.ToString(n.GetValue(keyFieldName));
        }

        /// <summary>Redraws the TreeView from the visible nodes, keeping the focused node.</summary>
        internal void RefreshView()
        {
            TreeListNode focused = FocusedNode;
            SaveExpanded(nodes);
            view.BeginUpdate();
            view.Nodes.Clear();
            view.ImageList = null;
            if (stateImageList != null && stateImageList.Images.Exists(i => i != null))
            {
                ImageList il = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
                foreach (Image i in stateImageList.Images) il.Images.Add(i ?? new Bitmap(16, 16));
                view.ImageList = il;
            }
            AddViewNodes(view.Nodes, nodes);
            view.EndUpdate();
            if (focused != null && focused.viewNode != null && focused.viewNode.TreeView == view) view.SelectedNode = focused.viewNode;
        }

        static void SaveExpanded(TreeListNodes list)
        {
            foreach (TreeListNode n in list)
            {
                if (n.viewNode != null) n.expanded = n.viewNode.IsExpanded;
                SaveExpanded(n.Nodes);
            }
        }

        void AddViewNodes(TreeNodeCollection target, TreeListNodes list)
        {
            foreach (TreeListNode n in list)
            {
                n.viewNode = null;
                if (!n.Visible) continue;
                TreeNode tn = new TreeNode(NodeText(n)) { Tag = n };
                n.viewNode = tn;
                n.ApplyImage();
                target.Add(tn);
                AddViewNodes(tn.Nodes, n.Nodes);
                if (n.expanded) tn.Expand();
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>A column of a tree list: the field its nodes show.</summary>
    public class TreeListColumn : Component
    {
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Visible and VisibleIndex are independent in this stub, so a new column is shown with
        /// index -1 and sorts last in the node text. In DevExpress the two are linked, and a column
        /// whose VisibleIndex is -1 is hidden.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : List<TreeListNode> { }

    /// <summary>A node of a tree list: one data row.</summary>
    public class TreeListNode
    {
        internal readonly object Row;
        internal TreeNode viewNode;
        internal bool expanded;
        int imageIndex = -1, stateImageIndex = -1;

        internal TreeListNode(DevExpress.XtraTreeList.TreeList tl, object row) { TreeList = tl; Row = row; Nodes = new TreeListNodes(); Visible = true; }

        public DevExpress.XtraTreeList.TreeList TreeList { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public bool Visible { get; set; }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; ApplyImage(); } }
        public int StateImageIndex { get { return stateImageIndex; } set { stateImageIndex = value; ApplyImage(); } }

        /// <summary>Value of a field, given by name or by TreeListColumn.</summary>
        public object GetValue(object column)
        {
            TreeListColumn c = column as TreeListColumn;
            return DevExpress.XtraTreeList.TreeList.FieldValue(Row, c != null ? c.FieldName : Convert.ToString(column));
        }

        internal void ApplyImage()
        {
            if (viewNode == null || viewNode.TreeView == null || viewNode.TreeView.ImageList == null) return;
            // Only ImageIndex is applied, and it picks from the images built from StateImageList;
            // StateImageIndex is stored but never drawn. In DevExpress, ImageIndex uses the select
            // image list and StateImageIndex uses the state image list.
            viewNode.ImageIndex = viewNode.SelectedImageIndex = imageIndex;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An action run on every node by TreeList.NodesIterator.DoOperation.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}

namespace DevExpress.XtraTreeList.Data { internal class Namespace { } }

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraTreeList;

    /// <summary>Look-up editor whose drop-down is Properties.TreeList over Properties.DataSource.
    /// EditValue is the chosen row's ValueMember value; the text shows its DisplayMember value.</summary>
    public class TreeListLookUpEdit : ButtonEdit
    {
        object editValue;
        ToolStripDropDown popup;

        public TreeListLookUpEdit()
        {
            ReadOnly = true;
            arrow = true;
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTreeListLookUpEdit(); }
        public new RepositoryItemTreeListLookUpEdit Properties { get { return (RepositoryItemTreeListLookUpEdit)base.Properties; } }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                ShowText();
                if (changed) RaiseEditValueChanged();
            }
        }

        /// <summary>
        /// The override does not call the base, so TextChanged handlers on this editor never run.
        /// DevExpress editors raise TextChanged when their text changes.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) { }

        void ShowText()
        {
            RepositoryItemTreeListLookUpEdit p = Properties;
            string text = "";
            foreach (object row in TreeList.Rows(p.DataSource))
                if (editValue != null && Convert.ToString(TreeList.FieldValue(row, p.ValueMember)) == editValue.ToString())
                {
                    text = Convert.ToString(TreeList.FieldValue(row, p.DisplayMember));
                    break;
                }
            base.Text = text;
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            ReadOnly = true;
            RepositoryItemTreeListLookUpEdit p = Properties;
            TreeList tl = p.TreeList;
            if (tl == null) return;
            tl.DisplayField = string.IsNullOrEmpty(p.DisplayMember) ? null : p.DisplayMember;
            if (!ReferenceEquals(tl.DataSource, p.DataSource)) tl.DataSource = p.DataSource;
            ShowText();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            OnButtonPressed();
        }

        internal override void OnButtonPressed()
        {
            base.OnButtonPressed();
            TreeList tl = Properties.TreeList;
            if (tl == null) return;
            if (popup == null)
            {
                popup = new ToolStripDropDown { Padding = Padding.Empty };
                tl.Size = new Size(Math.Max(Width, 200), 240);
                ToolStripControlHost host = new ToolStripControlHost(tl) { Padding = Padding.Empty, AutoSize = false, Size = tl.Size };
                popup.Items.Add(host);
                tl.view.NodeMouseClick += (s, e) =>
                {
                    TreeListNode n = e.Node.Tag as TreeListNode;
                    // A click on a node's +/- only expands or collapses it
                    if (n == null || tl.view.HitTest(e.Location).Location == TreeViewHitTestLocations.PlusMinus) return;
                    EditValue = n.GetValue(Properties.ValueMember);
                    popup.Close();
                };
            }
            popup.Show(this, new Point(0, Height));
            if (tl.ActiveEditor != null) tl.ActiveEditor.Focus();
        }
    }
}
