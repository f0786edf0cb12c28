/*
 * A demo that shows a wait dialog while the history loads, then lists the history entries that
 * have a path in a details list. A drop-down of the Styles.xml entries is shown with "center"
 * preselected. The wait dialog is closed once the main form is first shown. Command-line paths
 * only go into the in-memory history, which is never saved.
 */
using System;
using System.Windows.Forms;
using BravoLia.Wallpaper.Common;

namespace BravoLia.Wallpaper.CommonExample
{
    static class Program
    {
        /// <summary>
        /// CommonExample.exe [picture ...]: lists the pictures of the history and the entries of
        /// Styles.xml with the library's controls.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            WaitDialog wait = new WaitDialog();
            wait.Show("Loading pictures...");

            Last100 history = Last100.Load(AppDomain.CurrentDomain.BaseDirectory + "Last100.xml");
            foreach (string picture in args)
                history.Add(picture);

            FlickerFreeListView list = new FlickerFreeListView();
            list.View = View.Details;
            list.Dock = DockStyle.Fill;
            list.Columns.Add("Picture", 200);
            list.Columns.Add("Seen", 300);
            // Unused history slots have an empty path and are skipped.
            foreach (IImageBrowserCompatibleImage image in history.Wallpaper)
                if (!string.IsNullOrEmpty(image.ImageBrowserImage_FullPath))
                    list.Items.Add(image.ImageBrowserImage_ShortName).SubItems.Add(image.ImageBrowserImage_MoreInformation);

            ComboBoxEx styles = new ComboBoxEx();
            styles.Dock = DockStyle.Top;
            styles.DropDownStyle = ComboBoxStyle.DropDownList;
            styles.LoadFromXMLFile("Styles.xml", "center");

            Form form = new Form();
            form.Text = "BravoLia Wallpaper Common example";
            form.ClientSize = new System.Drawing.Size(520, 240);
            form.Controls.Add(list);
            // Later additions are docked first. The Top-docked combo is therefore laid out before
            // the Fill list, and the list takes the space below it.
            form.Controls.Add(styles);
            // Shown fires after the form is first displayed, so the wait dialog stays up until
            // then.
            form.Shown += (sender, e) => wait.Close();
            Application.Run(form);
        }
    }
}
