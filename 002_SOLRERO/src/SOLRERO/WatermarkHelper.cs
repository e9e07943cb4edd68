/*
 * Copies an image into a new 24-bit RGB bitmap of the same size and resolution, and tiles the
 * given text across it in bold 16-point Arial. Each tile is drawn twice: a semi-transparent black
 * copy one pixel lower, then a semi-transparent white copy on top. The result is saved as a JPEG
 * named watermark_final.jpg in the folder given by Functions.GetAppPath, then disposed; the
 * caller's image is not modified or disposed.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace SOLRERO
{
    internal static class WatermarkHelper
    {
        public static void AddWatermark(Image sourceImage, string text)
        {
            int width = sourceImage.Width;
            int height = sourceImage.Height;
            Bitmap image = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            image.SetResolution(sourceImage.HorizontalResolution, sourceImage.VerticalResolution);
            Graphics graphics = Graphics.FromImage(image);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawImage(sourceImage, new Rectangle(0, 0, width, height));
            SolidBrush brush = new SolidBrush(Color.FromArgb(0x99, 0, 0, 0));
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            Font font = new Font("arial", 16f, FontStyle.Bold);
            SizeF ef = graphics.MeasureString(text, font);
            // Rows start one text height plus 20 pixels down and are spaced by that same step. For
            // text measuring 100×25, rows fall at y = 45, 90, … and columns at x = 0, 120, 240, …
            for (float i = ef.Height + 20f; i < image.Height; i += ef.Height + 20f)
            {
                for (float j = 0f; j < image.Width; j += ef.Width + 20f)
                {
                    graphics.DrawString(text, font, brush, new PointF(j, i + 1f), format);
                    SolidBrush brush2 = new SolidBrush(Color.FromArgb(0x99, 0xff, 0xff, 0xff));
                    graphics.DrawString(text, font, brush2, new PointF(j, i), format);
                    brush2.Dispose();
                }
            }
            // Only the local parameter is reassigned; the caller still holds the original image.
            sourceImage = image;
            graphics.Dispose();
            brush.Dispose();
            format.Dispose();
            font.Dispose();
            sourceImage.Save(Functions.GetAppPath() + @"\watermark_final.jpg", ImageFormat.Jpeg);
            sourceImage.Dispose();
        }
    }
}
