/*
 * Tests ImageHelperBat, WatermarkImage and WatermarkText directly on temp files and in-memory
 * bitmaps, judging each result by size, format, file length or chosen pixels. Expected pixels come
 * from tracing the scaling and placement arithmetic, shown with numbers below.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using QUAVANO.ImageHeler.Bat;
using Xunit;

public class ImageHelerBatTests
{
    /// <summary>
    /// The extension is the ImageFormat name, such as Png; the seeded Random makes the noise repeat
    /// each run, and noise keeps JPEG from compressing well.
    /// </summary>
    static string MakeImageFile(int width, int height, ImageFormat format, bool noise = false)
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + format);
        Random random = new Random(1);
        using (Bitmap image = new Bitmap(width, height))
        {
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                    image.SetPixel(x, y, noise ? Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)) : Color.White);
            image.Save(file, format);
        }
        return file;
    }

    static Bitmap MakeLogo(Color color)
    {
        Bitmap logo = new Bitmap(10, 10);
        using (Graphics graphics = Graphics.FromImage(logo))
            graphics.Clear(color);
        return logo;
    }

    [Fact]
    public void CreateNewImageShrinksDrawsWatermarkAndKeepsFormat()
    {
        string oldFile = MakeImageFile(400, 200, ImageFormat.Png);
        string newFile = oldFile + ".new";
        using (Bitmap logo = MakeLogo(Color.Red))
        using (WatermarkImage watermark = new WatermarkImage { LOGOImage = logo, Opacity = 100, WatermarkPosition = PositionStyle.BottomRight })
        {
            ImageHelperBat bat = new ImageHelperBat { SetNewImageWidth = 100, SetNewImageHeight = 100, DrawingWatermarkType = WatermarkType.Image, WatermarkImageClass = watermark };
            bat.CreateNewImage(oldFile, newFile, null);
        }
        using (Bitmap result = new Bitmap(newFile))
        {
            // 400×200 fits a 100×100 box by the smaller factor, min(100/400, 100/200) = 0.25,
            // giving 100×50; the unscaled 10×10 logo at bottom-right covers x 90–99, y 40–49, so
            // (95,45) is red and (85,35) white.
            Assert.Equal(new Size(100, 50), result.Size);
            Assert.Equal(ImageFormat.Png, result.RawFormat);
            Assert.Equal(Color.Red.ToArgb(), result.GetPixel(95, 45).ToArgb());
            Assert.Equal(Color.White.ToArgb(), result.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), result.GetPixel(85, 35).ToArgb());
        }
    }

    [Fact]
    public void CreateNewImageNeverEnlargesAndLeavesZeroSideFree()
    {
        string oldFile = MakeImageFile(40, 30, ImageFormat.Bmp);
        string newFile = oldFile + ".jpg";
        // Height 0 sets no limit and the image is never enlarged, so 40×30 stays; the Jpeg passed
        // in overrides the Bmp source, while null in the first test kept Png.
        new ImageHelperBat { SetNewImageWidth = 200, SetNewImageHeight = 0 }.CreateNewImage(oldFile, newFile, ImageFormat.Jpeg);
        using (Bitmap result = new Bitmap(newFile))
        {
            Assert.Equal(new Size(40, 30), result.Size);
            Assert.Equal(ImageFormat.Jpeg, result.RawFormat);
        }
    }

    [Fact]
    public void ByteLimitLowersJpegQuality()
    {
        string oldFile = MakeImageFile(200, 200, ImageFormat.Png, true);
        string fullFile = oldFile + ".full.jpg", limitedFile = oldFile + ".limited.jpg";
        // Without a limit the noisy 200×200 JPEG exceeds 20000 bytes, so meeting SetMaxBytes takes
        // lower quality.
        new ImageHelperBat().CreateNewImage(oldFile, fullFile, ImageFormat.Jpeg);
        new ImageHelperBat { SetMaxBytes = 20000 }.CreateNewImage(oldFile, limitedFile, ImageFormat.Jpeg);
        Assert.True(new FileInfo(fullFile).Length > 20000);
        Assert.True(new FileInfo(limitedFile).Length <= 20000);
    }

    [Fact]
    public void TextWatermarkNeedsMinimumSizeAndKeepsOpacity()
    {
        using (Bitmap small = new Bitmap(50, 50))
        using (Bitmap large = new Bitmap(200, 100))
        {
            WatermarkText watermark = new WatermarkText { WaterMarkContent = "WWW", WatermarkBrush = Brushes.Black, Opacity = 50, SetWMIMinWidth = 100, SetWMIMinHeight = 60 };
            watermark.OldImage = small;
            // 50×50 is under the 100×60 minimum, so drawing is refused and the image stays fully
            // transparent.
            Assert.False(watermark.DrawWatermarkText());
            Assert.Equal(0, small.GetPixel(10, 10).A);
            watermark.OldImage = large;
            Assert.True(watermark.DrawWatermarkText());
            int maxAlpha = 0;
            for (int x = 0; x < 100; x++)
                for (int y = 0; y < 40; y++)
                    maxAlpha = Math.Max(maxAlpha, large.GetPixel(x, y).A);
            // Opacity 50 gives black text about 255 × 50 / 100 ≈ 127 alpha; the range allows for
            // edge smoothing.
            Assert.InRange(maxAlpha, 100, 160);
        }
    }

    [Fact]
    public void ImageWatermarkOpacityPositionAndBorder()
    {
        using (Bitmap image = new Bitmap(100, 100))
        using (Bitmap logo = MakeLogo(Color.Red))
        {
            using (Graphics graphics = Graphics.FromImage(image))
                graphics.Clear(Color.White);
            using (WatermarkImage watermark = new WatermarkImage { OldImage = image, LOGOImage = logo, Opacity = 50, WatermarkPosition = PositionStyle.Center, OffsetX = 10, OffsetY = -10, Border = new Border(Pens.Blue) })
                watermark.DrawWatermarkImage();
            // The 10×10 logo centred in 100×100 covers 45–54; offsets +10 and -10 move it to x
            // 55–64, y 35–44. At 50% red over white keeps R 255 and roughly halves G, the blue
            // border's left edge is at x 55, and (50,50) stays white.
            Color inside = image.GetPixel(60, 40);
            Assert.Equal(255, inside.R);
            Assert.InRange(inside.G, 100, 155);
            Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(55, 40).ToArgb());
            Assert.Equal(Color.White.ToArgb(), image.GetPixel(50, 50).ToArgb());
        }
    }
}
