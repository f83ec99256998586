//------------------------------------------------------------------------------
// The application's settings (user scope), with the defaults the code implies.
//------------------------------------------------------------------------------

namespace Valbelio.EidTagManager.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int APP_headers {
            get {
                return ((int)(this["APP_headers"]));
            }
            set {
                this["APP_headers"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int APP_headprompt {
            get {
                return ((int)(this["APP_headprompt"]));
            }
            set {
                this["APP_headprompt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int APP_sync_clock {
            get {
                return ((int)(this["APP_sync_clock"]));
            }
            set {
                this["APP_sync_clock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("English")]
        public string Application_Lang {
            get {
                return ((string)(this["Application_Lang"]));
            }
            set {
                this["Application_Lang"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EN")]
        public string Application_Lang_Short {
            get {
                return ((string)(this["Application_Lang_Short"]));
            }
            set {
                this["Application_Lang_Short"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Region_Global")]
        public global::Valbelio.GarlaFen.Region_code Application_Region {
            get {
                return ((global::Valbelio.GarlaFen.Region_code)(this["Application_Region"]));
            }
            set {
                this["Application_Region"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Update_Weekly")]
        public global::Valbelio.GarlaFen.Update_freq Application_Update {
            get {
                return ((global::Valbelio.GarlaFen.Update_freq)(this["Application_Update"]));
            }
            set {
                this["Application_Update"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color Color_BCK {
            get {
                return ((global::System.Drawing.Color)(this["Color_BCK"]));
            }
            set {
                this["Color_BCK"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color Color_High1 {
            get {
                return ((global::System.Drawing.Color)(this["Color_High1"]));
            }
            set {
                this["Color_High1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightGreen")]
        public global::System.Drawing.Color Color_High2 {
            get {
                return ((global::System.Drawing.Color)(this["Color_High2"]));
            }
            set {
                this["Color_High2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EID")]
        public string Column_EID_Header {
            get {
                return ((string)(this["Column_EID_Header"]));
            }
            set {
                this["Column_EID_Header"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Column_EID_Visible {
            get {
                return ((bool)(this["Column_EID_Visible"]));
            }
            set {
                this["Column_EID_Visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public string COM_BitRate {
            get {
                return ((string)(this["COM_BitRate"]));
            }
            set {
                this["COM_BitRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM9")]
        public string COM_Configure {
            get {
                return ((string)(this["COM_Configure"]));
            }
            set {
                this["COM_Configure"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public string COM_Databits {
            get {
                return ((string)(this["COM_Databits"]));
            }
            set {
                this["COM_Databits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string COM_FlowControl {
            get {
                return ((string)(this["COM_FlowControl"]));
            }
            set {
                this["COM_FlowControl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string COM_Paraty {
            get {
                return ((string)(this["COM_Paraty"]));
            }
            set {
                this["COM_Paraty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string COM_StopBits {
            get {
                return ((string)(this["COM_StopBits"]));
            }
            set {
                this["COM_StopBits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string COM_Wedge_1 {
            get {
                return ((string)(this["COM_Wedge_1"]));
            }
            set {
                this["COM_Wedge_1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string COM_Wedge_2 {
            get {
                return ((string)(this["COM_Wedge_2"]));
            }
            set {
                this["COM_Wedge_2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string COM_Wedge_3 {
            get {
                return ((string)(this["COM_Wedge_3"]));
            }
            set {
                this["COM_Wedge_3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string COM_Wedge_4 {
            get {
                return ((string)(this["COM_Wedge_4"]));
            }
            set {
                this["COM_Wedge_4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int COM_Wedge_Count {
            get {
                return ((int)(this["COM_Wedge_Count"]));
            }
            set {
                this["COM_Wedge_Count"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool First_Download {
            get {
                return ((bool)(this["First_Download"]));
            }
            set {
                this["First_Download"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool First_Sort {
            get {
                return ((bool)(this["First_Sort"]));
            }
            set {
                this["First_Sort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool First_Tagbag {
            get {
                return ((bool)(this["First_Tagbag"]));
            }
            set {
                this["First_Tagbag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool First_Upload {
            get {
                return ((bool)(this["First_Upload"]));
            }
            set {
                this["First_Upload"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool First_Virtual {
            get {
                return ((bool)(this["First_Virtual"]));
            }
            set {
                this["First_Virtual"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAME_Wedge_1 {
            get {
                return ((string)(this["NAME_Wedge_1"]));
            }
            set {
                this["NAME_Wedge_1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAME_Wedge_2 {
            get {
                return ((string)(this["NAME_Wedge_2"]));
            }
            set {
                this["NAME_Wedge_2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAME_Wedge_3 {
            get {
                return ((string)(this["NAME_Wedge_3"]));
            }
            set {
                this["NAME_Wedge_3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NAME_Wedge_4 {
            get {
                return ((string)(this["NAME_Wedge_4"]));
            }
            set {
                this["NAME_Wedge_4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string New_Application_Lang {
            get {
                return ((string)(this["New_Application_Lang"]));
            }
            set {
                this["New_Application_Lang"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("V1")]
        public string UpColumn_Ear_1_Header {
            get {
                return ((string)(this["UpColumn_Ear_1_Header"]));
            }
            set {
                this["UpColumn_Ear_1_Header"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpColumn_Ear_1_Visible {
            get {
                return ((bool)(this["UpColumn_Ear_1_Visible"]));
            }
            set {
                this["UpColumn_Ear_1_Visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("V2")]
        public string UpColumn_Ear_2_Header {
            get {
                return ((string)(this["UpColumn_Ear_2_Header"]));
            }
            set {
                this["UpColumn_Ear_2_Header"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpColumn_Ear_2_Visible {
            get {
                return ((bool)(this["UpColumn_Ear_2_Visible"]));
            }
            set {
                this["UpColumn_Ear_2_Visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("V3")]
        public string UpColumn_Ear_3_Header {
            get {
                return ((string)(this["UpColumn_Ear_3_Header"]));
            }
            set {
                this["UpColumn_Ear_3_Header"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpColumn_Ear_3_Visible {
            get {
                return ((bool)(this["UpColumn_Ear_3_Visible"]));
            }
            set {
                this["UpColumn_Ear_3_Visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VK_Send_Date {
            get {
                return ((bool)(this["VK_Send_Date"]));
            }
            set {
                this["VK_Send_Date"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VK_Send_EID {
            get {
                return ((bool)(this["VK_Send_EID"]));
            }
            set {
                this["VK_Send_EID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VK_Send_TagBag {
            get {
                return ((bool)(this["VK_Send_TagBag"]));
            }
            set {
                this["VK_Send_TagBag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VK_Send_VID1 {
            get {
                return ((bool)(this["VK_Send_VID1"]));
            }
            set {
                this["VK_Send_VID1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VK_Send_VID2 {
            get {
                return ((bool)(this["VK_Send_VID2"]));
            }
            set {
                this["VK_Send_VID2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WEDG_DataFormat {
            get {
                return ((string)(this["WEDG_DataFormat"]));
            }
            set {
                this["WEDG_DataFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WEDGE_AllowDuplicates {
            get {
                return ((bool)(this["WEDGE_AllowDuplicates"]));
            }
            set {
                this["WEDGE_AllowDuplicates"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(",")]
        public string WEDGE_FieldSeparator {
            get {
                return ((string)(this["WEDGE_FieldSeparator"]));
            }
            set {
                this["WEDGE_FieldSeparator"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WEDGE_TagSeparator {
            get {
                return ((string)(this["WEDGE_TagSeparator"]));
            }
            set {
                this["WEDGE_TagSeparator"] = value;
            }
        }
    }
}
