/*
 * Tests thumbnail creation by saving blank PNGs of chosen sizes in a fresh temporary folder,
 * passing each through ImageUtil.CreateThumbnailImage and reading back the size of the JPEG it
 * writes. A second test checks the exception messages for a missing, a zero-length and an
 * oversized source, and that no thumbnail is written when the source is refused.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Ralnebex.Utils;
using Xunit;

namespace Ralnebex.Tests
{
    public class ImageUtilTests
    {
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        private string Image(int width, int height)
        {
            var path = Path.Combine(folder, $"{width}x{height}.png");
            using (var bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        private Size Thumbnail(string source, Size size)
        {
            // A new GUID per call gives each thumbnail its own file, so several calls in one test
            // don't overwrite each other.
            var thumb = Path.Combine(folder, Guid.NewGuid() + ".jpg");
            ImageUtil.CreateThumbnailImage(source, thumb, size);
            using var image = System.Drawing.Image.FromFile(thumb);
            return image.Size;
        }

        [Fact]
        public void CropsToTheRatioAndNeverUpscales()
        {
            // 1000x500 is cropped to the square ratio and scaled down to 100x100.
            Assert.Equal(new Size(100, 100), Thumbnail(Image(1000, 500), new Size(100, 100)));
            // 300x600 cropped to 2:1 gives 300x150, which is kept rather than enlarged to 400x200.
            Assert.Equal(new Size(300, 150), Thumbnail(Image(300, 600), new Size(400, 200)));
            // 60x30 cropped to a square is 30x30, smaller than 100x100, so it stays 30x30.
            Assert.Equal(new Size(30, 30), Thumbnail(Image(60, 30), new Size(100, 100)));
        }

        [Fact]
        public void RefusesMissingEmptyAndOversizedFiles()
        {
            var target = Path.Combine(folder, "thumb.jpg");
            Assert.Equal("图片不存在", Assert.Throws<Exception>(() => ImageUtil.CreateThumbnailImage(Path.Combine(folder, "none.png"), target, new Size(10, 10))).Message);

            var empty = Path.Combine(folder, "empty.png");
            File.WriteAllBytes(empty, Array.Empty<byte>());
            Assert.Equal("图片大小不能为零", Assert.Throws<Exception>(() => ImageUtil.CreateThumbnailImage(empty, target, new Size(10, 10))).Message);

            var large = Path.Combine(folder, "large.png");
            // One byte over 10 MB, so the size limit is exceeded by the smallest possible amount.
            File.WriteAllBytes(large, new byte[10 * 1024 * 1024 + 1]);
            Assert.Equal("图片大小不能超过10MB", Assert.Throws<Exception>(() => ImageUtil.CreateThumbnailImage(large, target, new Size(10, 10))).Message);
            Assert.False(File.Exists(target));
        }
    }
}
