/*
 * Contract for every wallpaper changer: keep or reset its settings, build a wallpaper or preview
 * bitmap from a file list, and describe itself.
 */
using System.Drawing;

namespace BravoLia.Wallpaper
{
	public interface IChanger {

		void LoadState();
		void SaveState();
		void ResetState();

		System.Drawing.Bitmap GetBitmap(BravoLia.Wallpaper.Common.Last100 filelist);
		System.Drawing.Bitmap GetPreviewBitmap(int width, int heigth, BravoLia.Wallpaper.Common.Last100 filelist);

		string Description { get; }
		string LongDescription { get; }
		System.Drawing.Icon Icon { get; }
		
		/// <summary>
		/// The center changer saves state first and reloads it unless the dialog returns OK.
		/// </summary>
		System.Windows.Forms.DialogResult ShowSettingsDialog(BravoLia.Wallpaper.Common.Last100 filelist);
	}
}
