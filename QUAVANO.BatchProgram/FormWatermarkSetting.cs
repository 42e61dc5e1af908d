/*
 * Edits watermark settings held in the form's fields: the watermark type chosen by tab, a position
 * and X/Y offset for each type, logo opacity, text font and color, and the logo image. One set of
 * position radio buttons and one pair of offset boxes serve both types. workMode, set from the
 * selected tab, decides which type's fields the handlers read and write.
 * InitWatermarkTypeAndPositionStyle copies that type's stored values into the shared controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QUAVANO.ImageHeler.Bat;
using QUAVANO.Issuer;

namespace QUAVANO.BatchProgram
{
    /// <summary>
    /// 水印设置
    /// </summary>
    public partial class FormWatermarkSetting : Form
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components such as the tooltip are disposed only on an explicit Dispose, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlSetting = new TabControl();
            this.tabPageText = new TabPage();
            this.groupBoxDrawText = new GroupBox();
            this.checkBoxIsEnableDrawText = new CheckBox();
            this.groupBoxSetParameter = new GroupBox();
            this.textBoxWatermarkMessage = new TextBox();
            this.buttonSelectFont = new Button();
            this.tabPageImage = new TabPage();
            this.groupBoxLogo = new GroupBox();
            this.pictureBoxShowLogo = new PictureBox();
            this.buttonSelectLogoPath = new Button();
            this.labelOpacity = new Label();
            this.trackBarOpacity = new TrackBar();
            this.labelOpacity1 = new Label();
            this.labelRatio = new Label();
            this.groupBoxLogoControl = new GroupBox();
            this.radioButtonTopLeft = new RadioButton();
            this.radioButtonCenterTop = new RadioButton();
            this.radioButtonTopRight = new RadioButton();
            this.radioButtonLeftCenter = new RadioButton();
            this.radioButtonCenter = new RadioButton();
            this.radioButtonCenterRight = new RadioButton();
            this.radioButtonBottomLeft = new RadioButton();
            this.radioButtonCenterBottom = new RadioButton();
            this.radioButtonBottomRight = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.labelPos = new Label();
            this.numericUpDownXPos = new NumericUpDown();
            this.numericUpDownYPos = new NumericUpDown();
            this.groupBoxImage = new GroupBox();
            this.pictureBoxCurrentWatermark = new PictureBox();
            this.labelCurrentLogo = new Label();
            this.buttonAppSelect = new Button();
            this.buttonCancel = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.fontDialog1 = new FontDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // tabControlSetting
            // 
            this.tabControlSetting.Controls.Add(this.tabPageText);
            this.tabControlSetting.Controls.Add(this.tabPageImage);
            this.tabControlSetting.Location = new Point(8, 8);
            this.tabControlSetting.Size = new Size(300, 250);
            this.tabControlSetting.SelectedIndexChanged += new EventHandler(this.tabControlSetting_SelectedIndexChanged);
            this.tabPageText.Controls.Add(this.groupBoxDrawText);
            this.tabPageText.Controls.Add(this.groupBoxSetParameter);
            this.tabPageText.Text = "文字水印";
            this.groupBoxDrawText.Controls.Add(this.checkBoxIsEnableDrawText);
            this.groupBoxDrawText.Location = new Point(6, 6);
            this.groupBoxDrawText.Size = new Size(280, 48);
            this.groupBoxDrawText.Text = "水印文字";
            this.checkBoxIsEnableDrawText.AutoSize = true;
            this.checkBoxIsEnableDrawText.Location = new Point(12, 20);
            this.checkBoxIsEnableDrawText.Text = "使用自己的文字";
            this.groupBoxSetParameter.Controls.Add(this.textBoxWatermarkMessage);
            this.groupBoxSetParameter.Controls.Add(this.buttonSelectFont);
            this.groupBoxSetParameter.Location = new Point(6, 60);
            this.groupBoxSetParameter.Size = new Size(280, 155);
            this.groupBoxSetParameter.Text = "文字与字体";
            this.textBoxWatermarkMessage.Location = new Point(12, 20);
            this.textBoxWatermarkMessage.Multiline = true;
            this.textBoxWatermarkMessage.Size = new Size(256, 86);
            this.buttonSelectFont.Location = new Point(12, 115);
            this.buttonSelectFont.Size = new Size(110, 29);
            this.buttonSelectFont.Text = "字体与颜色...";
            this.buttonSelectFont.Click += new EventHandler(this.buttonSelectFont_Click);
            // 
            // tabPageImage
            // 
            this.tabPageImage.Controls.Add(this.groupBoxLogo);
            this.tabPageImage.Text = "图片水印";
            this.groupBoxLogo.Controls.Add(this.pictureBoxShowLogo);
            this.groupBoxLogo.Controls.Add(this.buttonSelectLogoPath);
            this.groupBoxLogo.Controls.Add(this.labelOpacity);
            this.groupBoxLogo.Controls.Add(this.trackBarOpacity);
            this.groupBoxLogo.Controls.Add(this.labelOpacity1);
            this.groupBoxLogo.Controls.Add(this.labelRatio);
            this.groupBoxLogo.Location = new Point(6, 6);
            this.groupBoxLogo.Size = new Size(280, 209);
            this.groupBoxLogo.Text = "Logo";
            this.pictureBoxShowLogo.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxShowLogo.Location = new Point(12, 20);
            this.pictureBoxShowLogo.Size = new Size(120, 120);
            this.pictureBoxShowLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.buttonSelectLogoPath.Location = new Point(142, 20);
            this.buttonSelectLogoPath.Size = new Size(126, 29);
            this.buttonSelectLogoPath.Text = "选择 Logo...";
            this.buttonSelectLogoPath.Click += new EventHandler(this.buttonSelectLogoPath_Click);
            this.labelOpacity.AutoSize = true;
            this.labelOpacity.Location = new Point(142, 62);
            this.labelOpacity.Text = "透明度";
            this.trackBarOpacity.Location = new Point(142, 80);
            this.trackBarOpacity.Maximum = 100;
            this.trackBarOpacity.Size = new Size(126, 45);
            this.trackBarOpacity.TickFrequency = 10;
            this.trackBarOpacity.ValueChanged += new EventHandler(this.trackBarOpacity_ValueChanged);
            this.labelOpacity1.AutoSize = true;
            this.labelOpacity1.Location = new Point(190, 62);
            this.labelRatio.Location = new Point(12, 150);
            this.labelRatio.Size = new Size(256, 40);
            this.labelRatio.Text = "Logo 按原大小画在图片上";
            // 
            // groupBoxLogoControl
            // 
            this.groupBoxLogoControl.Controls.AddRange(new Control[] {
            this.radioButtonTopLeft, this.radioButtonCenterTop, this.radioButtonTopRight,
            this.radioButtonLeftCenter, this.radioButtonCenter, this.radioButtonCenterRight,
            this.radioButtonBottomLeft, this.radioButtonCenterBottom, this.radioButtonBottomRight});
            this.groupBoxLogoControl.Location = new Point(316, 8);
            this.groupBoxLogoControl.Size = new Size(196, 112);
            this.groupBoxLogoControl.Text = "位置";
            this.radioButtonTopLeft.Tag = PositionStyle.TopLeft;
            this.radioButtonTopLeft.Text = "左上";
            this.radioButtonCenterTop.Tag = PositionStyle.CenterTop;
            this.radioButtonCenterTop.Text = "中上";
            this.radioButtonTopRight.Tag = PositionStyle.TopRight;
            this.radioButtonTopRight.Text = "右上";
            this.radioButtonLeftCenter.Tag = PositionStyle.LeftCenter;
            this.radioButtonLeftCenter.Text = "左中";
            this.radioButtonCenter.Tag = PositionStyle.Center;
            this.radioButtonCenter.Text = "中";
            this.radioButtonCenterRight.Tag = PositionStyle.CenterRight;
            this.radioButtonCenterRight.Text = "右中";
            this.radioButtonBottomLeft.Tag = PositionStyle.BottomLeft;
            this.radioButtonBottomLeft.Text = "左下";
            this.radioButtonCenterBottom.Tag = PositionStyle.CenterBottom;
            this.radioButtonCenterBottom.Text = "中下";
            this.radioButtonBottomRight.Tag = PositionStyle.BottomRight;
            this.radioButtonBottomRight.Text = "右下";
            foreach (RadioButton radioButton in this.groupBoxLogoControl.Controls)
            {
                int index = (int)radioButton.Tag;
                radioButton.Location = new Point(12 + index % 3 * 60, 20 + index / 3 * 28);
                radioButton.Size = new Size(56, 24);
                radioButton.CheckedChanged += new EventHandler(this.radioButtonPosition_CheckedChanged);
            }
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPos);
            this.groupBox1.Controls.Add(this.numericUpDownXPos);
            this.groupBox1.Controls.Add(this.numericUpDownYPos);
            this.groupBox1.Location = new Point(316, 126);
            this.groupBox1.Size = new Size(196, 76);
            this.groupBox1.Text = "偏移量";
            this.labelPos.AutoSize = true;
            this.labelPos.Location = new Point(12, 22);
            this.labelPos.Text = "横向 X        纵向 Y";
            this.numericUpDownXPos.Location = new Point(12, 42);
            this.numericUpDownXPos.Minimum = -10000;
            this.numericUpDownXPos.Maximum = 10000;
            this.numericUpDownXPos.Size = new Size(80, 21);
            this.numericUpDownXPos.ValueChanged += new EventHandler(this.numericUpDownPos_ValueChanged);
            this.numericUpDownYPos.Location = new Point(100, 42);
            this.numericUpDownYPos.Minimum = -10000;
            this.numericUpDownYPos.Maximum = 10000;
            this.numericUpDownYPos.Size = new Size(80, 21);
            this.numericUpDownYPos.ValueChanged += new EventHandler(this.numericUpDownPos_ValueChanged);
            // 
            // groupBoxImage
            // 
            this.groupBoxImage.Controls.Add(this.pictureBoxCurrentWatermark);
            this.groupBoxImage.Controls.Add(this.labelCurrentLogo);
            this.groupBoxImage.Location = new Point(316, 208);
            this.groupBoxImage.Size = new Size(196, 100);
            this.groupBoxImage.Text = "效果";
            this.pictureBoxCurrentWatermark.Location = new Point(12, 16);
            this.pictureBoxCurrentWatermark.Size = new Size(100, 80);
            this.labelCurrentLogo.Location = new Point(118, 20);
            this.labelCurrentLogo.Size = new Size(72, 70);
            this.labelCurrentLogo.Text = "水印效果示意";
            this.labelCurrentLogo.Click += new EventHandler(this.labelCurrentLogo_Click);
            // 
            // buttonAppSelect
            // 
            this.buttonAppSelect.DialogResult = DialogResult.OK;
            this.buttonAppSelect.Location = new Point(356, 318);
            this.buttonAppSelect.Size = new Size(75, 29);
            this.buttonAppSelect.Text = "确定(&O)";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(437, 318);
            this.buttonCancel.Size = new Size(75, 29);
            this.buttonCancel.Text = "取消(&C)";
            this.fontDialog1.ShowColor = true;
            this.openFileDialog1.Filter = "图片文件|*.png;*.gif;*.jpg;*.jpeg;*.bmp|所有文件|*.*";
            // 
            // FormWatermarkSetting
            // 
            this.AcceptButton = this.buttonAppSelect;
            this.AutoScaleBaseSize = new Size(6, 14);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(520, 356);
            this.Controls.Add(this.tabControlSetting);
            this.Controls.Add(this.groupBoxLogoControl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxImage);
            this.Controls.Add(this.buttonAppSelect);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWatermarkSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "水印设置";
            this.ResumeLayout(false);
        }

        #endregion
        #region 功能函数
        /// <summary>
        /// 图片透明度
        /// </summary>
        private void InitSetParameterValue()
        {
            // Minimum is set before Value because TrackBar rejects a Value outside
            // Minimum..Maximum (Maximum is 100). Assigning Value also fires
            // trackBarOpacity_ValueChanged, which fills the percent label.
            trackBarOpacity.Minimum = imageMinOpacity;
            trackBarOpacity.Value = trackWatermarkOpacity;
        }
        private void InitDisplayPrompt()
        {
            toolTip1.SetToolTip(tabControlSetting, "所在页签即水印类型");
            toolTip1.SetToolTip(groupBoxLogoControl, "当前类型水印的位置");
            toolTip1.SetToolTip(numericUpDownXPos, "横向偏移（像素）");
            toolTip1.SetToolTip(numericUpDownYPos, "纵向偏移（像素）");
            toolTip1.SetToolTip(trackBarOpacity, "Logo 透明度（%）");
        }
        /// <summary>
        /// 按水印类型选页签，并显示该类型的位置与偏移量
        /// </summary>
        private void InitWatermarkTypeAndPositionStyle()
        {
            // For example, Image mode with BottomRight and offsets (10, -5) checks the BottomRight
            // button and shows 10 and -5 in the boxes.
            bool isText = workMode == WatermarkType.Text;
            tabControlSetting.SelectedTab = isText ? tabPageText : tabPageImage;
            PositionStyle position = isText ? textPositionStyle : imagePositionStyle;
            // The offsets are copied to locals before any control changes, because setting Checked
            // or Value fires the handlers below, which write the boxes back into these same
            // fields. Setting X first also stores the old Y box value, and the next assignment
            // restores Y from the local.
            int offsetX = isText ? textOffsetX : imageOffsetX, offsetY = isText ? textOffsetY : imageOffsetY;
            foreach (RadioButton radioButton in groupBoxLogoControl.Controls)
                radioButton.Checked = (PositionStyle)radioButton.Tag == position;
            // Values outside the boxes' -10000..10000 range make the Value setter throw.
            numericUpDownXPos.Value = offsetX;
            numericUpDownYPos.Value = offsetY;
        }
        /// <summary>
        /// 开发商指定的模式：文字勾选“自己的文字”后可改，logo 由用户选择
        /// </summary>
        private void InitWatermarkMode()
        {
            // The message text is editable only in user-text mode, and the logo button is enabled
            // only in user-logo mode.
            checkBoxIsEnableDrawText.Checked = workModeText == IssuerAppointedWatermarkModeForText.UserText;
            textBoxWatermarkMessage.ReadOnly = !checkBoxIsEnableDrawText.Checked;
            buttonSelectLogoPath.Enabled = workModeImage == IssuerAppointedWatermarkModeForImage.UserLogo;
        }
        private void checkBoxIsUserCustText_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the same rule as InitWatermarkMode: the message box is read-only unless the
            // checkbox is checked.
            textBoxWatermarkMessage.ReadOnly = !checkBoxIsEnableDrawText.Checked;
        }
        private void tabControlSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs switches the type, then reloads the shared controls with that type's
            // saved position and offsets.
            workMode = tabControlSetting.SelectedTab == tabPageText ? WatermarkType.Text : WatermarkType.Image;
            InitWatermarkTypeAndPositionStyle();
        }
        private void radioButtonPosition_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            // Unchecking the previously selected button also raises this event, so only the newly
            // checked button is stored.
            if (!radioButton.Checked)
                return;
            if (workMode == WatermarkType.Text)
                textPositionStyle = (PositionStyle)radioButton.Tag;
            else
                imagePositionStyle = (PositionStyle)radioButton.Tag;
        }
        private void numericUpDownPos_ValueChanged(object sender, EventArgs e)
        {
            // Both offsets are stored whenever either box changes, so X and Y always go to the
            // same type.
            if (workMode == WatermarkType.Text)
            {
                textOffsetX = (int)numericUpDownXPos.Value;
                textOffsetY = (int)numericUpDownYPos.Value;
            }
            else
            {
                imageOffsetX = (int)numericUpDownXPos.Value;
                imageOffsetY = (int)numericUpDownYPos.Value;
            }
        }
        private void trackBarOpacity_ValueChanged(object sender, EventArgs e)
        {
            trackWatermarkOpacity = trackBarOpacity.Value;
            // For example, a value of 35 shows as "35%".
            labelOpacity1.Text = trackWatermarkOpacity + "%";
        }
        private void buttonSelectFont_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font and color; on cancel, both stay unchanged.
            fontDialog1.Font = issuerWatermarkFont;
            fontDialog1.Color = issuerWatermarkColor;
            if (fontDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            // The chained assignment saves the font and also previews it in the message box.
            issuerWatermarkFont = textBoxWatermarkMessage.Font = fontDialog1.Font;
            issuerWatermarkColor = textBoxWatermarkMessage.ForeColor = fontDialog1.Color;
        }
        private void buttonSelectLogoPath_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the previous logo.
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            // Image.FromFile keeps the file open while the image is alive; the same image object
            // is both stored and previewed.
            issuerLogoImage = pictureBoxShowLogo.Image = Image.FromFile(openFileDialog1.FileName);
        }
        #endregion
    }
}
