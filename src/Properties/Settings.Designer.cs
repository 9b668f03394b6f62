using System.Diagnostics;
using System.Configuration;

namespace IMUsimulator.Properties {
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        // Mono's settings provider writes a value still at its default as empty, so every value
        // is set again before saving and a string setting such as XFile keeps its default.
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty p in Properties) {
                this[p.Name] = this[p.Name];
            }
            base.Save();
        }

        [DebuggerNonUserCode()]
        [DefaultSettingValue("ja-JP")]
        [UserScopedSetting()]
        public string SelectLanguage {
            get {
                return ((string)(this["SelectLanguage"]));
            }
            set {
                this["SelectLanguage"] = value;
            }
        }

        [DebuggerNonUserCode()]
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool InitLanguage {
            get {
                return ((bool)(this["InitLanguage"]));
            }
            set {
                this["InitLanguage"] = value;
            }
        }

        [DebuggerNonUserCode()]
        [UserScopedSetting()]
        [DefaultSettingValue("1")]
        public byte Roll {
            get {
                return ((byte)(this["Roll"]));
            }
            set {
                this["Roll"] = value;
            }
        }

        [DebuggerNonUserCode()]
        [UserScopedSetting()]
        [DefaultSettingValue("COM1")]
        public string COMPort {
            get {
                return ((string)(this["COMPort"]));
            }
            set {
                this["COMPort"] = value;
            }
        }

        [DebuggerNonUserCode()]
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int Scale {
            get {
                return ((int)(this["Scale"]));
            }
            set {
                this["Scale"] = value;
            }
        }

        [DebuggerNonUserCode()]
        [DefaultSettingValue("False")]
        [UserScopedSetting()]
        public bool Bluetooth {
            get {
                return ((bool)(this["Bluetooth"]));
            }
            set {
                this["Bluetooth"] = value;
            }
        }

        [DebuggerNonUserCode()]
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool VelocityLSB {
            get {
                return ((bool)(this["VelocityLSB"]));
            }
            set {
                this["VelocityLSB"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("2")]
        public ushort ProductType {
            get {
                return ((ushort)(this["ProductType"]));
            }
            set {
                this["ProductType"] = value;
            }
        }

        [DebuggerNonUserCode()]
        [DefaultSettingValue("10")]
        [UserScopedSetting()]
        public int LogTIMEMax {
            get {
                return ((int)(this["LogTIMEMax"]));
            }
            set {
                this["LogTIMEMax"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("200")]
        public int VelocityUnit {
            get {
                return ((int)(this["VelocityUnit"]));
            }
            set {
                this["VelocityUnit"] = value;
            }
        }

        [DebuggerNonUserCode()]
        [UserScopedSetting()]
        [DefaultSettingValue("100")]
        public int AccelerationUnit {
            get {
                return ((int)(this["AccelerationUnit"]));
            }
            set {
                this["AccelerationUnit"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("180")]
        public int AngleUnit {
            get {
                return ((int)(this["AngleUnit"]));
            }
            set {
                this["AngleUnit"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("10")]
        public int DirectionPositionUnit {
            get {
                return ((int)(this["DirectionPositionUnit"]));
            }
            set {
                this["DirectionPositionUnit"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("100")]
        public int DirectionVelocityUnit {
            get {
                return ((int)(this["DirectionVelocityUnit"]));
            }
            set {
                this["DirectionVelocityUnit"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("C:\\Program Files\\Syneto\\IMUsimulator\\airplane 2.x")]
        public string XFile {
            get {
                return ((string)(this["XFile"]));
            }
            set {
                this["XFile"] = value;
            }
        }

        [DefaultSettingValue("1")]
        [DebuggerNonUserCode()]
        [UserScopedSetting()]
        public int ScreenScale {
            get {
                return ((int)(this["ScreenScale"]));
            }
            set {
                this["ScreenScale"] = value;
            }
        }
    }
}
