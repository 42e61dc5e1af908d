/*
 * Shrinks one image file to fit within the configured width and height, draws at most one text or
 * image watermark on the shrunk bitmap, and saves it. For JPEG output with a byte limit, it
 * re-encodes at falling quality until the file fits. Settings are write-only properties that
 * CreateNewImage reads on each call, so they must be set before it runs. Two static helpers, also
 * used by the watermark classes, compute a nine-grid placement point and build opacity draw
 * attributes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace QUAVANO.ImageHeler.Bat
{
    /// <summary>
    /// 批量处理类
    /// </summary>
    public class ImageHelperBat
    {
        /// <summary>
        /// Zero is the starting value for width, height and byte limit, and stays until a setter
        /// runs.
        /// </summary>
        private int _newwidth = 0;
        private int _newheight = 0;
        /// <summary>
        /// Only SaveImage reads this limit, and only for JPEG output.
        /// </summary>
        private long _maxbytes = 0L;
        /// <summary>
        /// Text and image watermark settings are held side by side, and DrawingWatermarkType
        /// records which mode is chosen.
        /// </summary>
        private WatermarkText _watermarkText;
        private WatermarkImage _watermarkImage;
        private WatermarkType _watermarkType;


        /// <summary>
        /// 设置批量图片生成新宽度
        /// </summary>
        public int SetNewImageWidth
        {
            // These properties are write-only, so a caller cannot read back what was set and must
            // keep its own copy.
            set { _newwidth = value; }
        }

        /// <summary>
        /// 设置批量图片生成新高度
        /// </summary>
        public int SetNewImageHeight
        {
            set { _newheight=value; }
        }

        /// <summary>
        /// 设置批量图片生成新图片体积限制
        /// </summary>
        public long SetMaxBytes
        {
            set { _maxbytes = value; }
        }

        /// <summary>
        /// 文字水印
        /// </summary>
        public WatermarkText WatermarkTextClass
        {
            set { _watermarkText = value; }
        }

        /// <summary>
        /// 图片水印
        /// </summary>
        public WatermarkImage WatermarkImageClass
        {
            set { _watermarkImage = value; }
        }

        /// <summary>
        /// 绘制水印模式
        /// </summary>
        public WatermarkType DrawingWatermarkType
        {
            set { _watermarkType = value; }
        }

        /// <summary>
        /// 由一张原始图片生成一张新图片：等比缩小，绘制水印，按格式保存
        /// </summary>
        /// <param name="oldImageFile">原始图片文件</param>
        /// <param name="newImageFile">新图片文件</param>
        /// <param name="newImageFormat">新图片格式，为 null 时用原始图片的格式</param>
        public void CreateNewImage(string oldImageFile, string newImageFile, ImageFormat newImageFormat)
        {
            using (Image oldImage = Image.FromFile(oldImageFile))
            {
                // 只缩小不放大；宽或高为 0 时该边不限制
                double scale = 1;
                // Scale starts at 1, so images are never enlarged. For example, an 800x600 source
                // with width 400 and height 0 gives scale 0.5, which produces 400x300.
                if (_newwidth > 0)
                    scale = Math.Min(scale, (double)_newwidth / oldImage.Width);
                if (_newheight > 0)
                    scale = Math.Min(scale, (double)_newheight / oldImage.Height);
                // Math.Max keeps each side at least one pixel, so a very thin source cannot round
                // down to a zero-size Bitmap.
                using (Bitmap newImage = new Bitmap(Math.Max(1, (int)Math.Round(oldImage.Width * scale)), Math.Max(1, (int)Math.Round(oldImage.Height * scale))))
                {
                    using (Graphics graphics = Graphics.FromImage(newImage))
                    using (ImageAttributes attributes = new ImageAttributes())
                    {
                        // 边缘像素按镜像取样，避免缩小后出现半透明的边
                        attributes.SetWrapMode(WrapMode.TileFlipXY);
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.DrawImage(oldImage, new Rectangle(0, 0, newImage.Width, newImage.Height), 0, 0, oldImage.Width, oldImage.Height, GraphicsUnit.Pixel, attributes);
                    }
                    // Text mode wins whenever it is chosen. If the chosen mode's object is null,
                    // no watermark is drawn and nothing is thrown.
                    if (_watermarkType == WatermarkType.Text && _watermarkText != null)
                    {
                        // The watermark draws onto newImage in place, so it must run before
                        // SaveImage.
                        _watermarkText.OldImage = newImage;
                        _watermarkText.DrawWatermarkText();
                    }
                    else if (_watermarkType == WatermarkType.Image && _watermarkImage != null)
                    {
                        _watermarkImage.OldImage = newImage;
                        _watermarkImage.DrawWatermarkImage();
                    }
                    // A null format falls back to the source file's own format.
                    SaveImage(newImage, newImageFile, newImageFormat ?? oldImage.RawFormat);
                }
            }
        }

        /// <summary>
        /// 保存图片；JPEG 超过体积限制时逐步降低质量，直到不超过限制或到最低质量
        /// </summary>
        private void SaveImage(Image image, string file, ImageFormat format)
        {
            // Non-JPEG formats, or a limit of zero or less, skip the size search and save once.
            if (_maxbytes <= 0 || !format.Equals(ImageFormat.Jpeg))
            {
                image.Save(file, format);
                return;
            }
            // The JPEG encoder is located by matching its format GUID.
            ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (MemoryStream stream = new MemoryStream())
            {
                // Quality steps through 100, 90, and so on down to 10, which is at most ten
                // encodings. If even quality 10 exceeds the limit, that last attempt is what gets
                // written.
                for (long quality = 100; quality >= 10; quality -= 10)
                {
                    // Clearing the stream makes Length measure only the current attempt.
                    stream.SetLength(0);
                    using (EncoderParameters parameters = new EncoderParameters(1))
                    {
                        // Quality is a long, so the long-valued EncoderParameter constructor is
                        // used.
                        parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                        image.Save(stream, codec, parameters);
                    }
                    if (stream.Length <= _maxbytes)
                        break;
                }
                // The stream holds either the first attempt under the limit or the quality-10
                // result.
                File.WriteAllBytes(file, stream.ToArray());
            }
        }

        /// <summary>
        /// 按位置（九宫格）与偏移量求水印左上角
        /// </summary>
        internal static PointF GetWatermarkPoint(PositionStyle position, SizeF imageSize, SizeF watermarkSize, int offsetX, int offsetY)
        {
            // The remainder modulo 3 picks the column and the quotient picks the row, each placing
            // the watermark at 0, half or all of the free space. For example, a 400x300 image with
            // a 100x50 mark at index 4 gives (150, 125), which centres it.
            int index = (int)position;
            return new PointF((imageSize.Width - watermarkSize.Width) * (index % 3) / 2f + offsetX,
                (imageSize.Height - watermarkSize.Height) * (index / 3) / 2f + offsetY);
        }

        /// <summary>
        /// 透明度（百分比）的绘制属性
        /// </summary>
        internal static ImageAttributes GetOpacityAttributes(int opacity)
        {
            ColorMatrix matrix = new ColorMatrix();
            // A new ColorMatrix is the identity, so only alpha is scaled. For example, opacity 50
            // multiplies alpha by 0.5.
            matrix.Matrix33 = opacity / 100f;
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(matrix);
            // The caller owns the returned attributes and must dispose them, as both watermark
            // classes do.
            return attributes;
        }

    }
}
