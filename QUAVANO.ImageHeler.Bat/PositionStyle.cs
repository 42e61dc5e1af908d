/*
 * Nine watermark anchor positions, listed row by row from the image's top-left to its
 * bottom-right.
 */
namespace QUAVANO.ImageHeler.Bat
{
    /// <summary>
    /// 水印位置
    /// </summary>
    public enum PositionStyle
    {
        TopLeft,
        CenterTop,
        TopRight,
        LeftCenter,
        Center,
        CenterRight,
        BottomLeft,
        CenterBottom,
        BottomRight
    }
}
