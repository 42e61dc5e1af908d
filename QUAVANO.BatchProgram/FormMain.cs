/*
 * Runs the batch window that turns a list of image files into resized and/or watermarked copies in
 * one output folder. Files come from the add dialog or from drag and drop. They are filtered by
 * extension into fileCollection, which is mirrored in listViewFolderShow. The work-mode combo box
 * sets workMode and enables only the inputs that mode uses. The settings and watermark dialogs
 * copy their results into this form's fields only when closed with OK. Start copies size limits
 * into Settings.Default and runs ExecWatermark on a BackgroundWorker, which reports each file to
 * the status bar and writes each result under a name from GetNewImageFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QUAVANO.ImageHeler;
using QUAVANO.Issuer;
using QUAVANO.ImageHeler.Bat;
using QUAVANO.BatchProgram.Properties;

namespace QUAVANO.BatchProgram
{
    /// <summary>
    /// FormMain 的摘要说明。
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region 一级变量
        /// <summary>
        /// Full paths of the images to process, in the order added. AddImageFiles appends here and
        /// to listViewFolderShow together, and buttonCleanInfo_Click clears both, so the two stay
        /// matched. A path added twice is kept twice.
        /// </summary>
        List<string> fileCollection = new List<string>();
        /// <summary>
        /// 装载的图片文件
        /// </summary>
        List<string> domainImageFiles;
        /// <summary>
        /// 注册码
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        string register = "";
        /// <summary>
        /// 图片类型
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        WatermarkType watermarkType = WatermarkType.Image;
        /// <summary>
        /// 图片水印位置
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        PositionStyle imageWatermarkPositionStyle = PositionStyle.BottomRight;
        /// <summary>
        /// 文字水印位置
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        PositionStyle textWatermarkPositionStyle = PositionStyle.TopLeft;
        /// <summary>
        /// 工作模式
        /// </summary>
        Bat_WorkMode workMode;
        #region 会被 属性 替换掉的变量
#pragma warning disable 414, 219
        /// <summary>
        /// 文件默认夹名
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        string defaultFolderName;
        /// <summary>
        /// 是否提示
        /// </summary>
        bool isShowPromptInfo;
        /// <summary>
        /// 输出图片格式
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        private ImageFormat newImageFormat;
        /// <summary>
        /// 是否自动命名
        /// </summary>
        bool isAutoName;
        /// <summary>
        /// 是否仅最大范围内处理
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        private bool onlyMaxRange = true;
        /// <summary>
        /// 文件名前缀
        /// </summary>
        string fileNamePre;
#pragma warning restore 414, 219
        #endregion
        #region 会出现界面
        /// <summary>
        /// 最大宽度
        /// </summary>
        int maxWidth;
        /// <summary>
        /// 最大高度
        /// </summary>
        int maxHeight;
        /// <summary>
        /// 水印最小宽度
        /// </summary>
        int watermarkMinWidth;
        /// <summary>
        /// 水印最小高度
        /// </summary>
        int watermarkMinHeight;

        #region 水印设置
        /// <summary>
        /// 文字 水印宽度
        /// </summary>
        int textWatermark_MinWidth = 220;
        /// <summary>
        /// 图片 水印高度
        /// </summary>
        int imageWatermark_MinHeight = 100;
        #region 水印
        /// <summary>
        /// 文字字体名称
        /// </summary>
        string watermarkFont_Name = "";
        /// <summary>
        /// 文字水印内容
        /// </summary>
        string watermarkText_Content = "www.watermark.example";
        /// <summary>
        /// 文字字体大小
        /// </summary>
        string watermarkFont_Size = "";
        /// <summary>
        /// 文本水印字体样式
        /// </summary>
        string watermarkFont_Style = "";
        /// <summary>
        /// 文本水印字体颜色
        /// </summary>
        string watermarkFont_Color = "";
        /// <summary>
        /// 图片水印 Logo  文件路径
        /// </summary>
        string imageLogo_Path = "";
        /// <summary>
        /// 图片水印 Logo 大小
        /// </summary>
        string imageLogo_Size = "";

        #endregion
        #endregion



        #endregion
        #endregion
        #region 二级变量
        /// <summary>
        /// 开发商 水印 的文字字体
        /// </summary>
        Font issuerWatermarkFont;
        /// <summary>
        /// 开发商 水印 的文字颜色
        /// </summary>
        Color issuerWatermarkColor;
        /// <summary>
        /// 开发商 水印 的 logo 图
        /// </summary>
        Image issuerLogoImage;
        /// <summary>
        /// 水印 的文字字体
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        Font watermarkFont;
        /// <summary>
        /// 水印 的文字颜色
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        Color watermarkColor;
        /// <summary>
        /// 水印 的 logo 图
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        Image watermarkLogo;
        /// <summary>
        /// 文字 最小水印
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        IssuerAppointedWatermarkModeForText textWatermarkMode;
        /// <summary>
        /// 文字 水印偏移量X
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        int textWatermark_OffsetX = 0;
        /// <summary>
        /// 文字 水印偏移量Y
        /// </summary>
        int textWatermark_OffsetY = 0;
        /// <summary>
        /// 文字 水印透明度
        /// </summary>
        int textWatermark_Opacity = 75;
        /// <summary>
        /// 图片 最小水印
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        IssuerAppointedWatermarkModeForImage imageWatermarkMode;
        /// <summary>
        /// 图片 水印偏移量X
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "ctrl flow", ApplyToMembers = false)]
        int imageWatermark_OffsetX = 0;
        /// <summary>
        /// 图片 水印偏移量Y
        /// </summary>
        int imageWatermark_OffsetY = 0;
        /// <summary>
        /// 图片 水印透明度
        /// </summary>
        int imageWatermark_Opacity = 100;
        /// <summary>
        /// 本次处理的输出文件夹
        /// </summary>
        string outputFolder;
        /// <summary>
        /// 本次处理已生成的文件数
        /// </summary>
        int writtenCount;
        #endregion
        #region 控件
        /// <summary>
        /// A required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxFolderPath;
        private System.Windows.Forms.FolderBrowserDialog selectFolderDialog;
        private System.Windows.Forms.Button buttonSelectFolder;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.GroupBox groupBoxFun;
        private System.Windows.Forms.Label labelMaxBytes;
        private System.Windows.Forms.Label labelMaxHeight;
        private System.Windows.Forms.Label labelMaxWidth;
        private System.Windows.Forms.Button buttonAbout;
        protected System.Windows.Forms.StatusStrip statusStripControlStatus;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPromptInfo;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarExec;
        private System.Windows.Forms.NumericUpDown numericUpDownHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxPix;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelProAboutInfo;
        private System.ComponentModel.BackgroundWorker backgroundWorkerControlRun;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProComm;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelwww2;
        private System.Windows.Forms.ComboBox comboBoxRadio;
        private System.Windows.Forms.ListView listViewFolderShow;
        private System.Windows.Forms.Button buttonWatermarkSetting;
        private System.Windows.Forms.Button buttonCleanInfo;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label labelFaqInfo;

		#endregion
		[DllImport("kernel32.dll")]
		private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

		#region 功能函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public FormMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //转换为带图片装载的信息 ， 这样能知道装载的情况
            domainImageFiles = LoadDomainImageFiles();

            this.pictureBox1.BackColor = Color.FromArgb(0xE2, 0xE2, 0xE2);
            this.listViewFolderShow.BackColor = this.pictureBox1.BackColor;
            // The first argument of FromArgb is alpha, and it is 0 here, so the label background
            // is fully transparent.
            this.labelFaqInfo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 127);
            this.toolStripStatusLabelPromptInfo.Text = "请拖放(或增加)图片文件夹或文件进来";
            // Each step below runs in order; a throw in one step skips the later steps, the error
            // is shown in the status bar, and the work mode and default output path are still set.
            try
            {
                // InitWatermarkSetting and InitMinWidthHeightAndLogo copy the issuer font, colour
                // and logo set here, so this call must come before them.
                InitRegisterInfo();
                InitSystem();
                InitDisplayPrompt();
                buttonStart.Focus();
                // Assigning a NumericUpDown value outside its Minimum/Maximum throws
                // ArgumentOutOfRangeException. Inside this try, that would skip the watermark
                // setup that follows.
                InitSetParameterValue();
                InitWatermarkSetting();
                InitMinWidthHeightAndLogo();
            }
            catch (Exception ex)
            {
                this.toolStripStatusLabelPromptInfo.Text = "出错：" + ex.Message;
            }
            finally
            {
                // comboBoxRadio_SelectedIndexChanged is what copies this index into workMode and
                // enables the matching inputs.
                this.comboBoxRadio.SelectedIndex = 0;
                // The output path is the desktop folder plus defaultFolderName, so this line must
                // stay after the parameter setup that fills that field; if that setup failed, the
                // path ends in a bare backslash.
                this.textBoxFolderPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + defaultFolderName;
            }
        }
        /// <summary>
        /// 初始最小宽高和 Logo
        /// </summary>
        private void InitMinWidthHeightAndLogo()
        {
            // watermarkLogo takes the issuer logo, which InitRegisterInfo sets to null.
            // ExecWatermark builds an image watermark only for a non-null logo, so none is drawn
            // until a logo comes back from the watermark dialog.
            watermarkMinWidth = Settings.Default.WaterMarkMinWidth;
            watermarkMinHeight = Settings.Default.WaterMarkMinHeight;
            watermarkLogo = issuerLogoImage;
        }
        /// <summary>
        /// 可装载的图片文件扩展名
        /// </summary>
        private List<string> LoadDomainImageFiles()
        {
            // Entries are lower case with a leading dot to match Path.GetExtension(...).ToLower()
            // in AddImageFiles. For example, "Photo.JPG" gives ".jpg", which matches, while a file
            // with no extension gives "" and is skipped.
            return new List<string>(new string[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff" });
        }
        /// <summary>
        /// 开发商水印与水印模式（不检查注册码）
        /// </summary>
        private void InitRegisterInfo()
        {
            // These issuer values seed the current watermark font and colour, and
            // buttonWatermarkSetting_Click passes the two modes to the watermark dialog.
            issuerWatermarkFont = new Font("Arial Black", 16f, FontStyle.Regular, GraphicsUnit.Point);
            issuerWatermarkColor = Color.Gray;
            issuerLogoImage = null;
            textWatermarkMode = IssuerAppointedWatermarkModeForText.IssuerText;
            imageWatermarkMode = IssuerAppointedWatermarkModeForImage.UserLogo;
        }
        /// <summary>
        /// 恢复窗体大小
        /// </summary>
        private void InitSystem()
        {
            // Restores the size stored by SaveFormSize; with no stored value the setting defaults
            // give 789 × 588.
            this.Size = new Size(Settings.Default.FormWidth, Settings.Default.FormHeight);
        }
        /// <summary>
        /// 主要控件的提示
        /// </summary>
        private void InitDisplayPrompt()
        {
            toolTip1.SetToolTip(listViewFolderShow, "把图片文件或文件夹拖放到这里");
            toolTip1.SetToolTip(comboBoxRadio, "工作模式");
            toolTip1.SetToolTip(numericUpDownMaxPix, "JPEG 新图片的体积上限（KB），0 为不限");
            toolTip1.SetToolTip(textBoxFolderPath, "新图片的输出文件夹");
            toolTip1.SetToolTip(buttonWatermarkSetting, "文字或 logo 水印、位置与透明度");
            toolTip1.SetToolTip(buttonStart, "处理列表中的全部图片");
        }
        /// <summary>
        /// 从设置读取参数并显示
        /// </summary>
        private void InitSetParameterValue()
        {
            Settings settings = Settings.Default;
            maxWidth = settings.MaxWidth;
            maxHeight = settings.MaxHeight;
            // These values come from Settings, so a stored size outside the control's range throws
            // here, not later.
            numericUpDownWidth.Value = maxWidth;
            numericUpDownHeight.Value = maxHeight;
            // MaxBytes is stored as a double in KB and is converted to decimal for the control.
            numericUpDownMaxPix.Value = (decimal)settings.MaxBytes;
            defaultFolderName = settings.DefaultFolderName;
            isShowPromptInfo = settings.IsShowPromptInfo;
            newImageFormat = settings.NewImageFormat;
            isAutoName = settings.IsAutoName;
            fileNamePre = settings.FileNamePre;
            // Active switches every tooltip of toolTip1 on or off at once.
            toolTip1.Active = isShowPromptInfo;
        }
        /// <summary>
        /// 当前水印取开发商水印
        /// </summary>
        private void InitWatermarkSetting()
        {
            // The current watermark starts as the issuer font and colour;
            // buttonWatermarkSetting_Click replaces them on OK.
            watermarkFont = issuerWatermarkFont;
            watermarkColor = issuerWatermarkColor;
        }
        /// <summary>
        /// 设置对话框
        /// </summary>
        private void DisplaySetting()
        {
            using (FormSetting formSetting = new FormSetting())
            {
                // FormSetting has already written Settings.Default before returning OK, so on
                // Cancel nothing here or in the settings changes.
                if (formSetting.ShowDialog(this) != DialogResult.OK)
                    return;
                newImageFormat = formSetting.NewImageFormat;
                defaultFolderName = formSetting.DefaultFolderName;
                isShowPromptInfo = formSetting.IsShowPromptInfo;
                isAutoName = formSetting.IsAutoName;
                fileNamePre = formSetting.FileNamePre;
                // FormSetting exposes no property for the minimum width and saves it straight to
                // Settings, so it is read back from there.
                watermarkMinWidth = Settings.Default.WaterMarkMinWidth;
                toolTip1.Active = isShowPromptInfo;
            }
        }
        /// <summary>
        /// 保存窗体大小
        /// </summary>
        private void SaveFormSize()
        {
            // Called only from OnFormClosing while the window is Normal, so a maximized or
            // minimized size is never stored.
            Settings.Default.FormWidth = this.Width;
            Settings.Default.FormHeight = this.Height;
            Settings.Default.Save();
        }
        /// <summary>
        /// 设置恢复默认并显示
        /// </summary>
        private void ResetInfo()
        {
            // Restores every setting to its default value. The two calls after it then push those
            // defaults back into the fields and the size controls.
            Settings.Default.Reset();
            InitSetParameterValue();
            InitMinWidthHeightAndLogo();
        }
        /// <summary>
        /// 按工作模式逐个生成新图片（后台线程）
        /// </summary>
        private void ExecWatermark()
        {
            // Copied to an array so the loop works on a fixed set of paths even if the list
            // changes on the UI thread during the run.
            string[] files = fileCollection.ToArray();
            ImageHelperBat imageHelper = new ImageHelperBat();
            // Watermark mode keeps the original size, so no target size is set on the helper.
            // Resize mode skips the watermark block below.
            if (workMode != Bat_WorkMode.Watermark)
            {
                imageHelper.SetNewImageWidth = maxWidth;
                imageHelper.SetNewImageHeight = maxHeight;
            }
            // The setting is in KB, so 560 becomes 560 × 1024 = 573,440 bytes. The tooltip
            // describes 0 as no limit.
            imageHelper.SetMaxBytes = (long)(Settings.Default.MaxBytes * 1024);
            WatermarkImage watermarkImage = null;
            if (workMode != Bat_WorkMode.Resize)
            {
                imageHelper.DrawingWatermarkType = watermarkType;
                // A text watermark is built whenever the type is Text. An image watermark needs a
                // logo, so with type Image and no logo the helper gets no watermark object at all.
                if (watermarkType == WatermarkType.Text)
                    imageHelper.WatermarkTextClass = new WatermarkText { WaterMarkContent = watermarkText_Content, Watermarkfont = watermarkFont, WatermarkBrush = new SolidBrush(watermarkColor), Opacity = textWatermark_Opacity, WaterMarkPosition = textWatermarkPositionStyle, OffsetX = textWatermark_OffsetX, OffsetY = textWatermark_OffsetY, SetWMIMinWidth = watermarkMinWidth, SetWMIMinHeight = watermarkMinHeight };
                else if (watermarkLogo != null)
                    imageHelper.WatermarkImageClass = watermarkImage = new WatermarkImage { LOGOImage = watermarkLogo, Opacity = imageWatermark_Opacity, WatermarkPosition = imageWatermarkPositionStyle, OffsetX = imageWatermark_OffsetX, OffsetY = imageWatermark_OffsetY };
            }
            // Creates any missing folders on the path and does nothing if the folder already
            // exists.
            Directory.CreateDirectory(outputFolder);
            writtenCount = 0;
            for (int i = 0; i < files.Length; i++)
            {
                // Progress is reported before each file, so the status shows the file being worked
                // on. With 4 files the percentages are 0, 25, 50 and 75; the completion handler
                // sets 100.
                backgroundWorkerControlRun.ReportProgress(i * 100 / files.Length, files[i]);
                // An exception here ends the loop. BackgroundWorker hands it to RunWorkerCompleted
                // as e.Error, and writtenCount then holds the number of files finished before it.
                imageHelper.CreateNewImage(files[i], GetNewImageFile(files[i]), newImageFormat);
                writtenCount++;
            }
            if (watermarkImage != null)
                watermarkImage.Dispose();
        }
        /// <summary>
        /// 新文件名：前缀 + 原文件名 + 扩展名；自动命名时遇到已有文件加 01、02 …
        /// </summary>
        private string GetNewImageFile(string file)
        {
            // For example, prefix "s_" with file "C:\a\pic.png" and format Jpeg gives "s_pic.jpg".
            // A null format keeps the source extension, ".png". Other formats use the lower-cased
            // format name, such as ".bmp".
            string name = fileNamePre + Path.GetFileNameWithoutExtension(file);
            string extension = newImageFormat == null ? Path.GetExtension(file) : newImageFormat.Equals(ImageFormat.Jpeg) ? ".jpg" : "." + newImageFormat.ToString().ToLower();
            string newFile = Path.Combine(outputFolder, name + extension);
            // Without auto naming, the plain name is returned even if that file exists. With it,
            // "pic.jpg" being taken yields "pic01.jpg", then "pic02.jpg", and so on. "00" pads to
            // two digits, and 100 prints as "100".
            for (int i = 1; isAutoName && File.Exists(newFile); i++)
                newFile = Path.Combine(outputFolder, name + i.ToString("00") + extension);
            return newFile;
        }
        /// <summary>
        /// 释放内存
        /// </summary>
        private void ResetMemory()
        {
            // Collects, then waits for finalizers to finish. Called once after each batch through
            // ResetMemoryInfo.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// 装载图片文件，文件夹装载其中的图片文件；其它文件略过
        /// </summary>
        private void AddImageFiles(string[] paths)
        {
            foreach (string path in paths)
            {
                // Directory.GetFiles returns only the files directly inside the folder, so a
                // dropped folder adds its own images but never those in its subfolders.
                if (Directory.Exists(path))
                    AddImageFiles(Directory.GetFiles(path));
                else if (domainImageFiles.Contains(Path.GetExtension(path).ToLower()))
                {
                    fileCollection.Add(path);
                    listViewFolderShow.Items.Add(path);
                }
            }
        }
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                AddImageFiles(openFileDialog1.FileNames);
        }
        private void listViewFolderShow_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; anything else shows the no-drop cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }
        private void listViewFolderShow_DragDrop(object sender, DragEventArgs e)
        {
            // FileDrop data is a string array of the dropped file and folder paths.
            AddImageFiles((string[])e.Data.GetData(DataFormats.FileDrop));
        }
        private void buttonCleanInfo_Click(object sender, EventArgs e)
        {
            fileCollection.Clear();
            listViewFolderShow.Items.Clear();
        }
        private void buttonSelectFolder_Click(object sender, EventArgs e)
        {
            if (selectFolderDialog.ShowDialog(this) == DialogResult.OK)
                textBoxFolderPath.Text = selectFolderDialog.SelectedPath;
        }
        /// <summary>
        /// 工作模式只启用它用到的输入
        /// </summary>
        private void comboBoxRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box item order must match the Bat_WorkMode value order, because the index
            // is cast straight to the enum.
            workMode = (Bat_WorkMode)comboBoxRadio.SelectedIndex;
            numericUpDownWidth.Enabled = numericUpDownHeight.Enabled = workMode != Bat_WorkMode.Watermark;
            buttonWatermarkSetting.Enabled = workMode != Bat_WorkMode.Resize;
        }
        /// <summary>
        /// 水印设置对话框
        /// </summary>
        private void buttonWatermarkSetting_Click(object sender, EventArgs e)
        {
            // The current watermark state is handed to the dialog, with 0 for both minimum
            // opacities. Fields change only if the dialog returns OK.
            using (FormWatermarkSetting formWatermark = new FormWatermarkSetting(Application.CompanyName, textWatermarkMode, 0, imageWatermarkMode, 0, watermarkText_Content, watermarkFont, watermarkColor, watermarkLogo, textWatermarkPositionStyle, imageWatermarkPositionStyle, isShowPromptInfo))
            {
                if (formWatermark.ShowDialog(this) != DialogResult.OK)
                    return;
                watermarkType = formWatermark.DrawingWatermarkType;
                textWatermarkPositionStyle = formWatermark.TextWatermarkPosition;
                imageWatermarkPositionStyle = formWatermark.ImageWatermarkPosition;
                textWatermark_OffsetX = formWatermark.TextOffsetX;
                textWatermark_OffsetY = formWatermark.TextOffsetY;
                imageWatermark_OffsetX = formWatermark.ImageOffsetX;
                imageWatermark_OffsetY = formWatermark.ImageOffsetY;
                textWatermark_Opacity = formWatermark.TextOpacity;
                imageWatermark_Opacity = formWatermark.ImageOpacity;
                watermarkText_Content = formWatermark.WatermarkContent;
                watermarkFont = formWatermark.WatermarkFont;
                watermarkColor = formWatermark.WatermarkColor;
                watermarkLogo = formWatermark.LogoImage;
            }
        }
        /// <summary>
        /// 开始处理：保存宽高与体积上限，后台执行
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // All values ExecWatermark needs are read here on the UI thread, so the worker never
            // touches controls. Editing the path during a run does not affect that run.
            maxWidth = (int)numericUpDownWidth.Value;
            maxHeight = (int)numericUpDownHeight.Value;
            outputFolder = textBoxFolderPath.Text;
            Settings.Default.MaxWidth = maxWidth;
            Settings.Default.MaxHeight = maxHeight;
            Settings.Default.MaxBytes = (double)numericUpDownMaxPix.Value;
            Settings.Default.Save();
            // Start stays disabled until RunWorkerCompleted, because RunWorkerAsync throws
            // InvalidOperationException while the worker is busy.
            SetDisplayClient(false);
            backgroundWorkerControlRun.RunWorkerAsync();
        }
        private void backgroundWorkerControlRun_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            toolStripProgressBarExec.Value = e.ProgressPercentage;
            // UserState is the path passed to ReportProgress in ExecWatermark.
            toolStripStatusLabelPromptInfo.Text = "正在处理：" + e.UserState;
        }
        private void backgroundWorkerControlRun_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            toolStripProgressBarExec.Value = 100;
            SetDisplayClient(true);
            ResetMemoryInfo();
            // For example, an error after 3 files shows the error text followed by the count 3 and
            // the output folder.
            toolStripStatusLabelPromptInfo.Text = (e.Error == null ? "" : "出错：" + e.Error.Message + "；") + "已生成 " + writtenCount + " 个文件，保存在 " + outputFolder;
        }
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, Application.ProductName + " " + Application.ProductVersion, "关于");
        }
        /// <summary>
        /// 界面退出来
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 自定义设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemSetting_Click(object sender, System.EventArgs e)
        {
            DisplaySetting();
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only the Normal window size is persisted.
            if (this.WindowState == FormWindowState.Normal)
            {
                SaveFormSize();
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newMenuItem_Click(object sender, System.EventArgs e)
        {
            ResetInfo();
        }

        //启动执行水印处理
        private void backgroundWorkerWatermark_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. ReportProgress inside ExecWatermark throws
            // InvalidOperationException unless the worker's WorkerReportsProgress is true.
            ExecWatermark();
        }

        private void ResetMemoryInfo()
        {
            ResetMemory();
        }

        //设置开始按钮是否可用
        private void SetDisplayClient(bool isEnabled)
        {
            // The bool overload toggles only the Start button; the int overload selects a work
            // mode.
            this.buttonStart.Enabled = isEnabled;
        }
        private void SetDisplayClient(int workmodeindex)
        {
            this.comboBoxRadio.SelectedIndex = workmodeindex;
        }
        #endregion
    }
}
