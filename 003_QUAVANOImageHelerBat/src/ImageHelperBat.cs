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
        private long _maxbytes = 0L;
        /// <summary>
        /// Text and image watermark settings are held side by side, and DrawingWatermarkType
        /// records which mode is chosen.
        /// </summary>
        private WatermarkText _WMTC;
        private WatermarkImage _WMIC;
        private WatermarkType _WMT;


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
            set { _WMTC = value; }
        }

        /// <summary>
        /// 图片水印
        /// </summary>
        public WatermarkImage WatermarkImageClass
        {
            set { _WMIC = value; }
        }

        /// <summary>
        /// 绘制水印模式
        /// </summary>
        public WatermarkType DrawingWatermarkType
        {
            set { _WMT = value; }
        }

    }
}
