namespace LT.Client.SyncServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="tblSysLogin", Namespace="http://schemas.datacontract.org/2004/07/LT.DataService.App_Data")]
    [System.SerializableAttribute()]
    public partial class tblSysLogin : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid LoginIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordHashedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DORLERIXVereinIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strVornameField;
        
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
        public System.Guid LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                if ((this.LoginIdField.Equals(value) != true)) {
                    this.LoginIdField = value;
                    this.RaisePropertyChanged("LoginId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginName {
            get {
                return this.LoginNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginNameField, value) != true)) {
                    this.LoginNameField = value;
                    this.RaisePropertyChanged("LoginName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PasswordHashed {
            get {
                return this.PasswordHashedField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordHashedField, value) != true)) {
                    this.PasswordHashedField = value;
                    this.RaisePropertyChanged("PasswordHashed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DORLERIXVereinId {
            get {
                return this.DORLERIXVereinIdField;
            }
            set {
                if ((this.DORLERIXVereinIdField.Equals(value) != true)) {
                    this.DORLERIXVereinIdField = value;
                    this.RaisePropertyChanged("DORLERIXVereinId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bActive {
            get {
                return this.bActiveField;
            }
            set {
                if ((this.bActiveField.Equals(value) != true)) {
                    this.bActiveField = value;
                    this.RaisePropertyChanged("bActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strName {
            get {
                return this.strNameField;
            }
            set {
                if ((object.ReferenceEquals(this.strNameField, value) != true)) {
                    this.strNameField = value;
                    this.RaisePropertyChanged("strName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strVorname {
            get {
                return this.strVornameField;
            }
            set {
                if ((object.ReferenceEquals(this.strVornameField, value) != true)) {
                    this.strVornameField = value;
                    this.RaisePropertyChanged("strVorname");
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


namespace LT.Client.SyncServer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_LT_GetOpenGamesByVenueForLocalCacheResult", Namespace="http://schemas.datacontract.org/2004/07/LT.DataService.App_Data")]
    [System.SerializableAttribute()]
    public partial class sp_LT_GetOpenGamesByVenueForLocalCacheResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DatumZeitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LigaDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LigaFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> LoginIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SplNrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DORLERIXSpielIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bManualGameField;
        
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
        public System.Nullable<System.DateTime> DatumZeit {
            get {
                return this.DatumZeitField;
            }
            set {
                if ((this.DatumZeitField.Equals(value) != true)) {
                    this.DatumZeitField = value;
                    this.RaisePropertyChanged("DatumZeit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gast {
            get {
                return this.GastField;
            }
            set {
                if ((object.ReferenceEquals(this.GastField, value) != true)) {
                    this.GastField = value;
                    this.RaisePropertyChanged("Gast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Heim {
            get {
                return this.HeimField;
            }
            set {
                if ((object.ReferenceEquals(this.HeimField, value) != true)) {
                    this.HeimField = value;
                    this.RaisePropertyChanged("Heim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LigaD {
            get {
                return this.LigaDField;
            }
            set {
                if ((object.ReferenceEquals(this.LigaDField, value) != true)) {
                    this.LigaDField = value;
                    this.RaisePropertyChanged("LigaD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LigaF {
            get {
                return this.LigaFField;
            }
            set {
                if ((object.ReferenceEquals(this.LigaFField, value) != true)) {
                    this.LigaFField = value;
                    this.RaisePropertyChanged("LigaF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> LoginId {
            get {
                return this.LoginIdField;
            }
            set {
                if ((this.LoginIdField.Equals(value) != true)) {
                    this.LoginIdField = value;
                    this.RaisePropertyChanged("LoginId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SplNr {
            get {
                return this.SplNrField;
            }
            set {
                if ((this.SplNrField.Equals(value) != true)) {
                    this.SplNrField = value;
                    this.RaisePropertyChanged("SplNr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DORLERIXSpielId {
            get {
                return this.DORLERIXSpielIdField;
            }
            set {
                if ((this.DORLERIXSpielIdField.Equals(value) != true)) {
                    this.DORLERIXSpielIdField = value;
                    this.RaisePropertyChanged("DORLERIXSpielId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bManualGame {
            get {
                return this.bManualGameField;
            }
            set {
                if ((this.bManualGameField.Equals(value) != true)) {
                    this.bManualGameField = value;
                    this.RaisePropertyChanged("bManualGame");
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
