/*
 * Captures the whole desktop into a managed Bitmap through GDI. It takes the desktop window's
 * device context, then creates a compatible memory DC and a bitmap sized by the screen metrics.
 * BitBlt copies the screen into that bitmap, and the result is wrapped as a Bitmap. Native handles
 * are released before returning, and null is returned if the bitmap cannot be created.
 */
using System;
using System.Drawing;

namespace CaptureScreen
{/// <summary>
 /// The class that captures the entire desktop screen
 /// </summary>
    public class CaptureScreen
    {
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public CaptureScreen()
        {
        }

        public static Bitmap GetDesktopImage()
        {
            IntPtr hDesk = PlatformInvokeUSER32.GetDesktopWindow();
            IntPtr hSrce = PlatformInvokeUSER32.GetDC(hDesk);
            IntPtr hDest = PlatformInvokeGDI32.CreateCompatibleDC(hSrce);

            SIZE size;
            size.cx = PlatformInvokeUSER32.GetSystemMetrics(0);
            size.cy = PlatformInvokeUSER32.GetSystemMetrics(1);
            IntPtr hBmp = PlatformInvokeGDI32.CreateCompatibleBitmap(hSrce, size.cx, size.cy);
            if (hBmp == IntPtr.Zero)
            {
                PlatformInvokeGDI32.DeleteDC(hDest);
                PlatformInvokeUSER32.ReleaseDC(hDesk, hSrce);
                return null;
            }

            IntPtr hOldBmp = PlatformInvokeGDI32.SelectObject(hDest, hBmp);
            PlatformInvokeGDI32.BitBlt(hDest, 0, 0, size.cx, size.cy, hSrce, 0, 0, PlatformInvokeGDI32.SRCCOPY);
            // Put the DC's original bitmap back before DeleteDC so that hBmp is no longer selected
            // into it; hBmp is deleted only after FromHbitmap has built the Bitmap from it.
            PlatformInvokeGDI32.SelectObject(hDest, hOldBmp);
            PlatformInvokeGDI32.DeleteDC(hDest);
            PlatformInvokeUSER32.ReleaseDC(PlatformInvokeUSER32.GetDesktopWindow(), hSrce);
            Bitmap bmp = Bitmap.FromHbitmap(hBmp);
            PlatformInvokeGDI32.DeleteObject(hBmp);
            GC.Collect();
            return bmp;
        }

    }//---------CaptureScreen class ends here--------
}
