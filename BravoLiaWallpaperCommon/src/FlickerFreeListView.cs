/*
 * A list view that paints only in WM_PAINT through a double buffer to avoid flicker.
 */
using System.Windows.Forms;

namespace BravoLia.Wallpaper.Common
{
    public class FlickerFreeListView : ListView
    {
        public FlickerFreeListView()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
