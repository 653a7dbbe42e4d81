/*
 * Gives typed access to the embedded images: one ResourceManager for the
 * DoorKq.Properties.Resources manifest resource is created on first use and shared. Each property
 * fetches its image by key through it and casts the result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace DoorKq.Properties
{
    /// <summary>
    /// 程序内置图片（按钮、设备与门状态图标），取自 Properties/Resources.resx
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // Created only on first access, then reused by every property.
                    resourceMan = new ResourceManager("DoorKq.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Each property looks its image up again on every access; if the key is not found,
        /// GetObject returns null and the cast passes null through.
        /// </summary>
        internal static Bitmap add { get { return (Bitmap)ResourceManager.GetObject("add"); } }
        internal static Bitmap del { get { return (Bitmap)ResourceManager.GetObject("del"); } }
        internal static Bitmap edit { get { return (Bitmap)ResourceManager.GetObject("edit"); } }
        internal static Bitmap export { get { return (Bitmap)ResourceManager.GetObject("export"); } }
        internal static Bitmap media_flash1 { get { return (Bitmap)ResourceManager.GetObject("media_flash1"); } }
        internal static Bitmap monitor { get { return (Bitmap)ResourceManager.GetObject("monitor"); } }
        internal static Bitmap print { get { return (Bitmap)ResourceManager.GetObject("print"); } }
        internal static Bitmap save { get { return (Bitmap)ResourceManager.GetObject("save"); } }
        internal static Bitmap search { get { return (Bitmap)ResourceManager.GetObject("search"); } }
        internal static Bitmap setting { get { return (Bitmap)ResourceManager.GetObject("setting"); } }
    }
}
