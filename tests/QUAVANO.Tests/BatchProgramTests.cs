/*
 * Drives FormMain and its settings dialogs end to end, reaching private controls and the drop
 * handler through reflection and pumping the WinForms message loop by hand. Main-window tests
 * reset a shown form, drop a temp folder of images, wait for the run to end and check the written
 * files, while modal dialogs are answered by a timer armed beforehand. Parallel runs are off
 * because the tests share Application.OpenForms and one user settings file.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QUAVANO.BatchProgram;
using QUAVANO.ImageHeler.Bat;
using QUAVANO.Issuer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BatchProgramTests
{
    /// <summary>
    /// Reads a private instance field by name; a misspelt name makes GetField return null and the
    /// call throw, and a wrong T throws InvalidCastException.
    /// </summary>
    static T Get<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    /// <summary>
    /// Runs act on the first open form of type T once the modal loop shows it.
    /// </summary>
    static void OnDialog<T>(Action<T> act) where T : Form
    {
        // ShowDialog blocks the test, so this must be armed before the click that opens the
        // dialog; a WinForms timer still ticks inside the modal loop, polling every 50 ms on the
        // UI thread.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (dialog != null && dialog.Visible)
            {
                timer.Stop();
                act(dialog);
            }
        };
        timer.Start();
    }

    static FormMain ShowMainForm()
    {
        FormMain form = new FormMain();
        form.Show();
        // Reset is clicked on each fresh form so a test starts from the reset values, not from
        // whatever an earlier test left behind.
        Get<Button>(form, "buttonReset").PerformClick();
        return form;
    }

    /// <summary>
    /// Two white 400×300 PNGs plus a text file; Run asserts that a drop lists only the two images,
    /// so non-image files must be left out.
    /// </summary>
    static string MakeImageFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        foreach (string name in new[] { "a.png", "b.png" })
            using (Bitmap image = new Bitmap(400, 300))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                    graphics.Clear(Color.White);
                image.Save(Path.Combine(folder, name), ImageFormat.Png);
            }
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "not an image");
        return folder;
    }

    static string[] Run(FormMain form, string imageFolder)
    {
        Get<ListView>(form, "listViewFolderShow").Items.Clear();
        Get<Button>(form, "buttonCleanInfo").PerformClick();
        IDataObject data = new DataObject(DataFormats.FileDrop, new[] { imageFolder });
        // Invokes the private DragDrop handler with a null sender and a FileDrop payload of the
        // folder, simulating a drop without mouse input.
        form.GetType().GetMethod("listViewFolderShow_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form, new object[] { null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
        Assert.Equal(2, Get<ListView>(form, "listViewFolderShow").Items.Count);
        string outputFolder = Path.Combine(imageFolder, "out");
        // The output folder lies inside the dropped folder, so the second run of the auto-naming
        // test also shows that files written there are not listed by a drop.
        Get<TextBox>(form, "textBoxFolderPath").Text = outputFolder;
        Button buttonStart = Get<Button>(form, "buttonStart");
        buttonStart.PerformClick();
        // Pumps messages with DoEvents until Start is enabled again, taken as the end of the run,
        // or until 30 seconds pass; after a timeout the listing may be incomplete.
        Stopwatch watch = Stopwatch.StartNew();
        while (!buttonStart.Enabled && watch.Elapsed.TotalSeconds < 30)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return Directory.GetFiles(outputFolder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
    }

    [Fact]
    public void RunWritesShrunkFilesWithTheTextWatermarkChosen()
    {
        FormMain form = ShowMainForm();
        Get<NumericUpDown>(form, "numericUpDownWidth").Value = 200;
        OnDialog<FormWatermarkSetting>(dialog =>
        {
            Get<TabControl>(dialog, "tabControlSetting").SelectedIndex = 0;
            Get<Button>(dialog, "buttonAppSelect").PerformClick();
        });
        Get<Button>(form, "buttonWatermarkSetting").PerformClick();
        string folder = MakeImageFolder();
        Assert.Equal(new[] { "a.png", "b.png" }, Run(form, folder));
        using (Bitmap result = new Bitmap(Path.Combine(folder, "out", "b.png")))
        {
            // Width 200 halves the 400×300 images and keeps the ratio: 300 × 200 / 400 = 150.
            Assert.Equal(new Size(200, 150), result.Size);
            bool marked = false;
            // Any pixel with red below 200 in the top-left 100×30 band counts as ink, where the
            // test expects the text watermark, while the far corner must stay white.
            for (int x = 0; x < 100; x++)
                for (int y = 0; y < 30; y++)
                    marked |= result.GetPixel(x, y).R < 200;
            Assert.True(marked);
            Assert.Equal(Color.White.ToArgb(), result.GetPixel(190, 140).ToArgb());
        }
        form.Close();
    }

    [Fact]
    public void SecondRunWithAutoNamingWritesTheNumberedNames()
    {
        FormMain form = ShowMainForm();
        OnDialog<FormSetting>(dialog =>
        {
            Get<CheckBox>(dialog, "checkBoxIsAutoName").Checked = true;
            Get<ComboBox>(dialog, "comboBoxImagePicType").SelectedIndex = 1;
            Get<Button>(dialog, "buttonSave").PerformClick();
        });
        Get<ToolStripMenuItem>(form, "customToolStripMenuItem").PerformClick();
        string folder = MakeImageFolder();
        Assert.Equal(new[] { "a.jpg", "b.jpg" }, Run(form, folder));
        // A second run into the same output folder keeps the first files and writes new ones with
        // 01 before the extension instead of overwriting.
        Assert.Equal(new[] { "a.jpg", "a01.jpg", "b.jpg", "b01.jpg" }, Run(form, folder));
        form.Close();
    }

    [Fact]
    public void SettingsDialogFallsBackToTheDefaultFolderName()
    {
        using (FormSetting dialog = new FormSetting())
        {
            dialog.Show();
            // A colon is not allowed in a Windows folder name, so saving still returns OK but the
            // folder name falls back to the literal checked below while the valid prefix is kept.
            Get<TextBox>(dialog, "textBoxDefaultName").Text = "a:b";
            Get<TextBox>(dialog, "textBoxFileNamePre").Text = "new_";
            Get<Button>(dialog, "buttonSave").PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal("新图片", dialog.DefaultFolderName);
            Assert.Equal("new_", dialog.FileNamePre);
        }
    }

    [Fact]
    public void WatermarkDialogHandsBackTypePositionAndOffsets()
    {
        using (FormWatermarkSetting dialog = new FormWatermarkSetting("QUAVANO", IssuerAppointedWatermarkModeForText.IssuerText, 0, IssuerAppointedWatermarkModeForImage.UserLogo, 0, "text", null, Color.Empty, null, PositionStyle.TopLeft, PositionStyle.BottomRight, true))
        {
            dialog.Show();
            TabControl tabs = Get<TabControl>(dialog, "tabControlSetting");
            NumericUpDown x = Get<NumericUpDown>(dialog, "numericUpDownXPos"), y = Get<NumericUpDown>(dialog, "numericUpDownYPos");
            // Each tab keeps its own position and offsets: the image tab gets Center with 5 and
            // -7, and switching to the text tab shows its own X of 0.
            tabs.SelectedIndex = 1;
            Get<RadioButton>(dialog, "radioButtonCenter").PerformClick();
            x.Value = 5;
            y.Value = -7;
            tabs.SelectedIndex = 0;
            Assert.Equal(0, x.Value);
            Get<RadioButton>(dialog, "radioButtonCenterBottom").PerformClick();
            x.Value = 3;
            // The tab selected on accept decides the type, so Text here, with the text side at
            // CenterBottom and offsets 3 and 0.
            Get<Button>(dialog, "buttonAppSelect").PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(WatermarkType.Text, dialog.DrawingWatermarkType);
            Assert.Equal(PositionStyle.CenterBottom, dialog.TextWatermarkPosition);
            Assert.Equal(PositionStyle.Center, dialog.ImageWatermarkPosition);
            Assert.Equal(new[] { 3, 0, 5, -7 }, new[] { dialog.TextOffsetX, dialog.TextOffsetY, dialog.ImageOffsetX, dialog.ImageOffsetY });
        }
    }

    [Fact]
    public void ResetPutsTheSettingsBackToTheirDefaults()
    {
        FormMain form = ShowMainForm();
        NumericUpDown width = Get<NumericUpDown>(form, "numericUpDownWidth");
        // A run happens between the change and the reset, so the check covers resetting after the
        // changed width was used; 680 is the default.
        width.Value = 123;
        Run(form, MakeImageFolder());
        Get<ToolStripMenuItem>(form, "resetToolStripMenuItem").PerformClick();
        Assert.Equal(680, width.Value);
        form.Close();
    }

    [Fact]
    public void ExitFromTheMenuKeepsTheWindowSize()
    {
        FormMain form = ShowMainForm();
        form.Size = new Size(900, 600);
        Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
        using (FormMain next = new FormMain())
            Assert.Equal(new Size(900, 600), next.Size);
    }

    [Fact]
    public void MainWindowStillSetsModeAndFolderWhenTheSettingsFileIsDamaged()
    {
        ShowMainForm().Close();
        string config = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories).First(p => p.Contains("QUAVANO.Tests"));
        string text = File.ReadAllText(config);
        // Keeping half the text leaves the XML unreadable, and Reload makes the settings object
        // read the damaged file.
        File.WriteAllText(config, text.Substring(0, text.Length / 2));
        ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(FormMain).Assembly.GetType("QUAVANO.BatchProgram.Properties.Settings").GetProperty("Default").GetValue(null);
        settings.Reload();
        try
        {
            using (FormMain form = new FormMain())
            {
                Assert.Equal(0, Get<ComboBox>(form, "comboBoxRadio").SelectedIndex);
                Assert.NotEqual("", Get<TextBox>(form, "textBoxFolderPath").Text);
                Assert.StartsWith("出错：", Get<ToolStripStatusLabel>(form, "toolStripStatusLabelPromptInfo").Text);
            }
        }
        finally
        {
            // Deleting and reloading in finally lets later tests start from default settings even
            // when an assert here fails.
            File.Delete(config);
            settings.Reload();
        }
    }
}
