// Stand-in for DevExpress.Data, DevExpress.Utils, DevExpress.Utils.Drawing, DevExpress.Images and DevExpress.LookAndFeel (written from the callers).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>Text layout of an appearance; only holds its values.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Appearance settings; only holds its values.</summary>
    public class AppearanceObject
    {
        readonly TextOptions textOptions = new TextOptions();
        readonly AppearanceOptions options = new AppearanceOptions();
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public TextOptions TextOptions { get { return textOptions; } }
        public AppearanceOptions Options { get { return options; } }
    }

    /// <summary>Display/edit format of an editor value.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>Uri of a built-in image; only holds its value.</summary>
    public class DxImageUri
    {
        public string Uri { get; set; }
    }

    /// <summary>Serialized image list from a .resx; only the cast target.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
    }

    /// <summary>Image list; items refer to it by index.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly Images images = new Images();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }
        public Images Images { get { return images; } }
        public ImageCollectionStreamer ImageStream { get; set; }

        public void InsertGalleryImage(string name, string uri, Image image, int index)
        {
            if (index < 0 || index > images.Count) index = images.Count;
            images.Insert(index, image);
            images.Keys.Insert(index, name);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Images of an ImageCollection, with their key names.</summary>
    public class Images : List<Image>
    {
        internal readonly List<string> Keys = new List<string>();
        public void SetKeyName(int index, string name)
        {
            while (Keys.Count <= index) Keys.Add(null);
            Keys[index] = name;
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>View info of a drawn element.</summary>
    public class ObjectInfoArgs
    {
        readonly List<object> innerElements = new List<object>();
        internal Rectangle Bounds;
        internal Graphics Graphics;
        public List<object> InnerElements { get { return innerElements; } }
    }

    /// <summary>Draws an element's view info (a header: its background and caption).</summary>
    public class ObjectPainter
    {
        public void DrawObject(ObjectInfoArgs info)
        {
            if (info == null || info.Graphics == null) return;
            System.Windows.Forms.ControlPaint.DrawButton(info.Graphics, info.Bounds, System.Windows.Forms.ButtonState.Normal);
        }
    }
}

namespace DevExpress.Images
{
    /// <summary>Cache of the library's built-in images. The image library itself is not part of
    /// the stand-in, so an image is only found when a file of that relative path exists.</summary>
    public class ImageResourceCache
    {
        static readonly ImageResourceCache def = new ImageResourceCache();
        public static ImageResourceCache Default { get { return def; } }

        public Image GetImage(string uri)
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, uri ?? "");
            return System.IO.File.Exists(path) ? Image.FromFile(path) : null;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Look-and-feel settings; the stand-in keeps the skin name only.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = DefaultLookAndFeel.SkinNames[0];
    }

    public class DefaultLookAndFeel : Component
    {
        /// <summary>The skins the stand-in offers: it draws every control in the one WinForms look.</summary>
        internal static readonly string[] SkinNames = { "Default" };
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
