using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;

namespace QUAVANO.BatchProgram.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("680")]
        public int MaxWidth
        {
            get { return ((int)(this["MaxWidth"])); }
            set { this["MaxWidth"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("680")]
        public int MaxHeight
        {
            get { return ((int)(this["MaxHeight"])); }
            set { this["MaxHeight"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("560")]
        public double MaxBytes
        {
            get { return ((double)(this["MaxBytes"])); }
            set { this["MaxBytes"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("新图片")]
        public string DefaultFolderName
        {
            get { return ((string)(this["DefaultFolderName"])); }
            set { this["DefaultFolderName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool IsShowPromptInfo
        {
            get { return ((bool)(this["IsShowPromptInfo"])); }
            set { this["IsShowPromptInfo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        public System.Drawing.Imaging.ImageFormat NewImageFormat
        {
            get { return ((System.Drawing.Imaging.ImageFormat)(this["NewImageFormat"])); }
            set { this["NewImageFormat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("90")]
        public int WaterMarkMinWidth
        {
            get { return ((int)(this["WaterMarkMinWidth"])); }
            set { this["WaterMarkMinWidth"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("60")]
        public int WaterMarkMinHeight
        {
            get { return ((int)(this["WaterMarkMinHeight"])); }
            set { this["WaterMarkMinHeight"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("789")]
        public int FormWidth
        {
            get { return ((int)(this["FormWidth"])); }
            set { this["FormWidth"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("588")]
        public int FormHeight
        {
            get { return ((int)(this["FormHeight"])); }
            set { this["FormHeight"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string FileNamePre
        {
            get { return ((string)(this["FileNamePre"])); }
            set { this["FileNamePre"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool IsAutoName
        {
            get { return ((bool)(this["IsAutoName"])); }
            set { this["IsAutoName"] = value; }
        }

        public Settings()
        {
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }
    }
}
