namespace Business.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=EssayGrader;Persist Security Info=True;" +
            "User ID=sa;Password=YOUR_PASSWORD")]
        public string EssayGraderConnectionString {
            get {
                return ((string)(this["EssayGraderConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\essaygrader.sdf;Password=\'YOUR_PASSWORD\';Persist Security " +
            "Info=True")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string essaygraderConnectionString1 {
            get {
                return ((string)(this["essaygraderConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=EssayGrader;Persist Security Info=True;" +
            "User ID=sa;Password=YOUR_PASSWORD;Pooling=False")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string EssayGraderConnectionString2 {
            get {
                return ((string)(this["EssayGraderConnectionString2"]));
            }
        }
    }
}
