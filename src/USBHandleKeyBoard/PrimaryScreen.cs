using System;
using System.Drawing;

namespace USBHandleKeyBoard
{
    /// <summary>
    /// The primary screen's resolution.
    /// </summary>
    public static class PrimaryScreen
    {
        /// <summary>
        /// Horizontal dots per inch: 96 at normal scale.
        /// </summary>
        public static float DpiX
        {
            get
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    return g.DpiX;
                }
            }
        }
    }
}
