using QUAVANO.ImageHeler.Bat;
namespace QUAVANO.BatchProgram
{
    partial class FormSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.labelMask = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlSetting = new System.Windows.Forms.TabControl();
            this.tabPageNew = new System.Windows.Forms.TabPage();
            this.groupBoxAutoName = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFileNamePre = new System.Windows.Forms.TextBox();
            this.checkBoxIsAutoName = new System.Windows.Forms.CheckBox();
            this.groupBoxFileName = new System.Windows.Forms.GroupBox();
            this.textBoxDefaultName = new System.Windows.Forms.TextBox();
            this.labelDefaultName = new System.Windows.Forms.Label();
            this.tabPagePrompt = new System.Windows.Forms.TabPage();
            this.checkBoxIsShowPrompt = new System.Windows.Forms.CheckBox();
            this.labelEnterMinWidth = new System.Windows.Forms.Label();
            this.comboBoxMinWidth = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxImagePicType = new System.Windows.Forms.ComboBox();
            this.tabControlSetting.SuspendLayout();
            this.tabPageNew.SuspendLayout();
            this.groupBoxAutoName.SuspendLayout();
            this.groupBoxFileName.SuspendLayout();
            this.tabPagePrompt.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMask
            // 
            this.labelMask.AutoSize = true;
            this.labelMask.ForeColor = System.Drawing.Color.BlueViolet;
            this.labelMask.Location = new System.Drawing.Point(21, 238);
            this.labelMask.Name = "labelMask";
            this.labelMask.Size = new System.Drawing.Size(257, 14);
            this.labelMask.TabIndex = 4;
            this.labelMask.Text = "提示：不包含扩展名;特殊字符则自动默认";
            this.labelMask.Click += new System.EventHandler(this.labelMask_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(219, 259);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 29);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "保存(&S)";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(300, 259);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 29);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "返回(&B)";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabControlSetting
            // 
            this.tabControlSetting.Controls.Add(this.tabPageNew);
            this.tabControlSetting.Controls.Add(this.tabPagePrompt);
            this.tabControlSetting.HotTrack = true;
            this.tabControlSetting.Location = new System.Drawing.Point(6, 11);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedIndex = 0;
            this.tabControlSetting.Size = new System.Drawing.Size(371, 247);
            this.tabControlSetting.TabIndex = 5;
            // 
            // tabPageNew
            // 
            this.tabPageNew.Controls.Add(this.groupBoxAutoName);
            this.tabPageNew.Controls.Add(this.groupBoxFileName);
            this.tabPageNew.Location = new System.Drawing.Point(4, 23);
            this.tabPageNew.Name = "tabPageNew";
            this.tabPageNew.Size = new System.Drawing.Size(363, 220);
            this.tabPageNew.TabIndex = 1;
            this.tabPageNew.Text = "新文件";
            // 
            // groupBoxAutoName
            // 
            this.groupBoxAutoName.Controls.Add(this.label2);
            this.groupBoxAutoName.Controls.Add(this.labelMask);
            this.groupBoxAutoName.Controls.Add(this.textBoxFileNamePre);
            this.groupBoxAutoName.Controls.Add(this.checkBoxIsAutoName);
            this.groupBoxAutoName.Location = new System.Drawing.Point(23, 103);
            this.groupBoxAutoName.Name = "groupBoxAutoName";
            this.groupBoxAutoName.Size = new System.Drawing.Size(311, 88);
            this.groupBoxAutoName.TabIndex = 7;
            this.groupBoxAutoName.TabStop = false;
            this.groupBoxAutoName.Text = "自动命名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "文件名前缀";
            // 
            // textBoxFileNamePre
            // 
            this.textBoxFileNamePre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFileNamePre.Location = new System.Drawing.Point(92, 16);
            this.textBoxFileNamePre.Name = "textBoxFileNamePre";
            this.textBoxFileNamePre.Size = new System.Drawing.Size(187, 21);
            this.textBoxFileNamePre.TabIndex = 1;
            // 
            // checkBoxIsAutoName
            // 
            this.checkBoxIsAutoName.AutoSize = true;
            this.checkBoxIsAutoName.Location = new System.Drawing.Point(24, 59);
            this.checkBoxIsAutoName.Name = "checkBoxIsAutoName";
            this.checkBoxIsAutoName.Size = new System.Drawing.Size(234, 18);
            this.checkBoxIsAutoName.TabIndex = 0;
            this.checkBoxIsAutoName.Text = "自动命名：原文件名/原文件名01/原文件名02";
            // 
            // groupBoxFileName
            // 
            this.groupBoxFileName.Controls.Add(this.comboBoxImagePicType);
            this.groupBoxFileName.Controls.Add(this.label3);
            this.groupBoxFileName.Controls.Add(this.textBoxDefaultName);
            this.groupBoxFileName.Controls.Add(this.labelDefaultName);
            this.groupBoxFileName.Location = new System.Drawing.Point(23, 9);
            this.groupBoxFileName.Name = "groupBoxFileName";
            this.groupBoxFileName.Size = new System.Drawing.Size(311, 88);
            this.groupBoxFileName.TabIndex = 6;
            this.groupBoxFileName.TabStop = false;
            this.groupBoxFileName.Text = "默认文件名";
            // 
            // textBoxDefaultName
            // 
            this.textBoxDefaultName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDefaultName.Location = new System.Drawing.Point(64, 28);
            this.textBoxDefaultName.Name = "textBoxDefaultName";
            this.textBoxDefaultName.Size = new System.Drawing.Size(233, 21);
            this.textBoxDefaultName.TabIndex = 1;
            // 
            // labelDefaultName
            // 
            this.labelDefaultName.AutoSize = true;
            this.labelDefaultName.Location = new System.Drawing.Point(13, 31);
            this.labelDefaultName.Name = "labelDefaultName";
            this.labelDefaultName.Size = new System.Drawing.Size(44, 14);
            this.labelDefaultName.TabIndex = 0;
            this.labelDefaultName.Text = "文件夹";
            // 
            // tabPagePrompt
            // 
            this.tabPagePrompt.Controls.Add(this.checkBoxIsShowPrompt);
            this.tabPagePrompt.Controls.Add(this.labelEnterMinWidth);
            this.tabPagePrompt.Controls.Add(this.comboBoxMinWidth);
            this.tabPagePrompt.Location = new System.Drawing.Point(4, 23);
            this.tabPagePrompt.Name = "tabPagePrompt";
            this.tabPagePrompt.Size = new System.Drawing.Size(363, 220);
            this.tabPagePrompt.TabIndex = 2;
            this.tabPagePrompt.Text = "提示";
            // 
            // checkBoxIsShowPrompt
            // 
            this.checkBoxIsShowPrompt.AutoSize = true;
            this.checkBoxIsShowPrompt.Location = new System.Drawing.Point(47, 49);
            this.checkBoxIsShowPrompt.Name = "checkBoxIsShowPrompt";
            this.checkBoxIsShowPrompt.Size = new System.Drawing.Size(132, 18);
            this.checkBoxIsShowPrompt.TabIndex = 3;
            this.checkBoxIsShowPrompt.Text = "无版权保护时提示";
            // 
            // labelEnterMinWidth
            // 
            this.labelEnterMinWidth.AutoSize = true;
            this.labelEnterMinWidth.Location = new System.Drawing.Point(45, 90);
            this.labelEnterMinWidth.Name = "labelEnterMinWidth";
            this.labelEnterMinWidth.Size = new System.Drawing.Size(80, 14);
            this.labelEnterMinWidth.TabIndex = 4;
            this.labelEnterMinWidth.Text = "水印最小宽度";
            // 
            // comboBoxMinWidth
            // 
            this.comboBoxMinWidth.Location = new System.Drawing.Point(131, 86);
            this.comboBoxMinWidth.Name = "comboBoxMinWidth";
            this.comboBoxMinWidth.Size = new System.Drawing.Size(120, 22);
            this.comboBoxMinWidth.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "类型";
            // 
            // comboBoxImagePicType
            // 
            this.comboBoxImagePicType.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxImagePicType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxImagePicType.Items.AddRange(new object[] {
            "原格式",
            ".jpg图片",
            ".png图片",
            ".gif图片",
            ".bmp图片",
            ".tiff图片"});
            this.comboBoxImagePicType.Location = new System.Drawing.Point(45, 52);
            this.comboBoxImagePicType.Name = "comboBoxImagePicType";
            this.comboBoxImagePicType.Size = new System.Drawing.Size(252, 22);
            this.comboBoxImagePicType.TabIndex = 3;
            // 
            // FormSetting
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 300);
            this.Controls.Add(this.tabControlSetting);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.tabControlSetting.ResumeLayout(false);
            this.tabPageNew.ResumeLayout(false);
            this.groupBoxAutoName.ResumeLayout(false);
            this.groupBoxAutoName.PerformLayout();
            this.groupBoxFileName.ResumeLayout(false);
            this.groupBoxFileName.PerformLayout();
            this.tabPagePrompt.ResumeLayout(false);
            this.tabPagePrompt.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labelMask;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControlSetting;
        private System.Windows.Forms.TabPage tabPageNew;
        private System.Windows.Forms.CheckBox checkBoxIsAutoName;
        private System.Windows.Forms.GroupBox groupBoxFileName;
        private System.Windows.Forms.TextBox textBoxDefaultName;
        private System.Windows.Forms.Label labelDefaultName;
        private System.Windows.Forms.TabPage tabPagePrompt;
        private System.Windows.Forms.CheckBox checkBoxIsShowPrompt;
        private System.Windows.Forms.Label labelEnterMinWidth;
        private System.Windows.Forms.ComboBox comboBoxMinWidth;
        private System.Windows.Forms.GroupBox groupBoxAutoName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFileNamePre;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxImagePicType;
    }
}
