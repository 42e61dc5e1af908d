using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QUAVANO.ImageHeler.Bat
{
    /// <summary>
    /// 水印图片
    /// </summary>
    public partial class WatermarkImage : IDisposable
    {
        /// <summary>
        /// The source and logo images are held by reference only; disposing them stays with whoever
        /// supplied them.
        /// </summary>
        private Image _oldimage;
        private Graphics oldgraph;
        private Image _logoimage;
        private int _opacity;
        private PositionStyle _position;
        private int _offsetx;
        private int _offsety;
        private PointF _point;
        private float _angle;
        /// <summary>
        /// Border is a struct, so this field holds its own copy of whatever was assigned.
        /// </summary>
        private Border _border;
        private RectangleF _rect;
        private Size _size;
        private SmoothingMode _smm;
        private InterpolationMode _ipm;
        private bool _disposed;

        public Image OldImage
        {
            set { _oldimage = value; }
        }
        public Image LOGOImage
        {
            set { _logoimage = value; }
        }
        /// <summary>
        /// Angle, Border, InterpolationMode and SmoothingMode can be read back; the other settings
        /// are write-only.
        /// </summary>
        public float Angle
        {
            get { return _angle;}
            set { _angle = value; }
        }

        /// <summary>
        /// The getter returns a copy; to change Enable or Pen, edit a local value and assign it
        /// back.
        /// </summary>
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
            get { return _ipm; }
            set { _ipm = value; }
        }

        public SmoothingMode SmoothingMode
        {
            get { return _smm; }
            set { _smm = value; }
        }
    }
}
