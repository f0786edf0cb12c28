using System;

namespace BravoLia.Wallpaper
{
    public class WallpaperException : Exception
    {
        /// <summary>
        /// Writes the exception to the trace output; never throws.
        /// </summary>
        public static void DebugWrite(Exception e)
        {
            try
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            catch
            { }
        }
    }
}
