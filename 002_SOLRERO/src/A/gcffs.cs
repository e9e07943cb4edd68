/*
 * Tiles a text watermark over a copy of an image and saves it as a JPEG under the application path.
 * WindowWrapper exposes a raw window handle as an IWin32Window, so it can serve as an owner window
 * in Windows Forms calls.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace A
{
	static class ImageWatermark
	{
		public static void AddWatermark(Image image, String text)
		{
			int w = image.Width;
			int h = image.Height;

			Bitmap newBitmap = new Bitmap(w, h, PixelFormat.Format24bppRgb);
			newBitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
			Graphics g = Graphics.FromImage(newBitmap);
			SolidBrush blackBrush = null;
			SolidBrush whiteBrush = null;
			StringFormat strFormat = null;
			Font stringFont = null;
			try
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.DrawImage(image, new Rectangle(0, 0, w, h));

				blackBrush = new SolidBrush(Color.FromArgb(153, 0, 0, 0));
				whiteBrush = new SolidBrush(Color.FromArgb(153, 255, 255, 255));
				strFormat = new StringFormat();
				strFormat.Alignment = StringAlignment.Near;
				stringFont = new Font(sdddffzxz.c68315257dd015e72e833242b15296989(120899), 16, FontStyle.Bold);
				// The tile step is the text size plus 20 pixels: 100×25 text gives rows at y = 45, 90,
				// … and columns at x = 0, 120, 240, …, leaving the top strip empty.
				SizeF stringSize = g.MeasureString(text, stringFont);
				float spacerW = stringSize.Width + 20;
				float spacerH = stringSize.Height + 20;
				for (float y = spacerH; y < newBitmap.Height; y += spacerH)
				{
					for (float x = 0; x < newBitmap.Width; x += spacerW)
					{
						// A black copy one pixel lower is drawn under a white copy, both at alpha 153.
						g.DrawString(text, stringFont, blackBrush, new PointF(x, y + 1), strFormat);
						g.DrawString(text, stringFont, whiteBrush, new PointF(x, y), strFormat);
					}
				}
			}
			finally
			{
				if (stringFont != null) stringFont.Dispose();
				if (strFormat != null) strFormat.Dispose();
				if (whiteBrush != null) whiteBrush.Dispose();
				if (blackBrush != null) blackBrush.Dispose();
				g.Dispose();
			}
			image = newBitmap;
			image.Save(SOLRERO.Functions.GetAppPath() + sdddffzxz.c68315257dd015e72e833242b15296989(123358), ImageFormat.Jpeg);
			image.Dispose();
		}
	}

	class WindowWrapper : IWin32Window
	{
		IntPtr handle;
		public WindowWrapper(IntPtr handle) { this.handle = handle; }
		public IntPtr Handle
		{
			get { return handle; }
		}
	}
}
