namespace QUAVANO.BatchProgram
{
    partial class FormMain
    {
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripControlStatus = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelPromptInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarExec = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelProComm = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelwww2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.listViewFolderShow = new System.Windows.Forms.ListView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelFaqInfo = new System.Windows.Forms.Label();
            this.groupBoxFun = new System.Windows.Forms.GroupBox();
            this.comboBoxRadio = new System.Windows.Forms.ComboBox();
            this.labelMaxWidth = new System.Windows.Forms.Label();
            this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.labelMaxHeight = new System.Windows.Forms.Label();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.labelMaxBytes = new System.Windows.Forms.Label();
            this.numericUpDownMaxPix = new System.Windows.Forms.NumericUpDown();
            this.buttonWatermarkSetting = new System.Windows.Forms.Button();
            this.textBoxFolderPath = new System.Windows.Forms.TextBox();
            this.buttonSelectFolder = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonCleanInfo = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.labelProAboutInfo = new System.Windows.Forms.Label();
            this.selectFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorkerControlRun = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.statusStripControlStatus.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.groupBoxFun.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Text = "文件(&F)";
            this.customToolStripMenuItem.Text = "设置(&S)";
            this.customToolStripMenuItem.Click += new System.EventHandler(this.menuItemSetting_Click);
            this.resetToolStripMenuItem.Text = "重置(&R)";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
            this.exitToolStripMenuItem.Text = "退出(&X)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // statusStripControlStatus
            // 
            this.statusStripControlStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelPromptInfo,
            this.toolStripProgressBarExec,
            this.toolStripStatusLabelProComm,
            this.toolStripStatusLabelwww2});
            this.statusStripControlStatus.Name = "statusStripControlStatus";
            this.toolStripStatusLabelPromptInfo.Spring = true;
            this.toolStripStatusLabelPromptInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabelProComm.Text = "批量缩小图片、加水印";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.splitContainerMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.listViewFolderShow);
            this.splitContainerMain.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainerMain.Panel2.Controls.Add(this.groupBoxFun);
            this.splitContainerMain.Size = new System.Drawing.Size(773, 500);
            this.splitContainerMain.SplitterDistance = 510;
            // 
            // listViewFolderShow
            // 
            this.listViewFolderShow.AllowDrop = true;
            this.listViewFolderShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFolderShow.Name = "listViewFolderShow";
            this.listViewFolderShow.View = System.Windows.Forms.View.List;
            this.listViewFolderShow.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewFolderShow_DragDrop);
            this.listViewFolderShow.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewFolderShow_DragEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Controls.Add(this.labelFaqInfo);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(510, 32);
            // 
            // labelFaqInfo
            // 
            this.labelFaqInfo.AutoSize = true;
            this.labelFaqInfo.Location = new System.Drawing.Point(8, 10);
            this.labelFaqInfo.Name = "labelFaqInfo";
            this.labelFaqInfo.Text = "把图片文件或文件夹拖放到下面的列表，或点“增加图片”";
            // 
            // groupBoxFun
            // 
            this.groupBoxFun.Controls.Add(this.comboBoxRadio);
            this.groupBoxFun.Controls.Add(this.labelMaxWidth);
            this.groupBoxFun.Controls.Add(this.numericUpDownWidth);
            this.groupBoxFun.Controls.Add(this.labelMaxHeight);
            this.groupBoxFun.Controls.Add(this.numericUpDownHeight);
            this.groupBoxFun.Controls.Add(this.labelMaxBytes);
            this.groupBoxFun.Controls.Add(this.numericUpDownMaxPix);
            this.groupBoxFun.Controls.Add(this.buttonWatermarkSetting);
            this.groupBoxFun.Controls.Add(this.textBoxFolderPath);
            this.groupBoxFun.Controls.Add(this.buttonSelectFolder);
            this.groupBoxFun.Controls.Add(this.buttonAdd);
            this.groupBoxFun.Controls.Add(this.buttonCleanInfo);
            this.groupBoxFun.Controls.Add(this.buttonStart);
            this.groupBoxFun.Controls.Add(this.buttonReset);
            this.groupBoxFun.Controls.Add(this.buttonAbout);
            this.groupBoxFun.Controls.Add(this.labelProAboutInfo);
            this.groupBoxFun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFun.Name = "groupBoxFun";
            this.groupBoxFun.Text = "处理";
            // 
            // comboBoxRadio
            // 
            this.comboBoxRadio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRadio.Items.AddRange(new object[] {
            "缩小并加水印",
            "仅加水印",
            "仅缩小"});
            this.comboBoxRadio.Location = new System.Drawing.Point(12, 22);
            this.comboBoxRadio.Name = "comboBoxRadio";
            this.comboBoxRadio.Size = new System.Drawing.Size(230, 22);
            this.comboBoxRadio.TabIndex = 0;
            this.comboBoxRadio.SelectedIndexChanged += new System.EventHandler(this.comboBoxRadio_SelectedIndexChanged);
            // 
            // labelMaxWidth
            // 
            this.labelMaxWidth.AutoSize = true;
            this.labelMaxWidth.Location = new System.Drawing.Point(12, 60);
            this.labelMaxWidth.Name = "labelMaxWidth";
            this.labelMaxWidth.Text = "最大宽度";
            // 
            // numericUpDownWidth
            // 
            this.numericUpDownWidth.Location = new System.Drawing.Point(110, 56);
            this.numericUpDownWidth.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.numericUpDownWidth.Name = "numericUpDownWidth";
            this.numericUpDownWidth.Size = new System.Drawing.Size(132, 21);
            this.numericUpDownWidth.TabIndex = 1;
            // 
            // labelMaxHeight
            // 
            this.labelMaxHeight.AutoSize = true;
            this.labelMaxHeight.Location = new System.Drawing.Point(12, 90);
            this.labelMaxHeight.Name = "labelMaxHeight";
            this.labelMaxHeight.Text = "最大高度";
            // 
            // numericUpDownHeight
            // 
            this.numericUpDownHeight.Location = new System.Drawing.Point(110, 86);
            this.numericUpDownHeight.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            this.numericUpDownHeight.Size = new System.Drawing.Size(132, 21);
            this.numericUpDownHeight.TabIndex = 2;
            // 
            // labelMaxBytes
            // 
            this.labelMaxBytes.AutoSize = true;
            this.labelMaxBytes.Location = new System.Drawing.Point(12, 120);
            this.labelMaxBytes.Name = "labelMaxBytes";
            this.labelMaxBytes.Text = "JPEG 上限(KB)";
            // 
            // numericUpDownMaxPix
            // 
            this.numericUpDownMaxPix.Location = new System.Drawing.Point(110, 116);
            this.numericUpDownMaxPix.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownMaxPix.Name = "numericUpDownMaxPix";
            this.numericUpDownMaxPix.Size = new System.Drawing.Size(132, 21);
            this.numericUpDownMaxPix.TabIndex = 3;
            // 
            // buttonWatermarkSetting
            // 
            this.buttonWatermarkSetting.Location = new System.Drawing.Point(12, 148);
            this.buttonWatermarkSetting.Name = "buttonWatermarkSetting";
            this.buttonWatermarkSetting.Size = new System.Drawing.Size(230, 29);
            this.buttonWatermarkSetting.TabIndex = 4;
            this.buttonWatermarkSetting.Text = "水印设置(&W)";
            this.buttonWatermarkSetting.Click += new System.EventHandler(this.buttonWatermarkSetting_Click);
            // 
            // textBoxFolderPath
            // 
            this.textBoxFolderPath.Location = new System.Drawing.Point(12, 192);
            this.textBoxFolderPath.Name = "textBoxFolderPath";
            this.textBoxFolderPath.Size = new System.Drawing.Size(168, 21);
            this.textBoxFolderPath.TabIndex = 5;
            // 
            // buttonSelectFolder
            // 
            this.buttonSelectFolder.Location = new System.Drawing.Point(186, 189);
            this.buttonSelectFolder.Name = "buttonSelectFolder";
            this.buttonSelectFolder.Size = new System.Drawing.Size(56, 27);
            this.buttonSelectFolder.TabIndex = 6;
            this.buttonSelectFolder.Text = "浏览";
            this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(12, 228);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(112, 29);
            this.buttonAdd.TabIndex = 7;
            this.buttonAdd.Text = "增加图片(&A)";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCleanInfo
            // 
            this.buttonCleanInfo.Location = new System.Drawing.Point(130, 228);
            this.buttonCleanInfo.Name = "buttonCleanInfo";
            this.buttonCleanInfo.Size = new System.Drawing.Size(112, 29);
            this.buttonCleanInfo.TabIndex = 8;
            this.buttonCleanInfo.Text = "清空列表(&C)";
            this.buttonCleanInfo.Click += new System.EventHandler(this.buttonCleanInfo_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(12, 268);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(230, 40);
            this.buttonStart.TabIndex = 9;
            this.buttonStart.Text = "开始(&G)";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(12, 320);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(112, 29);
            this.buttonReset.TabIndex = 10;
            this.buttonReset.Text = "重置(&R)";
            this.buttonReset.Click += new System.EventHandler(this.newMenuItem_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(130, 320);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(112, 29);
            this.buttonAbout.TabIndex = 11;
            this.buttonAbout.Text = "关于";
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // labelProAboutInfo
            // 
            this.labelProAboutInfo.Location = new System.Drawing.Point(12, 362);
            this.labelProAboutInfo.Name = "labelProAboutInfo";
            this.labelProAboutInfo.Size = new System.Drawing.Size(230, 60);
            this.labelProAboutInfo.Text = "选择模式与输出文件夹，点“开始”，新图片写到输出文件夹。";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.tif;*.tiff|所有文件|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // backgroundWorkerControlRun
            // 
            this.backgroundWorkerControlRun.WorkerReportsProgress = true;
            this.backgroundWorkerControlRun.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerWatermark_DoWork);
            this.backgroundWorkerControlRun.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerControlRun_ProgressChanged);
            this.backgroundWorkerControlRun.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerControlRun_RunWorkerCompleted);
            // 
            // FormMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(773, 549);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStripControlStatus);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量图片处理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStripControlStatus.ResumeLayout(false);
            this.statusStripControlStatus.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.groupBoxFun.ResumeLayout(false);
            this.groupBoxFun.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
