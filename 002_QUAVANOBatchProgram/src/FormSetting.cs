using System.Windows.Forms;
using QUAVANO.Issuer;
using QUAVANO.ImageHeler.Bat;

namespace QUAVANO.BatchProgram
{
    /// <summary>
    /// FormSetting 的摘要说明。
    /// </summary>
    public partial class FormSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSetting()
        {
            // The designer controls must exist before the init steps below touch them.
            InitializeComponent();
            // The image-type list is set up before the saved values are applied.
            InitilImagePicType();
            InitilSettingValue();
            InitilToolTip();
        }

        #region 功能属性
        /// <summary>
        /// 输出的图片新格式
        /// </summary>
        public System.Drawing.Imaging.ImageFormat NewImageFormat
        {
            // Gives back the format held in the field, which is not re-read from the combo box on
            // each call.
            get { return newImageFormat; }
        }
        /// <summary>
        /// 默认夹名
        /// </summary>
        public string DefaultFolderName
        {
            // Returns the text box contents as typed, with no trimming or checking done here.
            get { return textBoxDefaultName.Text; }
        }
        /// <summary>
        /// 是否 提示
        /// </summary>
        public bool IsShowPromptInfo
        {
            get { return isShowPrompt; }
        }
        /// <summary>
        /// 是否 自动名
        /// </summary>
        public bool IsAutoName
        {
            get { return checkBoxIsAutoName.Checked; }
        }
        /// <summary>
        /// 文件名前缀
        /// </summary>
        public string FileNamePre
        {
            get { return textBoxFileNamePre.Text; }
        }


        #endregion
    }
}
