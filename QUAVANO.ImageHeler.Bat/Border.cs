/*
 * Holds a pen and an on/off flag for a frame drawn around a watermark. The constructor switches
 * the frame on; a default Border leaves Enable false and Pen null, so no frame is drawn.
 */
using System;
using System.Drawing;

namespace QUAVANO.ImageHeler.Bat
{
    public struct Border
    {
        private Pen _pen;
        private Boolean _Enable;
         /// <summary>
        /// 笔
        /// </summary>
        public Pen Pen
        {
            get
            {
                return _pen;
            }
            set
            {
                _pen = value;
            }
        }

        /// <summary>
        /// 启用
        /// </summary>
        public Boolean Enable
        {
            get
            {
                return _Enable;
            }
            set
            {
                _Enable = value;
            }
        }

        public Border(Pen pen)
        {
            _pen = pen;
            // Enable starts as true because a caller who supplies a pen is asking for a frame.
            _Enable = true;
        }
    }
}
