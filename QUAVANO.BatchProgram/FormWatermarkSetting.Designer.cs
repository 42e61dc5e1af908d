using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QUAVANO.ImageHeler.Bat;
using QUAVANO.Issuer;

namespace QUAVANO.BatchProgram
{
    partial class FormWatermarkSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 一级变量
        /// <summary>
        /// 开发商名称
        /// </summary>
        string issuerName;
        #region 水印文字
        /// <summary>
        /// 水印 的文字字体
        /// </summary>
        Font issuerWatermarkFont;
        /// <summary>
        /// 水印 的文字颜色
        /// </summary>
        Color issuerWatermarkColor;
        /// <summary>
        /// 水印 的 logo 图
        /// </summary>
        Image issuerLogoImage;
        /// <summary>
        /// 文字 最小水印
        /// </summary>
        IssuerAppointedWatermarkModeForText workModeText;
        /// <summary>
        /// 文字最小透明度
        /// </summary>
        int textMinOpacity;
        /// <summary>
        /// 文字 水印偏移量X
        /// </summary>
        int textOffsetX = 0;
        /// <summary>
        /// 文字 水印偏移量Y
        /// </summary>
        int textOffsetY = 0;
         /// <summary>
        ///  图片 最小水印
        /// </summary>
        IssuerAppointedWatermarkModeForImage workModeImage;
        /// <summary>
        /// 图片最小透明度
        /// </summary>
        int imageMinOpacity;
        /// <summary>
        /// 图片 水印偏移量X
        /// </summary>
        int imageOffsetX = 0;
        /// <summary>
        /// 图片 水印偏移量Y
        /// </summary>
        int imageOffsetY = 0;
        #endregion
        #endregion
        #region 会被属性替换掉的变量
#pragma warning disable 219
        /// <summary>
        /// 文字水印的位置 选择
        /// </summary>
        PositionStyle textPositionStyle = PositionStyle.BottomRight;
        PositionStyle imagePositionStyle = PositionStyle.TopLeft;

        WatermarkType workMode = WatermarkType.Image;
        int watermarkMinWidth = 90;
#pragma warning restore 219
        #endregion
        #region ActiveX 控件 变量
        private Label labelCurrentLogo;
        private Button buttonAppSelect;
        private Button buttonCancel;
        private ToolTip toolTip1;
        private TabControl tabControlSetting;
        private TabPage tabPageText;
        private GroupBox groupBoxSetParameter;
        private TextBox textBoxWatermarkMessage;
        private TrackBar trackBarOpacity;
        private TabPage tabPageImage;
        private GroupBox groupBoxLogo;
        private Label labelRatio;
        private Button buttonSelectFont;
        private PictureBox pictureBoxShowLogo;
        private FontDialog fontDialog1;
        private OpenFileDialog openFileDialog1;
        private Button buttonSelectLogoPath;
        private Label labelOpacity;
        private GroupBox groupBoxImage;
        private PictureBox pictureBoxCurrentWatermark;
        private GroupBox groupBoxLogoControl;
        private RadioButton radioButtonTopRight;
        private RadioButton radioButtonCenterRight;
        private RadioButton radioButtonBottomRight;
        private RadioButton radioButtonCenterBottom;
        private RadioButton radioButtonBottomLeft;
        private RadioButton radioButtonCenter;
        private RadioButton radioButtonLeftCenter;
        private RadioButton radioButtonCenterTop;
        private RadioButton radioButtonTopLeft;
        private GroupBox groupBox1;
        private NumericUpDown numericUpDownXPos;
        private NumericUpDown numericUpDownYPos;
        private Label labelPos;
        private Label labelOpacity1;
        private GroupBox groupBoxDrawText;
        private CheckBox checkBoxIsEnableDrawText;

