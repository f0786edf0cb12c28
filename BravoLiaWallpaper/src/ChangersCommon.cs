using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace BravoLia.Wallpaper.Changers
{
	/// <summary>
	/// Base of the changers: the settings of type T, kept as XML in the application's folder in a
	/// file named after the changer's class, and the picture operations the changers share.
	/// </summary>
	public abstract class ChangersCommon<T> {

		public T data;

		private string StateFile {
			get { return AppDomain.CurrentDomain.BaseDirectory + this.GetType().Name + ".xml"; }
		}

		public void LoadState() {
			try {
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));

				System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
				settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				using (System.IO.FileStream iStream = new System.IO.FileStream(StateFile, System.IO.FileMode.Open))
					data = (T)serializer.Deserialize(System.Xml.XmlReader.Create(iStream, settings));
			} catch (Exception e) {
				WallpaperException.DebugWrite(e);
				ResetState();
			}
		}

		public void SaveState() {
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));

			using (System.IO.FileStream oStream = new System.IO.FileStream(StateFile, System.IO.FileMode.Create))
				serializer.Serialize(oStream, data);
		}

		public abstract void ResetState();

		/// <summary>
		/// Returns a new bitmap of the picture scaled with its aspect kept: RT_FIT inside
		/// width x height, RT_FIT_FILL covering width x height and cropped to it, centred.
		/// </summary>
		public static Bitmap FixedSize(Bitmap b, int width, int height, RESIZEMETHOD method) {
			double sx = (double)width / b.Width, sy = (double)height / b.Height;
			double scale = method == RESIZEMETHOD.RT_FIT ? Math.Min(sx, sy) : Math.Max(sx, sy);
			int w = (int)Math.Round(b.Width * scale), h = (int)Math.Round(b.Height * scale);

			Bitmap n = method == RESIZEMETHOD.RT_FIT ? new Bitmap(w, h) : new Bitmap(width, height);
			Graphics g = Graphics.FromImage(n);
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			g.DrawImage(b, (n.Width - w) / 2, (n.Height - h) / 2, w, h);
			g.Dispose();
			return n;
		}

		/// <summary>
		/// Applies the 3x3 convolution to each colour channel of the bitmap, in place; a pixel
		/// beyond the edge counts as the edge pixel next to it.
		/// </summary>
		public static void Conv3x3(Bitmap b, ConvMatrix m) {
			BitmapData bits = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			int s = bits.Stride, w = b.Width, h = b.Height;
			byte[] src = new byte[s * h];
			Marshal.Copy(bits.Scan0, src, 0, src.Length);
			byte[] dst = (byte[])src.Clone();

			for (int y = 0; y < h; ++y) {
				int r0 = Math.Max(y - 1, 0) * s, r1 = y * s, r2 = Math.Min(y + 1, h - 1) * s;
				for (int x = 0; x < w; ++x) {
					int c0 = Math.Max(x - 1, 0) * 4, c1 = x * 4, c2 = Math.Min(x + 1, w - 1) * 4;
					for (int c = 0; c < 3; ++c) {
						int sum = m.TopLeft * src[r0 + c0 + c] + m.TopMid * src[r0 + c1 + c] + m.TopRight * src[r0 + c2 + c]
							+ m.MidLeft * src[r1 + c0 + c] + m.Pixel * src[r1 + c1 + c] + m.MidRight * src[r1 + c2 + c]
							+ m.BottomLeft * src[r2 + c0 + c] + m.BottomMid * src[r2 + c1 + c] + m.BottomRight * src[r2 + c2 + c];
						dst[r1 + c1 + c] = (byte)Math.Min(Math.Max(sum / m.Factor + m.Offset, 0), 255);
					}
				}
			}

			Marshal.Copy(dst, 0, bits.Scan0, dst.Length);
			b.UnlockBits(bits);
		}
	}
}
