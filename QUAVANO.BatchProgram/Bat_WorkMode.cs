namespace QUAVANO.BatchProgram
{
    /// <summary>
    /// 工作模式，顺序与 comboBoxRadio 各项相同
    /// </summary>
    public enum Bat_WorkMode
    {
        /// <summary>
        /// 缩小并加水印
        /// </summary>
        ResizeAndWatermark,
        /// <summary>
        /// 仅加水印
        /// </summary>
        Watermark,
        /// <summary>
        /// 仅缩小
        /// </summary>
        Resize
    }
}
