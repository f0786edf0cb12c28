/*
 * A topmost form without a control box that shows one message under a wait cursor.
 */
using System;
using System.Windows.Forms;

namespace BravoLia.Wallpaper.Common
{
    public partial class WaitDialog : Form
    {
        public WaitDialog()
        {
            InitializeComponent();
        }

        private void WaitDialog_Load(object sender, EventArgs e)
        {
        }

        public void Show(string Message)
        {
            labelInformation.Text = Message;
            base.Show();
            // Repainting at once lets the message appear even if the caller then blocks the UI
            // thread.
            this.Refresh();
        }
    }
}
