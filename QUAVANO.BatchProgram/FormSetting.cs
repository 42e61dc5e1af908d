/*
 * Shows a modal settings dialog for output format, folder name, file-name prefix, auto naming,
 * tooltips and minimum watermark width. The constructor fills the controls from Settings.Default.
 * Save checks the two names, writes every value back, saves and returns OK. FormMain reads the
 * public properties only after OK.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QUAVANO.BatchProgram.Properties;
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
        /// 与 comboBoxImagePicType 各项对应的图片格式，原格式为 null
        /// </summary>
        static readonly ImageFormat[] imagePicTypes = { null, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Gif, ImageFormat.Bmp, ImageFormat.Tiff };
        /// <summary>
        /// 文件名不能含有的字符
        /// </summary>
        static readonly char[] invalidFileNameChars = "\\/:*?\"<>|".ToCharArray();
        /// <summary>
        /// 输出的图片新格式
        /// </summary>
        ImageFormat newImageFormat;
        /// <summary>
        /// 是否提示
        /// </summary>
        bool isShowPrompt;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSetting()
        {
            // DropDownList must be set before InitSettingValue assigns SelectedIndex.
            InitializeComponent();
            InitImagePicType();
            InitSettingValue();
            InitToolTip();
        }

        #region 功能属性
        /// <summary>
        /// 输出的图片新格式
        /// </summary>
        public System.Drawing.Imaging.ImageFormat NewImageFormat
        {
            get { return newImageFormat; }
        }
        /// <summary>
        /// 默认夹名
        /// </summary>
        public string DefaultFolderName
        {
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
        #region 功能函数
        /// <summary>
        /// 图片类型只能从列表选
        /// </summary>
        private void InitImagePicType()
        {
            comboBoxImagePicType.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// 显示已保存的设置
        /// </summary>
        private void InitSettingValue()
        {
            Settings settings = Settings.Default;
            newImageFormat = settings.NewImageFormat;
            isShowPrompt = settings.IsShowPromptInfo;
            // ImageFormat.Equals compares format GUIDs, so a stored Jpeg finds index 1. A null
            // format maps to index 0, "原格式", and a format not in the list gives -1, leaving no
            // selection.
            comboBoxImagePicType.SelectedIndex = Array.IndexOf(imagePicTypes, newImageFormat);
            textBoxDefaultName.Text = settings.DefaultFolderName;
            textBoxFileNamePre.Text = settings.FileNamePre;
            checkBoxIsAutoName.Checked = settings.IsAutoName;
            checkBoxIsShowPrompt.Checked = isShowPrompt;
            // The combo box keeps its default editable style, so any typed text is accepted here
            // and parsed on save.
            comboBoxMinWidth.Text = settings.WaterMarkMinWidth.ToString();
        }
        private void InitToolTip()
        {
            toolTip1.SetToolTip(textBoxDefaultName, "桌面上保存新图片的文件夹名");
            toolTip1.SetToolTip(comboBoxImagePicType, "新图片的格式");
            toolTip1.SetToolTip(textBoxFileNamePre, "加在每个新文件名前");
            toolTip1.SetToolTip(comboBoxMinWidth, "图片窄于此宽度时不加文字水印");
        }
        /// <summary>
        /// 保存设置；文件夹名或前缀含特殊字符时恢复默认
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            Settings settings = Settings.Default;
            // A name containing any of \ / : * ? " < > | is replaced by the setting's declared
            // default. For example, "a/b" becomes "新图片" and an invalid prefix becomes empty.
            if (textBoxDefaultName.Text.IndexOfAny(invalidFileNameChars) >= 0)
                textBoxDefaultName.Text = (string)settings.Properties["DefaultFolderName"].DefaultValue;
            if (textBoxFileNamePre.Text.IndexOfAny(invalidFileNameChars) >= 0)
                textBoxFileNamePre.Text = (string)settings.Properties["FileNamePre"].DefaultValue;
            // The index selects from imagePicTypes, whose order matches the combo box items; index
            // 0 gives null, meaning the original format.
            newImageFormat = imagePicTypes[comboBoxImagePicType.SelectedIndex];
            isShowPrompt = checkBoxIsShowPrompt.Checked;
            settings.NewImageFormat = newImageFormat;
            settings.IsShowPromptInfo = isShowPrompt;
            // The properties read the text boxes, so this must follow the replacement above to
            // store the corrected names.
            settings.DefaultFolderName = DefaultFolderName;
            settings.FileNamePre = FileNamePre;
            settings.IsAutoName = IsAutoName;
            int minWidth;
            // Text that is not an integer leaves the stored minimum width unchanged.
            if (int.TryParse(comboBoxMinWidth.Text, out minWidth))
                settings.WaterMarkMinWidth = minWidth;
            settings.Save();
            // Setting DialogResult closes the modal dialog, and OK tells FormMain to read the new
            // values.
            this.DialogResult = DialogResult.OK;
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button's DialogResult is Cancel, so FormMain keeps its values and no
            // setting is written.
            this.Close();
        }
        private void labelMask_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
