/*
 * Declares the gdi32.dll entry points and raster-operation constants that
 * CaptureScreen.GetDesktopImage uses. They cover creating a memory device context and bitmap,
 * copying the screen into it, and freeing the handles afterwards.
 */
using System;
using System.Runtime.InteropServices;


namespace CaptureScreen
{
    #region PlatformInvokeGDI32
    public class PlatformInvokeGDI32
    {
        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteDC(IntPtr hDc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteObject(IntPtr hDc);

        /// <summary>
        /// The last argument is a raster operation; GetDesktopImage passes SRCCOPY so source pixels
        /// are copied unchanged.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int wDest, int hDest, IntPtr hdcSource, int xSrc, int ySrc, int RasterOp);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);

        public const Int32 SRCCOPY = 13369376;
        public const Int32 CAPTUREBLT = 1073741824;		//Win2000 and higher

    }//------PlatformInvokeGDI32 ends here-----
    #endregion
}
