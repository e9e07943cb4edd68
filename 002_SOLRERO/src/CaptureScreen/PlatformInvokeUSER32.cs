using System;
using System.Runtime.InteropServices;


namespace CaptureScreen
{
    #region PlatformInvokeUSER32
    public class PlatformInvokeUSER32
    {
        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDc);

        // nIndex 0 is the screen width (SM_CXSCREEN), 1 the screen height (SM_CYSCREEN).
        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int nIndex);

    }//------PlatformInvokeUSER32 ends here-----
    #endregion
}
