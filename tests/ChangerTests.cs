/*
 * These xUnit tests drive CenterChanger through IChanger and its static picture helpers. They
 * cover preview layout, persistence in CenterChanger.xml, the settings dialog's OK and Cancel,
 * FixedSize and Conv3x3. The state file is deleted around each test, so every test starts from
 * defaults. History gives a two-picture history in which the red one is newest. The modal dialog
 * is driven from a WinForms timer, because ShowSettingsDialog blocks until it closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BravoLia.Wallpaper.Changers;
using BravoLia.Wallpaper.Common;
using Xunit;

namespace BravoLia.Wallpaper.Tests
{
    public class ChangerTests : IDisposable
    {
        static readonly string Dir = CommonTests.Dir;

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test and Dispose
        /// runs after it. File.Delete does not throw when the file is absent.
        /// </summary>
        public ChangerTests()
        {
            File.Delete(Dir + "CenterChanger.xml");
        }

        public void Dispose()
        {
            File.Delete(Dir + "CenterChanger.xml");
        }

        static Last100 History()
        {
            // A missing file gives a blank history. Red is added last, so it becomes the newest
            // entry, the one the changer centres.
            Last100 history = Last100.Load(Dir + "missing.xml");
            history.Add(CommonTests.Picture("Yellow.png", Color.Yellow));
            history.Add(CommonTests.Picture("Red.png", Color.Red, 400, 300));
            return history;
        }

        [Fact]
        public void PreviewCentresTheNewestPictureFramedOnTheBackground()
        {
            IChanger changer = new CenterChanger();
            CenterChangerData data = ((CenterChanger)changer).data;
            Last100 history = History();

            // border 20%: the 160x120 picture at (20,15) in a 12 pixel frame, on the default blue
            Bitmap b = changer.GetPreviewBitmap(200, 150, history);
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(100, 75).ToArgb());
            Assert.Equal(Color.White.ToArgb(), b.GetPixel(12, 75).ToArgb());
            Color background = b.GetPixel(2, 75);
            Assert.True(background.B > 120 && background.R < 80, background.ToString());

            // With SameOfForeground set, the frame turns black and the area around the frame comes
            // from the red picture itself.
            data.SameOfForeground = true;
            b = changer.GetPreviewBitmap(200, 150, history);
            Assert.Equal(Color.Black.ToArgb(), b.GetPixel(12, 75).ToArgb());
            Assert.True(b.GetPixel(2, 75).R > 200 && b.GetPixel(2, 75).B < 50);

            data.SameOfForeground = false;
            // With no background picture, the area outside the frame stays transparent.
            data.BackgroundPicture = null;
            b = changer.GetPreviewBitmap(200, 150, history);
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(100, 75).ToArgb());
            Assert.Equal(0, b.GetPixel(2, 75).A);

            // The full-size bitmap matches the primary screen.
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, changer.GetBitmap(history).Size);
        }

        [Fact]
        public void SettingsPersistElseDefaults()
        {
            CenterChanger changer = new CenterChanger();
            Assert.Equal(20, changer.data.border);
            changer.data.border = 35;
            changer.data.SameOfForeground = true;
            changer.data.BackgroundPicture = "x.png";
            changer.SaveState();

            // A fresh changer reads the file that SaveState just wrote.
            CenterChanger loaded = new CenterChanger();
            Assert.Equal(35, loaded.data.border);
            Assert.True(loaded.data.SameOfForeground);
            Assert.Equal("x.png", loaded.data.BackgroundPicture);

            // The malformed XML makes LoadState catch the failure and call ResetState. That yields
            // border 20, SameOfForeground off and the default blue background.
            File.WriteAllText(Dir + "CenterChanger.xml", "<broken");
            loaded = new CenterChanger();
            Assert.Equal(20, loaded.data.border);
            Assert.False(loaded.data.SameOfForeground);
            Assert.Equal(Dir + "Images/bg_blue.jpg", loaded.data.BackgroundPicture);
        }

        [Theory]
        [InlineData("buttonOK", DialogResult.OK)]
        [InlineData("buttonCancel", DialogResult.Cancel)]
        public void SettingsDialogKeepsTheChangesOnOkOnly(string button, DialogResult result)
        {
            CenterChanger changer = new CenterChanger();
            changer.data.BackgroundPicture = null;
            Image preview = null;
            // A WinForms timer ticks on the UI thread inside the dialog's message loop, so the
            // handler can reach the open form. Stopping it first makes it fire once.
            Timer timer = new Timer();
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                Form f = Application.OpenForms["CenterChangerSettings"];
                ((ListView)f.Controls["backgroundPicker1"].Controls["listViewBackgrounds"]).Items[0].Selected = true;
                ((CheckBox)f.Controls["checkBoxSameOfForeground"]).Checked = true;
                ((NumericUpDown)f.Controls["numericUpDownBorder"]).Value = 33;
                // The preview is taken before the click, to check that the edits produced one.
                preview = ((PictureBox)f.Controls["pictureBoxPreview"]).Image;
                ((Button)f.Controls[button]).PerformClick();
            };
            timer.Start();

            Assert.Equal(result, changer.ShowSettingsDialog(History()));
            Assert.NotNull(preview);
            bool ok = result == DialogResult.OK;
            // Item 0 of the background list resolves to Dir + Images/bg_blue.jpg. On OK all three
            // edits stay; on Cancel the test expects 20, false and the null set above to come
            // back.
            Assert.Equal(ok ? 33 : 20, changer.data.border);
            Assert.Equal(ok, changer.data.SameOfForeground);
            Assert.Equal(ok ? Dir + "Images/bg_blue.jpg" : null, changer.data.BackgroundPicture);
        }

        [Fact]
        public void FixedSizeFitsInsideOrCoversAndCrops()
        {
            // red | green | blue bands of 100x100 each
            Bitmap b = new Bitmap(300, 100);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.Lime);
                g.FillRectangle(Brushes.Red, 0, 0, 100, 100);
                g.FillRectangle(Brushes.Blue, 200, 0, 100, 100);
            }

            // Fitting 300x100 into 150x150: sx = 0.5 and sy = 1.5. The minimum, 0.5, gives a
            // 150x50 bitmap.
            Bitmap fit = CenterChanger.FixedSize(b, 150, 150, RESIZEMETHOD.RT_FIT);
            Assert.Equal(new Size(150, 50), fit.Size);
            Assert.Equal(Color.Red.ToArgb(), fit.GetPixel(25, 25).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), fit.GetPixel(125, 25).ToArgb());

            // scaled to 600x200, of which the middle 100 columns, all green, are kept
            Bitmap fill = CenterChanger.FixedSize(b, 100, 200, RESIZEMETHOD.RT_FIT_FILL);
            // Covering gives max(1/3, 2) = 2, so the picture is drawn 600x200 at x = (100 - 600) /
            // 2 = -250. The visible columns are 250 to 350 of the scaled picture, which are source
            // columns 125 to 175.
            Assert.Equal(new Size(100, 200), fill.Size);
            Assert.Equal(Color.Lime.ToArgb(), fill.GetPixel(3, 100).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), fill.GetPixel(96, 100).ToArgb());
        }

        [Fact]
        public void Conv3x3WeighsTheNeighboursOfEachChannelAndClamps()
        {
            Bitmap b = new Bitmap(3, 3);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(Color.Black);
            b.SetPixel(1, 1, Color.FromArgb(160, 0, 32));
            ConvMatrix m = new ConvMatrix();
            // A 1,1,1 / 1,8,1 / 1,1,1 kernel over 16, around a single lit centre pixel. At the
            // centre, R = 8 * 160 / 16 = 80 and B = 8 * 32 / 16 = 16. At (0,0) the clamped
            // neighbours put the centre only under BottomRight: R = 160 / 16 = 10 and B = 32 / 16
            // = 2. At (2,1) the centre sits under MidLeft, giving the same result.
            m.Set(1, 1, 1, 1, 8, 1, 1, 1, 1, 16, 0);

            CenterChanger.Conv3x3(b, m);
            Assert.Equal(Color.FromArgb(80, 0, 16).ToArgb(), b.GetPixel(1, 1).ToArgb());
            Assert.Equal(Color.FromArgb(10, 0, 2).ToArgb(), b.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(10, 0, 2).ToArgb(), b.GetPixel(2, 1).ToArgb());

            // Pixel * 4 - 40 on (80, 0, 16): R = 280 clamps to 255, G = -40 clamps to 0, and B =
            // 24. Alpha is left as is, since only three channels are written.
            m.Set(0, 0, 0, 0, 4, 0, 0, 0, 0, 1, -40);
            CenterChanger.Conv3x3(b, m);
            Assert.Equal(Color.FromArgb(255, 0, 24).ToArgb(), b.GetPixel(1, 1).ToArgb());
        }
    }
}
