namespace QUAVANO.Issuer
{
    /// <summary>
    /// 开发商指定的文字水印模式
    /// </summary>
    public enum IssuerAppointedWatermarkModeForText
    {
        /// <summary>
        /// 开发商的文字，勾选“自己的文字”后可改
        /// </summary>
        IssuerText,
        /// <summary>
        /// 用户自己的文字
        /// </summary>
        UserText
    }

    /// <summary>
    /// 开发商指定的图片水印模式
    /// </summary>
    public enum IssuerAppointedWatermarkModeForImage
    {
        /// <summary>
        /// 开发商的 logo
        /// </summary>
        IssuerLogo,
        /// <summary>
        /// 用户选择的 logo
        /// </summary>
        UserLogo
    }
}