        #endregion
        #region 功能属性
        /// <summary>
        /// 绘制水印模式
        /// </summary>
        public WatermarkType DrawingWatermarkType
        {
            get { return workMode; }
        }
        /// <summary>
        /// 文字水印位置
        /// </summary>
        public PositionStyle TextWatermarkPosition
        {
            get { return textPositionStyle; }
        }
        /// <summary>
        /// 图片水印位置
        /// </summary>
        public PositionStyle ImageWatermarkPosition
        {
            get { return imagePositionStyle; }
        }
        /// <summary>
        /// Value of X offset
        /// </summary>
        public int TextOffsetX
        {
            get { return textOffsetX; }
        }
        public int TextOffsetY
        {
            get { return textOffsetY; }
        }
        public int ImageOffsetX
        {
            get { return imageOffsetX; }
        }
        public int ImageOffsetY
        {
            get { return imageOffsetY; }
        }
        /// <summary>
        /// 文字透明度
        /// </summary>
        public int TextOpacity
        {
            get { return 75; }
        }
        /// <summary>
        /// 图片透明度
        /// </summary>
        public int ImageOpacity
        {
            get { return trackWatermarkOpacity; }
        }
        /// <summary>
        /// 显示水印内容
        /// </summary>
        public string WatermarkContent
        {
            get { return textBoxWatermarkMessage.Text; }
        }
        /// <summary>
        /// 水印字体
        /// </summary>
        public Font WatermarkFont
        {
            get { return issuerWatermarkFont; }
        }
        /// <summary>
        /// 水印颜色
        /// </summary>
        public Color WatermarkColor
        {
            get { return issuerWatermarkColor; }
        }
        /// <summary>
        /// 水印 logo
        /// </summary>
        public Image LogoImage
        {
            get { return issuerLogoImage; }
        }
        #endregion

        #region 二级变量
        /// <summary>
        /// 水印 的透明度
        /// </summary>
        int trackWatermarkOpacity = 100;

        #endregion
        #region OnLoad
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormWatermarkSetting(string issuerName, IssuerAppointedWatermarkModeForText workModeText, int textMinOpacity, IssuerAppointedWatermarkModeForImage workModeImage, int imageMinOpacity, string issuerWatermarkContent, Font issuerWatermarkFont, Color issuerWatermarkColor, Image issuerLogoImage, PositionStyle textPositionStyle, PositionStyle imagePositionStyle, bool isDisplayPrompt)
        {
            InitializeComponent();
            this.issuerName = issuerName;
            this.workModeText = workModeText;
            this.textMinOpacity = textMinOpacity;
            this.textPositionStyle = textPositionStyle;
            this.workModeImage = workModeImage;
            this.imageMinOpacity = imageMinOpacity;
            this.imagePositionStyle = imagePositionStyle;
            this.textBoxWatermarkMessage.Text = issuerWatermarkContent;
            if (issuerWatermarkFont == null)
                this.issuerWatermarkFont = textBoxWatermarkMessage.Font;
            else
            {
                textBoxWatermarkMessage.Font = issuerWatermarkFont;
                this.issuerWatermarkFont = issuerWatermarkFont;
            }
            if (issuerWatermarkColor == Color.Empty)
                this.issuerWatermarkColor = textBoxWatermarkMessage.ForeColor;
            else
            {
                textBoxWatermarkMessage.ForeColor = issuerWatermarkColor;
                this.issuerWatermarkColor = issuerWatermarkColor;
            }
            this.issuerLogoImage = issuerLogoImage;
            this.pictureBoxShowLogo.Image = issuerLogoImage;
            this.pictureBoxCurrentWatermark.Image = QUAVANO.BatchProgram.ImageResources.Properties.Resources.EffectImage;
            InitSetParameterValue();
            if (isDisplayPrompt)
                InitDisplayPrompt();
            else
                this.toolTip1.Active = false;
            InitWatermarkTypeAndPositionStyle();
            InitWatermarkMode();
            this.checkBoxIsEnableDrawText.CheckedChanged += new System.EventHandler(this.checkBoxIsUserCustText_CheckedChanged);

        }
        #endregion
        private void labelCurrentLogo_Click(object sender, EventArgs e)
        {
        }
    }
}
