// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar), written from the callers in this project (not the real library).
// Only generation B uses it and B is not run: each control sits on its nearest WinForms base, the rest only holds values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched }
    public enum eButtonColor { Flat, BlueWithBackground, OrangeWithBackground, Office2007WithBackground }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eCircularProgressType { Line, Dot, Donut, Spoke, Pie, Wedge }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, DockSiteBackColor, DockSiteBackColor2, ItemBackground, ItemBackground2,
        ItemSeparator, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
    public enum eCornerType { Inherit, Square, Rounded, Rectangular }
    public enum eDotNetBarStyle { OfficeXP, Office2003, Office2007, Office2010, Metro, StyleManagerControlled }
    public enum eShortcut { None, F2, AltDown }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabLayoutType { FixedWithNavigationBox, MultilineNoNavigationBox }

    /// <summary>样式：只保存设计器写入的值</summary>
    public class ElementStyle
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color TextColor { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>PanelEx / TabControlPanel 的样式</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public Font Font { get; set; }
    }

    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();
        /// <summary>
        /// This stub declares the event but never raises it, so attached handlers never run, unlike
        /// DotNetBar, which raises Click when the item is clicked.
        /// </summary>
        public event EventHandler Click;
    }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }
        public Image Image { get; set; }
        public int SubItemsExpandWidth { get; set; }
    }

    public class CircularProgressItem : BaseItem
    {
        public int Diameter { get; set; }
        public bool IsRunning { get; set; }
        public eCircularProgressType ProgressBarType { get; set; }
        public Color ProgressColor { get; set; }
        public Color ProgressTextColor { get; set; }
        public string ProgressTextFormat { get; set; }
        public bool ProgressTextVisible { get; set; }
        public int Value { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public StringAlignment TextAlignment { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class RibbonBar : Control
    {
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public List<BaseItem> Items { get; } = new List<BaseItem>();
        public int ItemSpacing { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool TitleVisible { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
    }

    public class SuperTabItem : BaseItem
    {
        public SuperTabControlPanel AttachedControl { get; set; }
        public bool GlobalItem { get; set; }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    public class SuperTabControl : Panel, ISupportInitialize
    {
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool ReorderTabsEnabled { get; set; }
        /// <summary>
        /// SelectedTab and SelectedTabIndex are stored separately and never kept in step, and
        /// neither one switches the shown panel, unlike DotNetBar's SuperTabControl, where both
        /// track the selected tab.
        /// </summary>
        public SuperTabItem SelectedTab { get; set; }
        public Font SelectedTabFont { get; set; }
        public int SelectedTabIndex { get; set; }
        public Font TabFont { get; set; }
        /// <summary>
        /// Adding items here draws no tab and adds no panel to Controls, unlike DotNetBar, where
        /// tabs added to this collection appear in the control.
        /// </summary>
        public List<BaseItem> Tabs { get; } = new List<BaseItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TabItem : BaseItem
    {
        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }
        public TabControlPanel AttachedControl { get; set; }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class TabControl : Panel, ISupportInitialize
    {
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// This value is only stored and selects no tab, unlike DotNetBar's TabControl.
        /// </summary>
        public int SelectedTabIndex { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public List<TabItem> Tabs { get; } = new List<TabItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevComponents.DotNetBar.Editors
{
    // 代码只 using 了这个命名空间，未用其中的类型
    public static class NamespaceMarker { }
}
