/*
 * Draws a text watermark onto a host image in place, but only when the host meets the minimum
 * width and height. The text is first rendered onto a transparent bitmap sized to the measured
 * string. That bitmap is then drawn onto the host through opacity attributes, so any brush can be
 * faded. All settings are write-only and must be assigned before DrawWatermarkText: the host image
 * and content are required, and a brush must be supplied. The Graphics objects are created and
 * disposed within each call.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace QUAVANO.ImageHeler.Bat
{
    public class WatermarkText
    {
        private Image _oldimage;
        private Graphics _graphics;
        private PointF _point;
        private PositionStyle _position;
        private int _offsetx;
        private int _offsety;
        private int _opacity;
        private string _waterMarkContent;
        private Brush _brush;
        /// <summary>
        /// The minimums default to zero, so an image of any size passes the check unless they are
        /// set.
        /// </summary>
        private int _WMIMinWidth;
        private int _WMIMinHeight;
        private bool _isDrawn;

        /// <summary>
        /// 原始图片
        /// </summary>
        public Image OldImage
        {
            set { _oldimage = value; }
        }
        /// <summary>
        /// 水印位置
        /// </summary>
        public PositionStyle WaterMarkPosition
        {
            set { _position = value; }
        }

        /// <summary>
        /// 横轴偏移量
        /// </summary>
        public int OffsetX
        {
            set { _offsetx = value; }
        }

        /// <summary>
        /// 纵轴偏移量
        /// </summary>
        public int OffsetY
        {
            set { _offsety = value; }
        }

        /// <summary>
        /// 水印透明度
        /// </summary>
        public int Opacity
        {
            set { _opacity = value; }
        }

        /// <summary>
        /// 水印内容
        /// </summary>
        public string WaterMarkContent
        {
            set { _waterMarkContent = value; }
        }
        Font _font = new Font("Arial Black", 16f, FontStyle.Regular, GraphicsUnit.Point);

        /// <summary>
        /// 字体
        /// </summary>
        public Font Watermarkfont
        {
            set { _font = value; }
        }


        /// <summary>
        /// 文字颜色
        /// </summary>
        public Brush WatermarkBrush
        {
            // No brush is set by default, so _brush stays null until WatermarkBrush is assigned.
            set { _brush = value; }
        }

        /// <summary>
        /// 水印图片所需要原始图片的最小宽度
        /// </summary>
        public int SetWMIMinWidth
        {
            set { _WMIMinWidth = value; }
        }

        /// <summary>
        /// 水印图片所需要原始图片的最小高度
        /// </summary>
        public int SetWMIMinHeight
        {
            set { _WMIMinHeight = value; }
        }

        /// <summary>
        /// 在原始图片上绘制文字水印；原始图片窄于最小宽度或低于最小高度时不绘制
        /// </summary>
        /// <returns>是否已绘制</returns>
        public bool DrawWatermarkText()
        {
            // Both sides must meet their minimum. With a 200x100 minimum, a 300x80 image fails on
            // height, so nothing is drawn and false is returned.
            _isDrawn = _oldimage.Width >= _WMIMinWidth && _oldimage.Height >= _WMIMinHeight;
            if (!_isDrawn)
                return false;
            using (_graphics = Graphics.FromImage(_oldimage))
            {
                // The measured size is in floating-point pixels for this font and is used both to
                // place the text and to size the layer.
                SizeF size = _graphics.MeasureString(_waterMarkContent, _font);
                // Positioning uses the measured text size, so alignment styles account for how far
                // the text extends.
                _point = ImageHelperBat.GetWatermarkPoint(_position, _oldimage.Size, size, _offsetx, _offsety);
                // 文字先画在透明层上，再按透明度画到原始图片，任何画刷都适用
                using (Bitmap layer = new Bitmap(Math.Max(1, (int)Math.Ceiling(size.Width)), Math.Max(1, (int)Math.Ceiling(size.Height))))
                {
                    using (Graphics graphics = Graphics.FromImage(layer))
                    {
                        // Anti-aliased edges are stored as partial alpha on the transparent layer,
                        // so they blend with the host when composited.
                        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                        // DrawString throws on a null brush, so WatermarkBrush must be set before
                        // this call.
                        graphics.DrawString(_waterMarkContent, _font, _brush, 0, 0);
                    }
                    using (ImageAttributes attributes = ImageHelperBat.GetOpacityAttributes(_opacity))
                    {
                        // The layer is copied one-to-one at the rounded point, with the opacity
                        // applied as it is blended in.
                        _graphics.DrawImage(layer, new Rectangle(Point.Round(_point), layer.Size), 0, 0, layer.Width, layer.Height, GraphicsUnit.Pixel, attributes);
                    }
                }
            }
            // Only true can reach here, because the failing case returned earlier.
            return _isDrawn;
        }
    }
}
