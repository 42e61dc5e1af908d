// Placeholder: the art of the watermark effect image is not in the source. EffectImage hands out a
// blank image in its place, made in code, so that no .resx is needed.
namespace QUAVANO.BatchProgram.ImageResources.Properties
{
    internal class Resources
    {
        /// <summary>
        /// 水印效果示意图（空白占位图）
        /// </summary>
        internal static System.Drawing.Bitmap EffectImage
        {
            get { return new System.Drawing.Bitmap(100, 80); }
        }
    }
}
