namespace PCTimeOut.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Administrator_Privilages {
            get {
                return ((bool)(this["Administrator_Privilages"]));
            }
            set {
                this["Administrator_Privilages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Auto_Start {
            get {
                return ((bool)(this["Auto_Start"]));
            }
            set {
                this["Auto_Start"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Updates {
            get {
                return ((bool)(this["Updates"]));
            }
            set {
                this["Updates"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Updates_Version {
            get {
                return ((string)(this["Updates_Version"]));
            }
            set {
                this["Updates_Version"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] Password {
            get {
                return ((byte[])(this["Password"]));
            }
            set {
                this["Password"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Pass_Hint {
            get {
                return ((string)(this["Pass_Hint"]));
            }
            set {
                this["Pass_Hint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public short PassVerification_Time {
            get {
                return ((short)(this["PassVerification_Time"]));
            }
            set {
                this["PassVerification_Time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public short Warn_Time {
            get {
                return ((short)(this["Warn_Time"]));
            }
            set {
                this["Warn_Time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public short DayOfYear {
            get {
                return ((short)(this["DayOfYear"]));
            }
            set {
                this["DayOfYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Custom_Image {
            get {
                return ((string)(this["Custom_Image"]));
            }
            set {
                this["Custom_Image"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Session_Enabled {
            get {
                return ((bool)(this["Session_Enabled"]));
            }
            set {
                this["Session_Enabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Session_Ended {
            get {
                return ((bool)(this["Session_Ended"]));
            }
            set {
                this["Session_Ended"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public short Session_Action {
            get {
                return ((short)(this["Session_Action"]));
            }
            set {
                this["Session_Action"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Session_AllowedTime {
            get {
                return ((int)(this["Session_AllowedTime"]));
            }
            set {
                this["Session_AllowedTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int[] Session_Time_Values {
            get {
                return ((int[])(this["Session_Time_Values"]));
            }
            set {
                this["Session_Time_Values"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Session_timedepleted {
            get {
                return ((int)(this["Session_timedepleted"]));
            }
            set {
                this["Session_timedepleted"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Quota_Enabled {
            get {
                return ((bool)(this["Quota_Enabled"]));
            }
            set {
                this["Quota_Enabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Quota_Ended {
            get {
                return ((bool)(this["Quota_Ended"]));
            }
            set {
                this["Quota_Ended"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public short Quota_Action {
            get {
                return ((short)(this["Quota_Action"]));
            }
            set {
                this["Quota_Action"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int[] Quota_AllowedTime {
            get {
                return ((int[])(this["Quota_AllowedTime"]));
            }
            set {
                this["Quota_AllowedTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string[] Quota_Days {
            get {
                return ((string[])(this["Quota_Days"]));
            }
            set {
                this["Quota_Days"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Quota_timedepleted {
            get {
                return ((int)(this["Quota_timedepleted"]));
            }
            set {
                this["Quota_timedepleted"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AccessWindow_Enabled {
            get {
                return ((bool)(this["AccessWindow_Enabled"]));
            }
            set {
                this["AccessWindow_Enabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AccessWindow_Ended {
            get {
                return ((bool)(this["AccessWindow_Ended"]));
            }
            set {
                this["AccessWindow_Ended"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public short AccessWindow_Action {
            get {
                return ((short)(this["AccessWindow_Action"]));
            }
            set {
                this["AccessWindow_Action"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string[] AccessWindow_Time_Values {
            get {
                return ((string[])(this["AccessWindow_Time_Values"]));
            }
            set {
                this["AccessWindow_Time_Values"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string[] AccessWindow_Days {
            get {
                return ((string[])(this["AccessWindow_Days"]));
            }
            set {
                this["AccessWindow_Days"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ProgramBlocker_Enabled {
            get {
                return ((bool)(this["ProgramBlocker_Enabled"]));
            }
            set {
                this["ProgramBlocker_Enabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string[] Blocked_Programs {
            get {
                return ((string[])(this["Blocked_Programs"]));
            }
            set {
                this["Blocked_Programs"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string[] Blocked_Program_Paths {
            get {
                return ((string[])(this["Blocked_Program_Paths"]));
            }
            set {
                this["Blocked_Program_Paths"] = value;
            }
        }
    }
}
