/*
 * Decodes an image from a stream and shrinks it proportionally into a bounding box. It can stamp a
 * text watermark and an image watermark on the copy, and can save the copy as JPEG. It returns the
 * new bitmap. The source image is disposed inside ZoomAuto, while the returned bitmap belongs to
 * the caller. FileToStream reads a whole file into memory, so its stream can be passed to ZoomAuto
 * without the file remaining open.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace DoorKq.Common
{
    /// <summary>
    /// 图片处理：按比例缩放到指定大小以内，可加文字/图片水印并保存
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// 等比缩放（不放大）
        /// </summary>
        /// <param name="fromFile">原图</param>
        /// <param name="savePath">保存路径，为空时不保存</param>
        /// <param name="targetWidth">最大宽度</param>
        /// <param name="targetHeight">最大高度</param>
        /// <param name="watermarkText">水印文字，为空时不加</param>
        /// <param name="watermarkImage">水印图片文件，为空或不存在时不加</param>
        public static Image ZoomAuto(Stream fromFile, string savePath, int targetWidth, int targetHeight, string watermarkText, string watermarkImage)
        {
            using (Image src = Image.FromStream(fromFile, true))
            {
                // Scale is the smaller of the two ratios, capped at 1. A 1600x1200 source fitted
                // into 400x400 gives min(0.25, 0.333) = 0.25, so the result is 400x300. A 200x100
                // source keeps scale 1 and its original size.
                double scale = System.Math.Min(1.0, System.Math.Min((double)targetWidth / src.Width, (double)targetHeight / src.Height));
                // Truncation can reach 0 for a very thin image, so each side is held at a minimum
                // of 1 pixel.
                int w = System.Math.Max(1, (int)(src.Width * scale));
                int h = System.Math.Max(1, (int)(src.Height * scale));
                Bitmap bmp = new Bitmap(w, h);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(src, new Rectangle(0, 0, w, h), new Rectangle(0, 0, src.Width, src.Height), GraphicsUnit.Pixel);
                    if (!string.IsNullOrEmpty(watermarkText))
                    {
                        using (Font font = new Font("Arial", 12))
                        {
                            // The text starts 5 pixels from the left and 25 pixels above the
                            // bottom edge of the scaled image.
                            g.DrawString(watermarkText, font, Brushes.White, 5, h - 25);
                        }
                    }
                    if (!string.IsNullOrEmpty(watermarkImage) && File.Exists(watermarkImage))
                    {
                        using (Image mark = Image.FromFile(watermarkImage))
                        {
                            // The mark is drawn at its own size, 5 pixels in from the bottom-right
                            // corner.
                            g.DrawImage(mark, w - mark.Width - 5, h - mark.Height - 5, mark.Width, mark.Height);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(savePath))
                {
                    // The file is written in JPEG format whatever extension savePath has.
                    bmp.Save(savePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                return bmp;
            }
        }

        /// <summary>
        /// 读文件到内存流（不占用文件）
        /// </summary>
        public static Stream FileToStream(string fileName)
        {
            return new MemoryStream(File.ReadAllBytes(fileName));
        }
    }
}
