namespace QUAVANO.ImageHeler.Bat
{
    /// <summary>
    /// 水印类型
    /// </summary>
    public enum WatermarkType
    {
        /// <summary>
        /// 文字水印
        /// </summary>
        Text,
        /// <summary>
        /// 图片水印
        /// </summary>
        Image
    }
}
