namespace BrineRa.Utilities.HyperClickII.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<HyperSet>\r\n  <ActionSets>\r\n    <ActionSet>\r\n      <Trigger>\r\n        <KEY>No" +
            "ne</KEY>\r\n        <CTRL>false</CTRL>\r\n        <ALT>false</ALT>\r\n        <SHIF" +
            "T>false</SHIFT>\r\n        <MOUSE>Left</MOUSE>\r\n        <Order>0</Order>\r\n      " +
            "  <pause>0</pause>\r\n      </Trigger>\r\n      <Steps>\r\n        <ActionStep>\r" +
            "\n          <KEY>None</KEY>\r\n          <CTRL>false</CTRL>\r\n          <ALT>false" +
            "</ALT>\r\n          <SHIFT>false</SHIFT>\r\n          <MOUSE>Left</MOUSE>\r\n        " +
            "  <Order>1</Order>\r\n          <pause>0</pause>\r\n        </ActionStep>\r\n     " +
            " </Steps>\r\n      <repeatType>PerSecond</repeatType>\r\n      <repeatRate>50</repea" +
            "tRate>\r\n      <ActionSetName>Fast Click</ActionSetName>\r\n    </ActionSet>\r\n  <" +
            "/ActionSets>\r\n  <HyperSetName>Default Set</HyperSetName>\r\n  <Trigger>\r\n    <KEY>" +
            "None</KEY>\r\n    <CTRL>false</CTRL>\r\n    <ALT>false</ALT>\r\n    <SHIFT>false</SHI" +
            "FT>\r\n    <MOUSE>Middle</MOUSE>\r\n    <Order>0</Order>\r\n    <pause>0</pause>\r\n  " +
            "</Trigger>\r\n</HyperSet>")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string HyperSets {
            get {
                return ((string)(this["HyperSets"]));
            }
            set {
                this["HyperSets"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool FirstUse {
            get {
                return ((bool)(this["FirstUse"]));
            }
            set {
                this["FirstUse"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool BeepOn {
            get {
                return ((bool)(this["BeepOn"]));
            }
            set {
                this["BeepOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool UpdateRequired {
            get {
                return ((bool)(this["UpdateRequired"]));
            }
            set {
                this["UpdateRequired"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool AutoMinimize {
            get {
                return ((bool)(this["AutoMinimize"]));
            }
            set {
                this["AutoMinimize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool NoReminder {
            get {
                return ((bool)(this["NoReminder"]));
            }
            set {
                this["NoReminder"] = value;
            }
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
