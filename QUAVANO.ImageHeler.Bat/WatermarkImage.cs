/*
 * Draws a logo image onto a host image in place. The caller sets the host, logo, position,
 * offsets, opacity, angle, border and rendering modes, then calls DrawWatermarkImage. That method
 * creates a Graphics, keeps it in a field, and leaves it open until the next draw or Dispose.
 * OldImage and LOGOImage must be set first, because both are dereferenced. Each call draws the
 * logo again onto the same host, so repeated calls stack copies.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace QUAVANO.ImageHeler.Bat
{
    /// <summary>
    /// 水印图片
    /// </summary>
    public partial class WatermarkImage : IDisposable
    {
        private Image _oldimage;
        /// <summary>
        /// Created fresh on every draw, so it starts with an identity transform.
        /// </summary>
        private Graphics oldgraph;
        private Image _logoimage;
        private int _opacity;
        private PositionStyle _position;
        private int _offsetx;
        private int _offsety;
        private PointF _point;
        private float _angle;
        private Border _border;
        private RectangleF _rect;
        private Size _size;
        private SmoothingMode _smoothingMode;
        private InterpolationMode _interpolationMode;
        private bool _disposed;

        public Image OldImage
        {
            set { _oldimage = value; }
        }
        public Image LOGOImage
        {
            set { _logoimage = value; }
        }
        public float Angle
        {
            get { return _angle;}
            set { _angle = value; }
        }

        public Border Border
        {
            get { return _border; }
            set { _border = value; }
        }
        public int Opacity
        {
            set { _opacity = value; }
        }
        public PositionStyle WatermarkPosition
        {
            set { _position = value; }
        }

        public int OffsetX
        {
            set { _offsetx = value; }
        }

        public int OffsetY
        {
            set { _offsety = value; }
        }

        public InterpolationMode InterpolationMode
        {
            get { return _interpolationMode; }
            set { _interpolationMode = value; }
        }

        public SmoothingMode SmoothingMode
        {
            get { return _smoothingMode; }
            set { _smoothingMode = value; }
        }

        /// <summary>
        /// 在原始图片上绘制 logo 水印
        /// </summary>
        public void DrawWatermarkImage()
        {
            // Replacing the old Graphics keeps an earlier rotation from adding to this one.
            if (oldgraph != null)
                oldgraph.Dispose();
            oldgraph = Graphics.FromImage(_oldimage);
            oldgraph.InterpolationMode = _interpolationMode;
            oldgraph.SmoothingMode = _smoothingMode;
            // The logo is drawn at its own pixel size and is not scaled to the host.
            _size = _logoimage.Size;
            // The top-left corner comes from the position style, the host and logo sizes, and the
            // offsets.
            _point = ImageHelperBat.GetWatermarkPoint(_position, _oldimage.Size, _size, _offsetx, _offsety);
            _rect = new RectangleF(_point, _size);
            // 绕水印中心旋转
            PointF center = new PointF(_rect.X + _rect.Width / 2, _rect.Y + _rect.Height / 2);
            // With GDI+'s default prepend order, points are shifted by minus the centre, rotated,
            // then shifted back, so the logo turns about its own centre. Angle is in degrees,
            // clockwise on screen.
            oldgraph.TranslateTransform(center.X, center.Y);
            oldgraph.RotateTransform(_angle);
            oldgraph.TranslateTransform(-center.X, -center.Y);
            using (ImageAttributes attributes = ImageHelperBat.GetOpacityAttributes(_opacity))
            {
                // The source is the whole logo and the destination has the same size, so only
                // rounding of the corner changes placement.
                oldgraph.DrawImage(_logoimage, Rectangle.Round(_rect), 0, 0, _size.Width, _size.Height, GraphicsUnit.Pixel, attributes);
            }
            // The frame shares the rotated transform, so it turns with the logo. Width-1 and
            // Height-1 keep a one-pixel frame inside the logo: for a 100x50 logo it covers x to
            // x+99.
            if (_border.Enable)
                oldgraph.DrawRectangle(_border.Pen, _rect.X, _rect.Y, _rect.Width - 1, _rect.Height - 1);
        }

        /// <summary>
        /// 释放本类生成的 Graphics；原始图片与 logo 图片由提供者释放
        /// </summary>
        public void Dispose()
        {
            // The flag makes a second Dispose call a no-op.
            if (!_disposed)
            {
                if (oldgraph != null)
                    oldgraph.Dispose();
                _disposed = true;
            }
        }
    }
}
