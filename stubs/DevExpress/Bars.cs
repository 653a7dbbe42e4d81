// Stand-in for DevExpress.XtraBars, DevExpress.XtraBars.Helpers and DevExpress.XtraBars.Ribbon (bar items, ribbon, status bar, skin gallery), written from the callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A bar command. Its ToolStrip views follow its caption and image.</summary>
    public abstract class BarItem : Component
    {
        string caption;
        int imageIndex = -1;
        Image glyph;
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
        internal RibbonControl ribbon;

        public string Caption { get { return caption; } set { caption = value; UpdateViews(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }
        public event ItemClickEventHandler ItemClick;

        internal void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal Image CurrentImage()
        {
            if (glyph != null) return glyph;
            ImageCollection ic = ribbon == null ? null : ribbon.Images;
            return ic != null && imageIndex >= 0 && imageIndex < ic.Images.Count ? ic.Images[imageIndex] : null;
        }

        internal void UpdateViews()
        {
            views.RemoveAll(v => v.IsDisposed);
            foreach (ToolStripItem v in views) { v.Text = caption; v.Image = CurrentImage(); }
        }

        /// <summary>Makes a ToolStrip item that shows this bar item.</summary>
        internal virtual ToolStripItem CreateView(RibbonControl owner)
        {
            if (owner != null) ribbon = owner;
            ToolStripButton b = new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText };
            b.Click += (s, e) => PerformClick();
            return Track(b);
        }

        internal ToolStripItem Track(ToolStripItem v)
        {
            views.Add(v);
            v.Text = caption;
            v.Image = CurrentImage();
            return v;
        }
    }

    public class BarButtonItem : BarItem
    {
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }

    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateView(RibbonControl owner) { return Track(new ToolStripLabel { Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) }); }
    }

    /// <summary>Status-bar text.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem CreateView(RibbonControl owner) { return Track(new ToolStripStatusLabel()); }
    }

    /// <summary>A link that places a bar item in a sub-menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (LinkPersistInfo l in links) Add(l); }
    }

    /// <summary>Sub-menu: a drop-down button listing its links.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public DefaultBoolean ShowNavigationHeader { get; set; }

        internal override ToolStripItem CreateView(RibbonControl owner)
        {
            if (owner != null) ribbon = owner;
            ToolStripDropDownButton b = new ToolStripDropDownButton { TextImageRelation = TextImageRelation.ImageAboveText };
            b.DropDownItems.Add(new ToolStripSeparator());
            b.DropDownOpening += (s, e) =>
            {
                b.DropDownItems.Clear();
                foreach (LinkPersistInfo l in LinksPersistInfo)
                    if (l.Item != null) b.DropDownItems.Add(l.Item.CreateView(ribbon));
            };
            return Track(b);
        }
    }

    /// <summary>Skin picker: a drop-down listing the gallery's skin names.</summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        internal override ToolStripItem CreateView(RibbonControl owner)
        {
            if (owner != null) ribbon = owner;
            ToolStripDropDownButton b = new ToolStripDropDownButton { TextImageRelation = TextImageRelation.ImageAboveText };
            b.DropDownItems.Add(new ToolStripSeparator());
            b.DropDownOpening += (s, e) =>
            {
                b.DropDownItems.Clear();
                foreach (GalleryItem gi in Gallery.Items)
                {
                    GalleryItem item = gi;
                    b.DropDownItems.Add(item.Caption, null, (s2, e2) => Gallery.PerformItemClick(item));
                }
            };
            return Track(b);
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Fills the gallery with the skin names the look-and-feel offers.</summary>
        public static void InitSkinGallery(SkinRibbonGalleryBarItem item, bool useDefaultCustomization)
        {
            item.Gallery.Items.Clear();
            foreach (string name in DefaultLookAndFeel.SkinNames) item.Gallery.Items.Add(new GalleryItem { Caption = name });
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, MacOffice, Office2013, TabletOffice, OfficeUniversal, Office2019 }
    public enum ShowPageHeadersMode { Default, Show, ShowOnMultiplePages, Hide }

    public class GalleryItem
    {
        public string Caption { get; set; }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class RibbonGallery
    {
        internal readonly List<GalleryItem> Items = new List<GalleryItem>();
        public event GalleryItemClickEventHandler ItemClick;
        internal void PerformItemClick(GalleryItem item) { ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item)); }
    }

    /// <summary>A link of a bar item in a group or status bar.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    /// <summary>Links shown in one ToolStrip.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal ToolStrip strip;
        internal RibbonControl ribbon;
        public BarItemLink Add(BarItem item)
        {
            BarItemLink l = new BarItemLink(item);
            Add(l);
            return l;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            if (strip != null) strip.Items.Insert(index, item.Item.CreateView(ribbon));
        }
    }

    /// <summary>A group of commands on a ribbon page: one ToolStrip.</summary>
    public class RibbonPageGroup : Component
    {
        internal readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, ImageScalingSize = new Size(32, 32) };
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection { strip = strip }; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        internal RibbonPage page;
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            item.ItemLinks.ribbon = page.ribbon;
            page.panel.Controls.Add(item.strip);
        }
    }

    /// <summary>A ribbon page: a tab holding its groups side by side.</summary>
    public class RibbonPage : Component
    {
        internal readonly TabPage tab = new TabPage();
        internal readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        internal RibbonControl ribbon;
        public RibbonPage()
        {
            tab.Controls.Add(panel);
            Groups = new RibbonPageGroupCollection { page = this };
            // A group is no wider than the page: the commands that do not fit go to its ToolStrip's overflow button.
            panel.Resize += (s, e) => { foreach (Control c in panel.Controls) c.MaximumSize = new Size(Math.Max(1, panel.ClientSize.Width - c.Margin.Horizontal), 0); };
        }
        public string Name { get; set; }
        public string Text { get { return tab.Text; } set { tab.Text = value; } }
        public RibbonPageGroupCollection Groups { get; private set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        internal RibbonControl ribbon;
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.ribbon = ribbon;
            foreach (RibbonPageGroup g in item.Groups) g.ItemLinks.ribbon = ribbon;
            ribbon.TabPages.Insert(index, item.tab);
        }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        internal RibbonControl ribbon;
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.ribbon = ribbon; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>The ribbon on a TabControl: a tab per page, a ToolStrip per group, a button per item.</summary>
    public class RibbonControl : TabControl, ISupportInitialize
    {
        ImageCollection images;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 100;
            Pages = new RibbonPageCollection { ribbon = this };
            Items = new RibbonBarItems { ribbon = this };
            // In this stub this item is never put in any strip, so it collapses nothing; in the
            // library it is the button that minimizes the ribbon.
            ExpandCollapseItem = new BarButtonItem();
        }

        public RibbonPageCollection Pages { get; private set; }
        public RibbonBarItems Items { get; private set; }
        public BarItem ExpandCollapseItem { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// RibbonStyle and the display flags below are only stored in this stub, which always draws
        /// a TabControl of ToolStrips; the library's ribbon changes its look and layout with them.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public bool DrawGroupsBorder { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }

        public ImageCollection Images
        {
            get { return images; }
            set { images = value; foreach (BarItem i in Items) i.UpdateViews(); }
        }

        /// <summary>
        /// Both are empty in this stub; in the library, BeginInit and EndInit bracket
        /// initialization, so the control holds back its updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The status bar of a ribbon form on a StatusStrip.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection { strip = this }; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get { return ItemLinks.ribbon; } set { ItemLinks.ribbon = value; } }
    }

    /// <summary>Form with a ribbon and a status bar.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
