/*
 * A combo box that holds dictionary elements, which display their DisplayName, and selects one by
 * its RealValue.
 */
using System;
using System.Windows.Forms;

namespace BravoLia.Wallpaper.Common
{
    public partial class ComboBoxEx : ComboBox
    {
        public ComboBoxEx()
        {
            InitializeComponent();
        }

        public void LoadFromPrinovoDictionary(PrinovoDictionary dict, string SelectedValue)
        {
            foreach (PrinovoDictionaryDictionaryElement elm in dict.DictionaryElement)
            {
                this.Items.Add(elm);

                // The first item is selected as a default, and any later case-insensitive
                // RealValue match replaces it. With no match, the first stays selected.
                if (string.Compare(elm.RealValue, SelectedValue, true) == 0 || this.Items.Count == 1)
                    this.SelectedItem = elm;
            }
        }

        public void LoadFromXMLFile(string FileName, string SelectedValue)
        {
            PrinovoDictionary c = PrinovoDictionary.Load(AppDomain.CurrentDomain.BaseDirectory + FileName);
            this.LoadFromPrinovoDictionary(c, SelectedValue);
        }
    }
}
