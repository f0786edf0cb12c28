/*
 * A dialog that edits a CenterChanger's settings directly in its shared data object. The
 * constructor fills the controls from changer.data and draws the first preview. Each control's
 * change handler then writes its value back into changer.data and redraws the preview from the
 * history. The edits are therefore live in the changer for as long as the dialog is open.
 */
using System;
using System.Windows.Forms;
using BravoLia.Wallpaper.Common;

namespace BravoLia.Wallpaper.Changers
{
	/// <summary>
	/// Settings of the CenterChanger; they are edited in place, with a preview of the wallpaper.
	/// </summary>
	public partial class CenterChangerSettings : Form {
		private CenterChanger changer;
		private Last100 filelist;

		public CenterChangerSettings(CenterChanger changer, Last100 filelist) {
			InitializeComponent();
			this.changer = changer;
			this.filelist = filelist;

			this.Text = changer.Description;
			this.Icon = changer.Icon;
			labelLongDescription.Text = changer.LongDescription;
			backgroundPicker1.LoadFromXMLFile("Backgrounds.xml", changer.data.BackgroundPicture);
			checkBoxSameOfForeground.Checked = changer.data.SameOfForeground;
			// The control's range is 0 to 90, so a stored border outside it makes setting Value
			// throw. Setting Checked or Value can raise the change handlers, which write the same
			// value back and redraw; the explicit UpdatePreview covers the case where no value
			// changed.
			numericUpDownBorder.Value = changer.data.border;
			UpdatePreview();
		}

		private void UpdatePreview() {
			// The using captures the old image when it is entered, so the old bitmap is disposed
			// after the new one is assigned. A null image on the first call is allowed.
			using (pictureBoxPreview.Image)
				pictureBoxPreview.Image = changer.GetPreviewBitmap(pictureBoxPreview.Width, pictureBoxPreview.Height, filelist);
		}

		private void backgroundPicker1_SelectedIndexChanged(object sender, BackgroudPickerSelectedIndexChangedEventArgs e) {
			changer.data.BackgroundPicture = e.SelectedFile;
			UpdatePreview();
		}

		private void checkBoxSameOfForeground_CheckedChanged(object sender, EventArgs e) {
			changer.data.SameOfForeground = checkBoxSameOfForeground.Checked;
			UpdatePreview();
		}

		private void numericUpDownBorder_ValueChanged(object sender, EventArgs e) {
			changer.data.border = (int)numericUpDownBorder.Value;
			UpdatePreview();
		}
	}
}
