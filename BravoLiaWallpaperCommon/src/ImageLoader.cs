/*
 * Static helpers for image files: a file dialog filtered to the supported formats, and a bitmap
 * loader that falls back to a drawn placeholder instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BravoLia.Wallpaper.Common
{
    public class ImageLoader
    {
        /// <summary>
        /// Pairs of description|pattern for OpenFileDialog. The first pair combines every format,
        /// so it is the default view.
        /// </summary>
        public const string Filter = "All supported image file formats|*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG;*.TIF;*.TIFF|" +
            "Bitmap files (*.BMP)|*.bmp|Jpeg files (*.JPG;*.JPEG)|*.jpg;*.jpeg|Graphic interchange format (*.GIF)|*.gif|" +
            "Portable network graphics (*.PNG)|*.png|TIFF (*.TIF;*.TIFF)|*.tif;*.tiff";

        public static string[] SupportedExtensions
        {
            get
            {
                // A new array is built on each call, so callers may change it.
                return new string[] { ".bmp", ".jpg", ".jpeg", ".gif", ".png", ".tif", ".tiff" };
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled or throws.
        /// </summary>
        public static string Selector(IWin32Window owner)
        {
            try
            {
                using (OpenFileDialog d = new OpenFileDialog())
                {
                    d.Filter = Filter;

                    if (d.ShowDialog(owner) == DialogResult.OK)
                        return d.FileName;
                    else
                        return null;
                }
            }
            catch (Exception e)
            {
                WallpaperException.DebugWrite(e);
                return null;
            }
        }

        public static Bitmap Load(string filename)
        {
            try
            {
                return Load_Unsafe(filename);
            }
            catch (Exception e)
            {
                WallpaperException.DebugWrite(e);

                // placeholder image of 320x200
                Bitmap img_r = new Bitmap(320, 200);
                // The placeholder is a light yellow 320x200 bitmap with a 5-pixel black border and
                // "???". The border rectangle uses Width-1 and Height-1 so its right and bottom
                // edges fall inside the image.
                Graphics graph_r = Graphics.FromImage(img_r);
                graph_r.FillRectangle(Brushes.LightYellow, 0, 0, img_r.Width, img_r.Height);
                using (Pen pen = new Pen(Brushes.Black, 5))
                    graph_r.DrawRectangle(pen, new Rectangle(0, 0, img_r.Width - 1, img_r.Height - 1));
                using (Font font = new Font("Arial", 80))
                    graph_r.DrawString("???", font, Brushes.Black, new PointF(50, 60));

                graph_r.Dispose();

                return img_r;
            }
        }

        /// <summary>
        /// Throws on a missing or unreadable file; Load is the catching wrapper.
        /// </summary>
        public static Bitmap Load_Unsafe(string filename)
        {
            return new Bitmap(filename);
        }
    }
}
