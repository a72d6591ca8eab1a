/*
 * Scales an image into a new bitmap of a requested size. By default it first fits the target box
 * to the largest size that keeps the source's width-to-height ratio.
 */
namespace MemoryGame {
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class Picture {
        public Picture() {
        }
        public static Image getResized(Image image, Size size) {
            return Picture.getResized(image, size, true);
        }
        public static Image getResized(Image image, Size size, bool maintainAspectRatio) {
            if (maintainAspectRatio) {
                // Replaces the requested box with the fitted size before the bitmap is allocated.
                size = Picture.getMaxSize(image, size);
            }
            // create a bitmap
            Image thumb = new Bitmap(size.Width, size.Height);

            // Needed to 'fake' properties for the call to DrawImage
            Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
            // The whole source is drawn into the whole bitmap; the caller owns the returned image.
            Rectangle rect2 = new Rectangle(0, 0, thumb.Width, thumb.Height);

            Graphics g;

            // create a graphics area
            g = Graphics.FromImage(thumb);

            // set the scaling mode
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Draw original Image (img) to the graphics area (rect2)
            // from different source (rect)
            g.DrawImage(image, rect2, rect, GraphicsUnit.Pixel);

            // free our resources
            g.Dispose();

            return thumb;
        }

        private static Size getMaxSize(Image image, Size size) {
            double ratio = (double)image.Width / (double)image.Height;
            int newWidth = size.Width;
            // Tries the full box width first: a 400x200 image in a 100x100 box gives ratio 2 and a
            // 100x50 result. For a 200x400 image the height would be 200, so the branch below
            // gives 50x100.
            int newHeight = (int)Math.Round(size.Width / ratio);
            if (newHeight > size.Height) {
                newWidth = (int)Math.Round(size.Height * ratio);
                newHeight = size.Height;
            }
            size.Width = newWidth;
            size.Height = newHeight;
            return size;
        }

    }
}
