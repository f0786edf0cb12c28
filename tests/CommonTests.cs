/*
 * These xUnit tests cover the common library: the Last100 history, PrinovoDictionary lookups and
 * replacements, ComboBoxEx and BackgroundPicker filled from dictionary XML, ImageLoader and
 * WaitDialog. The static constructor fixes Dir, which both test classes use. Picture writes
 * solid-colour PNGs into Dir. Tests share files there, such as Dictionary.xml and Red.png, so the
 * assembly attribute runs them one at a time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BravoLia.Wallpaper.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BravoLia.Wallpaper.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// The base directory, with one trailing separator.
        /// </summary>
        internal static readonly string Dir;

        static CommonTests()
        {
            // The test host's domain under Mono gives its base directory without the trailing
            // separator that the code (as on .NET) adds file names to.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            // Trimming and then appending leaves exactly one trailing '/' whether or not one was
            // there. The private setup object is changed in place, so later BaseDirectory reads in
            // the code under test see the new value. It must be set before Dir is read. The static
            // constructor runs before any use of Dir, including CommonTests.Dir from ChangerTests.
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
            Dir = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Two elements, Red at index 0 and Green at index 1. Each RealValue starts with the
        /// !basedirectory! marker that the replacement test swaps out.
        /// </summary>
        const string Dictionary = "<PrinovoDictionary xmlns=\"http://www.prinovo.example/GenericDictionary/6\">" +
            "<DictionaryElement DisplayName=\"Red\" RealValue=\"!basedirectory!Red.png\" />" +
            "<DictionaryElement DisplayName=\"Green\" RealValue=\"!basedirectory!Green.png\" /></PrinovoDictionary>";

        /// <summary>
        /// Overwrites any file of that name. The default size is 40x30, and the full path is
        /// returned.
        /// </summary>
        internal static string Picture(string name, Color color, int width = 40, int height = 30)
        {
            using (Bitmap b = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(color);
                b.Save(Dir + name, System.Drawing.Imaging.ImageFormat.Png);
            }
            return Dir + name;
        }

        [Fact]
        public void Last100AddsNewestFirstAndRoundTripsThroughXml()
        {
            File.WriteAllText(Dir + "Broken.xml", "<Last100");
            // A truncated file still loads, as blank entries rather than an exception.
            Assert.All(Last100.Load(Dir + "Broken.xml").Wallpaper, w => Assert.Equal("", w.Value));

            Last100 history = Last100.Load(Dir + "missing.xml");
            // A missing file still yields all 100 slots.
            Assert.Equal(100, history.Wallpaper.Length);
            history.Add(@"C:\Pictures\old.jpg");
            history.Add(@"C:\Pictures\new.jpg");
            history.Save(Dir + "Broken.xml");
            Last100 loaded = Last100.Load(Dir + "Broken.xml");

            Assert.Equal(100, loaded.Wallpaper.Length);
            // Add puts the newest path first and shifts the older one down.
            Assert.Equal(@"C:\Pictures\new.jpg", loaded.Wallpaper[0].Value);
            Assert.Equal(@"C:\Pictures\old.jpg", loaded.Wallpaper[1].Value);
            Assert.Equal("new.jpg", loaded.Wallpaper[0].ImageBrowserImage_ShortName);
            Assert.Equal(@"C:\Pictures\new.jpg", loaded.Wallpaper[0].ImageBrowserImage_FullPath);
            Assert.Equal("saw on " + loaded.Wallpaper[0].TimeStamp.ToLongDateString() + " at " + loaded.Wallpaper[0].TimeStamp.ToLongTimeString(),
                loaded.Wallpaper[0].ImageBrowserImage_MoreInformation);
        }

        [Fact]
        public void PrinovoDictionaryFindsIgnoringCaseAndReplaces()
        {
            // A missing file gives no elements.
            Assert.Empty(PrinovoDictionary.Load(Dir + "missing.xml").DictionaryElement);

            File.WriteAllText(Dir + "Dictionary.xml", Dictionary);
            PrinovoDictionary dict = PrinovoDictionary.Load(Dir + "Dictionary.xml");
            // Lookups ignore case and return the index, or -1 when nothing matches.
            // ContainsRealValue matches the whole value, so "Green" misses
            // "!basedirectory!Green.png".
            Assert.Equal(1, dict.ContainsDisplayName("GREEN"));
            Assert.Equal(0, dict.ContainsRealValue("!BASEDIRECTORY!red.png"));
            Assert.Equal(-1, dict.ContainsDisplayName("Blue"));
            Assert.Equal(-1, dict.ContainsRealValue("Green"));
            Assert.Equal("Green", dict.Last.DisplayName);

            // ReplaceInAll changes both fields of each element. The expected values hold only if
            // it matches case-sensitively, because "directory" holds a lower-case "re" that must
            // survive for the second replacement to find the marker.
            dict.ReplaceInAll("Re", "Xe");
            dict.ReplaceInAllRealValue("!basedirectory!", "/p/");
            Assert.Equal("Xed", dict.DictionaryElement[0].DisplayName);
            Assert.Equal("/p/Xed.png", dict.DictionaryElement[0].RealValue);
        }

        [Fact]
        public void ComboBoxExSelectsTheMatchingRealValueElseTheFirst()
        {
            File.WriteAllText(Dir + "Dictionary.xml", Dictionary);
            ComboBoxEx combo = new ComboBoxEx();
            combo.LoadFromXMLFile("Dictionary.xml", "!BASEDIRECTORY!GREEN.PNG");
            Assert.Equal(new[] { "Red", "Green" }, combo.Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal("Green", combo.SelectedItem.ToString());

            combo = new ComboBoxEx();
            combo.LoadFromXMLFile("Dictionary.xml", "none");
            Assert.Equal("Red", combo.SelectedItem.ToString());
        }

        [Fact]
        public void BackgroundPickerListsEachFileOnceAndReportsTheChosenFile()
        {
            Picture("Red.png", Color.Red);
            Picture("Green.png", Color.Green);
            File.WriteAllText(Dir + "Dictionary.xml", Dictionary);
            BackgroundPicker picker = new BackgroundPicker();
            picker.LoadFromXMLFile("Dictionary.xml", null);
            ListView list = (ListView)picker.Controls["listViewBackgrounds"];
            Assert.Equal(new[] { "Red", "Green" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            string blue = Picture("Blue.png", Color.Blue);
            picker.AddFile2BackgroundList(blue);
            picker.AddFile2BackgroundList(blue.ToUpper());
            picker.AddFile2BackgroundList(Dir + "missing.png");
            // A count of 4 shows that the upper-case duplicate of Blue was dropped, while the
            // missing file still got an item and an image.
            Assert.Equal(4, list.Items.Count);
            Assert.Equal(4, list.LargeImageList.Images.Count);

            Timer timer = new Timer();
            timer.Tick += (s, e) =>
            {
                // Mono's file dialog: type the name into its empty combo box and press Open
                timer.Stop();
                // The last open form is the file dialog opened by Browse.
                Form dialog = Application.OpenForms.Cast<Form>().Last();
                dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = Picture("Yellow.png", Color.Yellow);
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();
            ((Button)picker.Controls["buttonBrowse"]).PerformClick();
            // The browsed file becomes the fifth item, keyed by its lower-cased full path.
            Assert.Equal((Dir + "Yellow.png").ToLower(), list.Items[4].Name);

            BackgroudPickerSelectedIndexChangedEventArgs chosen = null;
            picker.SelectedIndexChanged += (s, e) => chosen = e;
            list.Items[2].Selected = true;
            // Selecting Blue at index 2 reports that index and the path as it was added.
            Assert.Equal(2, chosen.SelectedIndex);
            Assert.Equal(blue, chosen.SelectedFile);
        }

        [Fact]
        public void ImageLoaderLoadsAPictureElseThePlaceholder()
        {
            using (Bitmap b = ImageLoader.Load(Picture("Red.png", Color.Red)))
            {
                Assert.Equal(new Size(40, 30), b.Size);
                Assert.Equal(Color.Red.ToArgb(), b.GetPixel(20, 15).ToArgb());
            }
            // A missing file gives a 320x200 placeholder instead of throwing.
            Assert.Equal(new Size(320, 200), ImageLoader.Load(Dir + "missing.png").Size);
        }

        [Fact]
        public void WaitDialogShowsTheMessage()
        {
            WaitDialog dialog = new WaitDialog();
            dialog.Show("Loading pictures...");
            Assert.True(dialog.Visible);
            Assert.Equal("Loading pictures...", dialog.Controls["labelInformation"].Text);
            dialog.Close();
        }
    }
}
