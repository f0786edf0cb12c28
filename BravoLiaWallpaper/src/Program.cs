using System;
using System.Windows.Forms;
using BravoLia.Wallpaper.Common;

namespace BravoLia.Wallpaper
{
	static class Program {
		/// <summary>
		/// BravoLiaWallpaper.exe [picture ...]: adds the pictures to the history (the last one is
		/// the newest), opens the changer's settings and, on OK, writes Wallpaper.bmp.
		/// </summary>
		[STAThread]
		static void Main(string[] args) {
			Application.EnableVisualStyles();
			string dir = AppDomain.CurrentDomain.BaseDirectory;

			Last100 history = Last100.Load(dir + "Last100.xml");
			foreach (string picture in args)
				history.Add(System.IO.Path.GetFullPath(picture));
			history.Save(dir + "Last100.xml");

			IChanger changer = new BravoLia.Wallpaper.Changers.CenterChanger();
			if (changer.ShowSettingsDialog(history) == DialogResult.OK) {
				changer.SaveState();
				changer.GetBitmap(history).Save(dir + "Wallpaper.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
			}
		}
	}
}
