/*
 * Makes a thumbnail by cropping the centre of the source image to the thumbnail's aspect ratio and
 * scaling that region down, never up. The result is saved in the given format, or as JPEG when
 * none is given.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Ralnebex.Utils
{
    public static class ImageUtil
    {
        public static void CreateThumbnailImage(string path, string thumbPath, Size thumbSize, ImageFormat thumbImageFormat = null)
        {
            var originalImage = new FileInfo(path);
            // Missing, empty and over-10 MB files throw a plain Exception before any decoding.
            if (!originalImage.Exists)
            {
                throw new Exception("图片不存在");
            }
            if (originalImage.Length == 0)
            {
                throw new Exception("图片大小不能为零");
            }
            if (originalImage.Length > 10 * 1024 * 1024)
            {
                throw new Exception($"图片大小不能超过{10}MB");
            }

            Image original;
            using var stream = new FileStream(originalImage.FullName, FileMode.Open, FileAccess.Read, FileShare.Read);
            // GDI+ reads the image from the stream while it is drawn, so the stream stays open until
            // the method ends; the image is disposed in the finally below.
            original = Image.FromStream(stream, true);

            try
            {
                double dx = 0, dy = 0;
                double x = original.Width;
                double y = original.Height;
                // A positive difference means the source is wider than the thumbnail's shape, so
                // its width is cropped. A negative one crops the height, and zero keeps the whole
                // image.
                double ratioDifference = x / y - (double)thumbSize.Width / thumbSize.Height;
                if (ratioDifference > 0)
                {
                    var originalWidth = x;
                    x = y / thumbSize.Height * thumbSize.Width;
                    // Example: 1000x500 into 200x200 gives a difference of 1, a crop width of
                    // 500/200*200 = 500 and dx = 250, so the centre 500x500 is drawn into 200x200.
                    dx = (originalWidth - x) / 2;
                }
                else if (ratioDifference < 0)
                {
                    var originalHeight = y;
                    y = x / thumbSize.Width * thumbSize.Height;
                    dy = (originalHeight - y) / 2;
                }

                var sourceRect = new Rectangle((int)dx, (int)dy, (int)x, (int)y);
                // Each side is capped at the cropped source size, so a 100x100 image asked for at
                // 200x200 yields a 100x100 thumbnail.
                var thumbRect = new Rectangle(0, 0, (int)Math.Min(x, thumbSize.Width), (int)Math.Min(y, thumbSize.Height)); // 不要超过原图

                using (var thumbBmp = new Bitmap(thumbRect.Width, thumbRect.Height))
                using (var g = Graphics.FromImage(thumbBmp))
                {
                    g.DrawImage(original, thumbRect, sourceRect, GraphicsUnit.Pixel);
                    g.Save();
                    thumbBmp.Save(thumbPath, thumbImageFormat ?? ImageFormat.Jpeg);
                }
            }
            finally
            {
                original?.Dispose();
            }
        }
    }
}
