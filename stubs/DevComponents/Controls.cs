// Stand-in for DevComponents DotNetBar (namespaces DevComponents.DotNetBar.Controls, DevComponents.AdvTree), written from the callers in this project (not the real library).
// Only generation B uses it and B is not run: each control sits on its nearest WinForms base, the rest only holds values.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    public class CircularProgress : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool IsRunning { get; set; }
        public eCircularProgressType ProgressBarType { get; set; }
        public Color ProgressColor { get; set; }
        public bool ProgressTextVisible { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int Value { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>下拉树：树由 AdvTree 属性持有</summary>
    public class ComboTree : ComboBox
    {
        /// <summary>
        /// In this stub the tree is only held as a value, and the ComboBox drop-down never shows
        /// it, unlike DotNetBar, where the ComboTree drop-down displays this AdvTree.
        /// </summary>
        public DevComponents.AdvTree.AdvTree AdvTree { get; } = new DevComponents.AdvTree.AdvTree();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
    }

    public class GroupPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ReflectionImage : PictureBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public string WatermarkText { get; set; }
    }
}

namespace DevComponents.AdvTree
{
    public class Node : TreeNode
    {
        public object DataKey { get; set; }
        /// <summary>
        /// Only stores a flag, separate from TreeNode.IsExpanded, so setting it neither expands nor
        /// collapses the node, unlike DotNetBar, where it does.
        /// </summary>
        public bool Expanded { get; set; }
        public bool HasChildNodes { get { return Nodes.Count > 0; } }
    }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    /// <summary>树：节点为 Node（TreeNode），SelectedNode 返回 Node</summary>
    public class AdvTree : TreeView, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public NodeConnector NodesConnector { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        public new Node SelectedNode { get { return base.SelectedNode as Node; } set { base.SelectedNode = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
