/*
 * A user control that lists background images as 48x48 thumbnails, filled from a dictionary XML
 * file or from files picked with Browse, and raises its own SelectedIndexChanged event with the
 * chosen index and file path. Every entry adds an image to imageList1 keyed by its path, plus a
 * list item keyed by the lowercased path whose ImageIndex points at that image. Duplicate checks
 * and the event's file lookup depend on this pairing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BravoLia.Wallpaper.Common;

namespace BravoLia.Wallpaper.Common
{
    public partial class BackgroundPicker : UserControl
    {
        public BackgroundPicker()
        {
            InitializeComponent();
            SelectedIndexChanged = new OnSelectedIndexChanged(this.EmptySelectedIndexChangedHandler);
        }

        private void EmptySelectedIndexChangedHandler(object sender, BackgroudPickerSelectedIndexChangedEventArgs e)
        { }

        public delegate void OnSelectedIndexChanged(object sender, BackgroudPickerSelectedIndexChangedEventArgs e);
        public event OnSelectedIndexChanged SelectedIndexChanged;


        /// <summary>
        /// Only the first selected item is reported, and a cleared selection (Count 0) raises
        /// nothing. The path comes from the image-list key at the item's ImageIndex.
        /// </summary>
        private void listViewBackgrounds_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewBackgrounds.SelectedIndices.Count > 0)
            {
                BackgroudPickerSelectedIndexChangedEventArgs ev = new BackgroudPickerSelectedIndexChangedEventArgs(
                    listViewBackgrounds.SelectedIndices[0],
                    imageList1.Images.Keys[listViewBackgrounds.SelectedItems[0].ImageIndex]);

                SelectedIndexChanged(this, ev);
            }
        }

        /// <summary>
        /// An item is selected when its RealValue equals SelectedValue ignoring case, so "C:\A.jpg"
        /// matches "c:\a.JPG". Image.FromFile failures are not caught here.
        /// </summary>
        public void LoadFromPrinovoDictionary(PrinovoDictionary dict, string SelectedValue)
        {
            foreach (PrinovoDictionaryDictionaryElement elm in dict.DictionaryElement)
            {
                imageList1.Images.Add(elm.RealValue, Image.FromFile(elm.RealValue));
                ListViewItem item = listViewBackgrounds.Items.Add(elm.RealValue.ToLower(), elm.DisplayName, imageList1.Images.Count - 1);
                if (string.Compare(elm.RealValue, SelectedValue, true) == 0)
                    item.Selected = true;
            }
        }

        public void LoadFromXMLFile(string xmlFileName, string SelectedValue)
        {
            // The XML name is relative to the application's base directory, and "!basedirectory!"
            // inside each RealValue is replaced by that directory before any image loads.
            PrinovoDictionary c = PrinovoDictionary.Load(AppDomain.CurrentDomain.BaseDirectory + xmlFileName);
            c.ReplaceInAllRealValue("!basedirectory!", AppDomain.CurrentDomain.BaseDirectory);
            this.LoadFromPrinovoDictionary(c, SelectedValue);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            string file = ImageLoader.Selector(this);
            if (file != null)
            {
                this.AddFile2BackgroundList(file);
            }
        }

        /// <summary>
        /// Adds a file to the backgroundlist control without overwriting an existing membership
        /// </summary>
        public void AddFile2BackgroundList(string filename)
        {
            // Keys are lowercased, so "C:\Pics\Sea.JPG" counts as already present if
            // "c:\pics\sea.jpg" was added, and it is shown as "Sea.JPG". An unreadable file still
            // gets an item because ImageLoader.Load returns a placeholder.
            try
            {
                // ensure, that list doesn't contain membership
                if (!listViewBackgrounds.Items.ContainsKey(filename.ToLower()))
                {
                    imageList1.Images.Add(filename, ImageLoader.Load(filename));
                    listViewBackgrounds.Items.Add(filename.ToLower(),
                        filename.Substring(filename.LastIndexOf("\\") + 1),
                        imageList1.Images.Count - 1);
                }
            }
            catch (Exception e)
            {
                WallpaperException.DebugWrite(e);
            }
        }
    }

    public class BackgroudPickerSelectedIndexChangedEventArgs : EventArgs
    {
        private int _SelectedIndex;
        private string _SelectedFile;

        public int SelectedIndex
        {
            get
            {
                return _SelectedIndex;
            }
        }

        public string SelectedFile
        {
            get
            {
                return _SelectedFile;
            }
        }

        public BackgroudPickerSelectedIndexChangedEventArgs(int SelectedIndex_in, string SelectedFile_in)
        {
            _SelectedIndex  = SelectedIndex_in;
            _SelectedFile   = SelectedFile_in;
        }
    }
}
