#pragma warning disable 1591

namespace LT.Client.SyncServer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SysLoginEntity", Namespace="http://schemas.datacontract.org/2004/07/LT.DataService")]
    [System.SerializableAttribute()]
    public class SysLoginEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping[] ActionKeyboardMappingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BirthDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisplayGoalKeeperInOwnSectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FullNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GivenNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GlobalizationIdentificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ImageDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ImageHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImageMimeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ImageWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LTORoleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LTSettingsExistsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short LanguageIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastLoginLiveTickerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LT.Client.SyncServer.SysLoginEntity.LeaguePermissionObject[] LeaguePermissionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LT.Client.SyncServer.SysLoginEntity.LicenseData[] LicenesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LivetickerLightSettingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Log_LivestreamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid LoginGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MatchuhrModusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PersonIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VenueIdFilterJoinedStringField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping[] ActionKeyboardMappings {
            get {
                return this.ActionKeyboardMappingsField;
            }
            set {
                if ((object.ReferenceEquals(this.ActionKeyboardMappingsField, value) != true)) {
                    this.ActionKeyboardMappingsField = value;
                    this.RaisePropertyChanged("ActionKeyboardMappings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BirthDate {
            get {
                return this.BirthDateField;
            }
            set {
                if ((this.BirthDateField.Equals(value) != true)) {
                    this.BirthDateField = value;
                    this.RaisePropertyChanged("BirthDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayGoalKeeperInOwnSection {
            get {
                return this.DisplayGoalKeeperInOwnSectionField;
            }
            set {
                if ((this.DisplayGoalKeeperInOwnSectionField.Equals(value) != true)) {
                    this.DisplayGoalKeeperInOwnSectionField = value;
                    this.RaisePropertyChanged("DisplayGoalKeeperInOwnSection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailG {
            get {
                return this.EmailGField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailGField, value) != true)) {
                    this.EmailGField = value;
                    this.RaisePropertyChanged("EmailG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailP {
            get {
                return this.EmailPField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailPField, value) != true)) {
                    this.EmailPField = value;
                    this.RaisePropertyChanged("EmailP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FullNameField, value) != true)) {
                    this.FullNameField = value;
                    this.RaisePropertyChanged("FullName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GivenName {
            get {
                return this.GivenNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GivenNameField, value) != true)) {
                    this.GivenNameField = value;
                    this.RaisePropertyChanged("GivenName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GlobalizationIdentification {
            get {
                return this.GlobalizationIdentificationField;
            }
            set {
                if ((object.ReferenceEquals(this.GlobalizationIdentificationField, value) != true)) {
                    this.GlobalizationIdentificationField = value;
                    this.RaisePropertyChanged("GlobalizationIdentification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ImageData {
            get {
                return this.ImageDataField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageDataField, value) != true)) {
                    this.ImageDataField = value;
                    this.RaisePropertyChanged("ImageData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ImageHeight {
            get {
                return this.ImageHeightField;
            }
            set {
                if ((this.ImageHeightField.Equals(value) != true)) {
                    this.ImageHeightField = value;
                    this.RaisePropertyChanged("ImageHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageMimeType {
            get {
                return this.ImageMimeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageMimeTypeField, value) != true)) {
                    this.ImageMimeTypeField = value;
                    this.RaisePropertyChanged("ImageMimeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ImageWidth {
            get {
                return this.ImageWidthField;
            }
            set {
                if ((this.ImageWidthField.Equals(value) != true)) {
                    this.ImageWidthField = value;
                    this.RaisePropertyChanged("ImageWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LTORoleId {
            get {
                return this.LTORoleIdField;
            }
            set {
                if ((this.LTORoleIdField.Equals(value) != true)) {
                    this.LTORoleIdField = value;
                    this.RaisePropertyChanged("LTORoleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LTSettingsExists {
            get {
                return this.LTSettingsExistsField;
            }
            set {
                if ((this.LTSettingsExistsField.Equals(value) != true)) {
                    this.LTSettingsExistsField = value;
                    this.RaisePropertyChanged("LTSettingsExists");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short LanguageId {
            get {
                return this.LanguageIdField;
            }
            set {
                if ((this.LanguageIdField.Equals(value) != true)) {
                    this.LanguageIdField = value;
                    this.RaisePropertyChanged("LanguageId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastLoginLiveTicker {
            get {
                return this.LastLoginLiveTickerField;
            }
            set {
                if ((this.LastLoginLiveTickerField.Equals(value) != true)) {
                    this.LastLoginLiveTickerField = value;
                    this.RaisePropertyChanged("LastLoginLiveTicker");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LT.Client.SyncServer.SysLoginEntity.LeaguePermissionObject[] LeaguePermissions {
            get {
                return this.LeaguePermissionsField;
            }
            set {
                if ((object.ReferenceEquals(this.LeaguePermissionsField, value) != true)) {
                    this.LeaguePermissionsField = value;
                    this.RaisePropertyChanged("LeaguePermissions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LT.Client.SyncServer.SysLoginEntity.LicenseData[] Licenes {
            get {
                return this.LicenesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenesField, value) != true)) {
                    this.LicenesField = value;
                    this.RaisePropertyChanged("Licenes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LivetickerLightSetting {
            get {
                return this.LivetickerLightSettingField;
            }
            set {
                if ((this.LivetickerLightSettingField.Equals(value) != true)) {
                    this.LivetickerLightSettingField = value;
                    this.RaisePropertyChanged("LivetickerLightSetting");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Log_Livestream {
            get {
                return this.Log_LivestreamField;
            }
            set {
                if ((this.Log_LivestreamField.Equals(value) != true)) {
                    this.Log_LivestreamField = value;
                    this.RaisePropertyChanged("Log_Livestream");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid LoginGuid {
            get {
                return this.LoginGuidField;
            }
            set {
                if ((this.LoginGuidField.Equals(value) != true)) {
                    this.LoginGuidField = value;
                    this.RaisePropertyChanged("LoginGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MatchuhrModus {
            get {
                return this.MatchuhrModusField;
            }
            set {
                if ((this.MatchuhrModusField.Equals(value) != true)) {
                    this.MatchuhrModusField = value;
                    this.RaisePropertyChanged("MatchuhrModus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PersonId {
            get {
                return this.PersonIdField;
            }
            set {
                if ((this.PersonIdField.Equals(value) != true)) {
                    this.PersonIdField = value;
                    this.RaisePropertyChanged("PersonId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sex {
            get {
                return this.SexField;
            }
            set {
                if ((object.ReferenceEquals(this.SexField, value) != true)) {
                    this.SexField = value;
                    this.RaisePropertyChanged("Sex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VenueIdFilterJoinedString {
            get {
                return this.VenueIdFilterJoinedStringField;
            }
            set {
                if ((object.ReferenceEquals(this.VenueIdFilterJoinedStringField, value) != true)) {
                    this.VenueIdFilterJoinedStringField = value;
                    this.RaisePropertyChanged("VenueIdFilterJoinedString");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="SysLoginEntity.ActionToKeyboardMapping", Namespace="http://schemas.datacontract.org/2004/07/LT.DataService")]
        [System.SerializableAttribute()]
        public class ActionToKeyboardMapping : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int ActionIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string ActionLCIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool ControlField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int KeyDataIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int KeyValueField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime LastSyncDateTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool ShiftField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int ActionId {
                get {
                    return this.ActionIdField;
                }
                set {
                    if ((this.ActionIdField.Equals(value) != true)) {
                        this.ActionIdField = value;
                        this.RaisePropertyChanged("ActionId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string ActionLCID {
                get {
                    return this.ActionLCIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.ActionLCIDField, value) != true)) {
                        this.ActionLCIDField = value;
                        this.RaisePropertyChanged("ActionLCID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool Control {
                get {
                    return this.ControlField;
                }
                set {
                    if ((this.ControlField.Equals(value) != true)) {
                        this.ControlField = value;
                        this.RaisePropertyChanged("Control");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int KeyDataId {
                get {
                    return this.KeyDataIdField;
                }
                set {
                    if ((this.KeyDataIdField.Equals(value) != true)) {
                        this.KeyDataIdField = value;
                        this.RaisePropertyChanged("KeyDataId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int KeyValue {
                get {
                    return this.KeyValueField;
                }
                set {
                    if ((this.KeyValueField.Equals(value) != true)) {
                        this.KeyValueField = value;
                        this.RaisePropertyChanged("KeyValue");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime LastSyncDateTime {
                get {
                    return this.LastSyncDateTimeField;
                }
                set {
                    if ((this.LastSyncDateTimeField.Equals(value) != true)) {
                        this.LastSyncDateTimeField = value;
                        this.RaisePropertyChanged("LastSyncDateTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool Shift {
                get {
                    return this.ShiftField;
                }
                set {
                    if ((this.ShiftField.Equals(value) != true)) {
                        this.ShiftField = value;
                        this.RaisePropertyChanged("Shift");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="SysLoginEntity.LeaguePermissionObject", Namespace="http://schemas.datacontract.org/2004/07/LT.DataService")]
        [System.SerializableAttribute()]
        public class LeaguePermissionObject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool IsNatiField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short LeagueIdField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool IsNati {
                get {
                    return this.IsNatiField;
                }
                set {
                    if ((this.IsNatiField.Equals(value) != true)) {
                        this.IsNatiField = value;
                        this.RaisePropertyChanged("IsNati");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short LeagueId {
                get {
                    return this.LeagueIdField;
                }
                set {
                    if ((this.LeagueIdField.Equals(value) != true)) {
                        this.LeagueIdField = value;
                        this.RaisePropertyChanged("LeagueId");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="SysLoginEntity.LicenseData", Namespace="http://schemas.datacontract.org/2004/07/LT.DataService")]
        [System.SerializableAttribute()]
        public class LicenseData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime FromField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short FunctionIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string Text_DEField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string Text_FRField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Nullable<System.DateTime> ToField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime From {
                get {
                    return this.FromField;
                }
                set {
                    if ((this.FromField.Equals(value) != true)) {
                        this.FromField = value;
                        this.RaisePropertyChanged("From");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short FunctionId {
                get {
                    return this.FunctionIdField;
                }
                set {
                    if ((this.FunctionIdField.Equals(value) != true)) {
                        this.FunctionIdField = value;
                        this.RaisePropertyChanged("FunctionId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string Text_DE {
                get {
                    return this.Text_DEField;
                }
                set {
                    if ((object.ReferenceEquals(this.Text_DEField, value) != true)) {
                        this.Text_DEField = value;
                        this.RaisePropertyChanged("Text_DE");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string Text_FR {
                get {
                    return this.Text_FRField;
                }
                set {
                    if ((object.ReferenceEquals(this.Text_FRField, value) != true)) {
                        this.Text_FRField = value;
                        this.RaisePropertyChanged("Text_FR");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<System.DateTime> To {
                get {
                    return this.ToField;
                }
                set {
                    if ((this.ToField.Equals(value) != true)) {
                        this.ToField = value;
                        this.RaisePropertyChanged("To");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LTConfigInfo", Namespace="http://schemas.datacontract.org/2004/07/LT.DataService")]
    [System.SerializableAttribute()]
    public class LTConfigInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrentVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMSIModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSIUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZIPUrlField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentVersion {
            get {
                return this.CurrentVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentVersionField, value) != true)) {
                    this.CurrentVersionField = value;
                    this.RaisePropertyChanged("CurrentVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMSIMode {
            get {
                return this.IsMSIModeField;
            }
            set {
                if ((this.IsMSIModeField.Equals(value) != true)) {
                    this.IsMSIModeField = value;
                    this.RaisePropertyChanged("IsMSIMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MSIUrl {
            get {
                return this.MSIUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.MSIUrlField, value) != true)) {
                    this.MSIUrlField = value;
                    this.RaisePropertyChanged("MSIUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZIPUrl {
            get {
                return this.ZIPUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.ZIPUrlField, value) != true)) {
                    this.ZIPUrlField = value;
                    this.RaisePropertyChanged("ZIPUrl");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="spLT_GetKaderlisteSpielerResult", Namespace="http://schemas.datacontract.org/2004/07/LT.DataService.App_Data")]
    [System.SerializableAttribute()]
    public class spLT_GetKaderlisteSpielerResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> QualiDSDatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QualiDSJahrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> QualiDatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpielerFullNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SpielerGeburtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> SpielerGeschlechtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SpielerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SpielerJahrgangField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpielerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SpielerPassNrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SpielerPersonIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpielerVornameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StammVereinIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StammVereinNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusLizenzTextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> QualiDSDatum {
            get {
                return this.QualiDSDatumField;
            }
            set {
                if ((this.QualiDSDatumField.Equals(value) != true)) {
                    this.QualiDSDatumField = value;
                    this.RaisePropertyChanged("QualiDSDatum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QualiDSJahr {
            get {
                return this.QualiDSJahrField;
            }
            set {
                if ((this.QualiDSJahrField.Equals(value) != true)) {
                    this.QualiDSJahrField = value;
                    this.RaisePropertyChanged("QualiDSJahr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> QualiDatum {
            get {
                return this.QualiDatumField;
            }
            set {
                if ((this.QualiDatumField.Equals(value) != true)) {
                    this.QualiDatumField = value;
                    this.RaisePropertyChanged("QualiDatum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpielerFullName {
            get {
                return this.SpielerFullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SpielerFullNameField, value) != true)) {
                    this.SpielerFullNameField = value;
                    this.RaisePropertyChanged("SpielerFullName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SpielerGeburt {
            get {
                return this.SpielerGeburtField;
            }
            set {
                if ((this.SpielerGeburtField.Equals(value) != true)) {
                    this.SpielerGeburtField = value;
                    this.RaisePropertyChanged("SpielerGeburt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> SpielerGeschlecht {
            get {
                return this.SpielerGeschlechtField;
            }
            set {
                if ((this.SpielerGeschlechtField.Equals(value) != true)) {
                    this.SpielerGeschlechtField = value;
                    this.RaisePropertyChanged("SpielerGeschlecht");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SpielerId {
            get {
                return this.SpielerIdField;
            }
            set {
                if ((this.SpielerIdField.Equals(value) != true)) {
                    this.SpielerIdField = value;
                    this.RaisePropertyChanged("SpielerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SpielerJahrgang {
            get {
                return this.SpielerJahrgangField;
            }
            set {
                if ((this.SpielerJahrgangField.Equals(value) != true)) {
                    this.SpielerJahrgangField = value;
                    this.RaisePropertyChanged("SpielerJahrgang");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpielerName {
            get {
                return this.SpielerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SpielerNameField, value) != true)) {
                    this.SpielerNameField = value;
                    this.RaisePropertyChanged("SpielerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SpielerPassNr {
            get {
                return this.SpielerPassNrField;
            }
            set {
                if ((this.SpielerPassNrField.Equals(value) != true)) {
                    this.SpielerPassNrField = value;
                    this.RaisePropertyChanged("SpielerPassNr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SpielerPersonId {
            get {
                return this.SpielerPersonIdField;
            }
            set {
                if ((this.SpielerPersonIdField.Equals(value) != true)) {
                    this.SpielerPersonIdField = value;
                    this.RaisePropertyChanged("SpielerPersonId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpielerVorname {
            get {
                return this.SpielerVornameField;
            }
            set {
                if ((object.ReferenceEquals(this.SpielerVornameField, value) != true)) {
                    this.SpielerVornameField = value;
                    this.RaisePropertyChanged("SpielerVorname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StammVereinId {
            get {
                return this.StammVereinIdField;
            }
            set {
                if ((this.StammVereinIdField.Equals(value) != true)) {
                    this.StammVereinIdField = value;
                    this.RaisePropertyChanged("StammVereinId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StammVereinName {
            get {
                return this.StammVereinNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StammVereinNameField, value) != true)) {
                    this.StammVereinNameField = value;
                    this.RaisePropertyChanged("StammVereinName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusLizenzText {
            get {
                return this.StatusLizenzTextField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusLizenzTextField, value) != true)) {
                    this.StatusLizenzTextField = value;
                    this.RaisePropertyChanged("StatusLizenzText");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
