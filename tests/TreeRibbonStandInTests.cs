/*
 * Tests main-window behaviour through inherited helpers such as Main, Open, Get, Call and Nodes: a
 * language switch that disposes the open screens and renames the function tree and the status bar,
 * clicks on the department drop-down tree, and whether every device-screen ribbon command can be
 * reached at the opening window size. Mouse clicks are imitated by calling the controls' protected
 * mouse handlers directly.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DoorKq.Door;
using DoorKq.HR;
using DoorKq.Lang;
using Xunit;

namespace DoorKq.Tests
{
    // 主窗口的功能树与状态栏随语言切换、部门下拉树的 +/-、窗口打开时宽度下功能区的全部命令
    [Collection("SqlServer")]
    public class TreeRibbonStandInTests : UiJobs
    {
        public TreeRibbonStandInTests(SqlServerFixture db) { }

        /// <summary>像鼠标在 (x, y) 按下又松开一样点击控件</summary>
        private static void Press(Control c, int x, int y)
        {
            // A press followed by a release at the same point is handled as a click at that point.
            Call(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Call(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void Language_switch_closes_the_open_screens_and_renames_the_function_tree_and_the_status_bar_each_time()
        {
            string lang = LangConsts.CurrentLanguage();
            string[] en = null, zh = null;
            UserControl[] screens = null;
            try
            {
                Main(m =>
                {
                    // 切换语言时关闭主面板中打开的每个界面
                    Open<UserControl>(m, "DoorKq.SYS.UCRole");
                    // The open screens are captured before the switch, so the test can check
                    // afterwards that each was disposed.
                    screens = Get<Control>(m, "pnlOwner").Controls.OfType<UserControl>().ToArray();
                    TreeView tree = Get<TreeList>(m, "tvMenu").Controls.OfType<TreeView>().First();
                    // Takes the UCRole tree caption, then the status-bar items at even positions
                    // plus the one at index 5, which gives the six values asserted below.
                    Func<string[]> shown = () => new[] { Nodes(tree.Nodes).First(n => (string)((TreeListNode)n.Tag).GetValue("ID") == "DoorKq.SYS.UCRole").Text }
                        .Concat(Get<RibbonStatusBar>(m, "ribbonStatusBar1").Items.Cast<ToolStripItem>().Where((item, i) => i % 2 == 0 || i == 5).Select(item => item.Text)).ToArray();
                    Open<UserControl>(m, "en");
                    en = shown();
                    Open<UserControl>(m, "zh-CN");
                    zh = shown();
                });
            }
            finally { LangConsts.SetCurrentLanguage(lang); }
            Assert.Equal(2, screens.Length);
            Assert.All(screens, c => Assert.True(c.IsDisposed));
            Assert.Equal(new[] { "Roles", "User:", "Role:", "Status:", "Normal", "Database:" }, en);
            Assert.Equal(new[] { "角色管理", "用户:", "角色:", "状态:", "正常", "数据库:" }, zh);
        }

        [Fact]
        public void Dept_dropdown_expands_at_the_plus_minus_without_picking_then_picks_the_sub_dept()
        {
            // sub is created under top, so expanding top shows sub as its first child.
            string top = AddDept("下拉上级部门"), sub = AddDept("下拉下级部门", top);
            object afterExpand = null, picked = null, before = null;
            bool expanded = false, openAfterExpand = false, openAfterPick = true;
            Main(m =>
            {
                TreeListLookUpEdit edit = Get<TreeListLookUpEdit>(Open<UCEmployee>(m, "DoorKq.HR.UCEmployee"), "tvEmpDept");
                before = edit.EditValue;
                Call(edit, "OnButtonPressed");
                ToolStripDropDown popup = Get<ToolStripDropDown>(edit, "popup");
                TreeView view = edit.Properties.TreeList.Controls.OfType<TreeView>().First();
                TreeNode node = Nodes(view.Nodes).First(n => (string)((TreeListNode)n.Tag).GetValue("dept_sn") == top);
                node.EnsureVisible();
                int y = node.Bounds.Top + node.Bounds.Height / 2;
                // Scans x from the left edge until the hit test reports the plus/minus glyph on
                // the node's row, then clicks there; First throws if no glyph is found.
                Press(view, Enumerable.Range(0, node.Bounds.Left).First(x => view.HitTest(x, y).Location == TreeViewHitTestLocations.PlusMinus), y);
                expanded = node.IsExpanded;
                afterExpand = edit.EditValue;
                openAfterExpand = popup.Visible;
                // Scrolls the child into view so that its Bounds are valid screen positions.
                node.Nodes[0].EnsureVisible();
                // A click 2 px inside the child's bounds lands on its label, which should pick it
                // and close the popup.
                Press(view, node.Nodes[0].Bounds.Left + 2, node.Nodes[0].Bounds.Top + 2);
                picked = edit.EditValue;
                openAfterPick = popup.Visible;
            });
            Assert.True(expanded);
            Assert.Equal(before, afterExpand);
            Assert.True(openAfterExpand);
            Assert.Equal(sub, picked);
            Assert.False(openAfterPick);
        }

        [Fact]
        public void Device_screen_ribbon_at_the_opening_size_reaches_every_command()
        {
            string[] all = null, reachable = null;
            Main(m =>
            {
                // 没有窗口管理器时 FMain 以 1024×700 打开
                m.WindowState = FormWindowState.Normal;
                m.Size = new Size(1024, 700);
                ToolStrip strip = Get<ToolStrip>(Get<RibbonPageGroup>(Open<UCMac>(m, "DoorKq.Door.UCMac"), "rpPageGroup"), "strip");
                all = strip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                // An item counts as reachable if it sits in the overflow menu, or on the main
                // strip with its right edge inside the parent's client width.
                reachable = strip.Items.Cast<ToolStripItem>().Where(i => i.Placement == ToolStripItemPlacement.Overflow
                    || i.Placement == ToolStripItemPlacement.Main && strip.Left + i.Bounds.Right <= strip.Parent.ClientSize.Width).Select(i => i.Text).ToArray();
            });
            Assert.Contains("保存", all);
            // Equal arrays mean that no command is cut off at this width.
            Assert.Equal(all, reachable);
        }
    }
}
