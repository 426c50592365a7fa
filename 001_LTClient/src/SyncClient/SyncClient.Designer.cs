#pragma warning disable 1591

namespace LT.Client.SyncClient
{
    
    /// <summary>
    /// There are no comments for Model.lc_tblSysSyncClient in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ClientId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_tblSysSyncClient")]
    public partial class lc_tblSysSyncClient : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new lc_tblSysSyncClient object.
        /// </summary>
        /// <param name="clientId">Initial value of the ClientId property.</param>
        /// <param name="hostName">Initial value of the HostName property.</param>
        public static lc_tblSysSyncClient Createlc_tblSysSyncClient(global::System.Guid clientId, global::System.String hostName)
        {
            lc_tblSysSyncClient lc_tblSysSyncClient = new lc_tblSysSyncClient();
            lc_tblSysSyncClient.ClientId = clientId;
            lc_tblSysSyncClient.HostName = hostName;
            return lc_tblSysSyncClient;
        }

        /// <summary>
        /// There are no comments for Property ClientId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ClientId
        {
            get
            {
                return this._ClientId;
            }
            set
            {
                if (this._ClientId != value)
                {
                    this.ReportPropertyChanging("ClientId");
                    this._ClientId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClientId");
                    this.ReportPropertyChanged("ClientId");
                }
            }
        }
        private global::System.Guid _ClientId;

        /// <summary>
        /// There are no comments for Property HostName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HostName
        {
            get
            {
                return this._HostName;
            }
            set
            {
                this.ReportPropertyChanging("HostName");
                this._HostName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "HostName");
                this.ReportPropertyChanged("HostName");
            }
        }
        private global::System.String _HostName;

        /// <summary>
        /// There are no comments for Property bInitLoadDone in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bInitLoadDone
        {
            get
            {
                return this._bInitLoadDone;
            }
            set
            {
                this.ReportPropertyChanging("bInitLoadDone");
                this._bInitLoadDone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bInitLoadDone");
                this.ReportPropertyChanged("bInitLoadDone");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bInitLoadDone;

        /// <summary>
        /// There are no comments for Property dtInitLoadDone in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtInitLoadDone
        {
            get
            {
                return this._dtInitLoadDone;
            }
            set
            {
                this.ReportPropertyChanging("dtInitLoadDone");
                this._dtInitLoadDone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "dtInitLoadDone");
                this.ReportPropertyChanged("dtInitLoadDone");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtInitLoadDone;

    }

    /// <summary>
    /// There are no comments for Model.lc_tblSysSyncClientHistory in the schema.
    /// </summary>
    /// <KeyProperties>
    /// EntryId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_tblSysSyncClientHistory")]
    public partial class lc_tblSysSyncClientHistory : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new lc_tblSysSyncClientHistory object.
        /// </summary>
        /// <param name="clientId">Initial value of the ClientId property.</param>
        /// <param name="entryId">Initial value of the EntryId property.</param>
        /// <param name="dlc">Initial value of the dlc property.</param>
        public static lc_tblSysSyncClientHistory Createlc_tblSysSyncClientHistory(global::System.Guid clientId, global::System.Guid entryId, global::System.DateTime dlc)
        {
            lc_tblSysSyncClientHistory lc_tblSysSyncClientHistory = new lc_tblSysSyncClientHistory();
            lc_tblSysSyncClientHistory.ClientId = clientId;
            lc_tblSysSyncClientHistory.EntryId = entryId;
            lc_tblSysSyncClientHistory.dlc = dlc;
            return lc_tblSysSyncClientHistory;
        }

        /// <summary>
        /// There are no comments for Property ClientId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ClientId
        {
            get
            {
                return this._ClientId;
            }
            set
            {
                this.ReportPropertyChanging("ClientId");
                this._ClientId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClientId");
                this.ReportPropertyChanged("ClientId");
            }
        }
        private global::System.Guid _ClientId;

        /// <summary>
        /// There are no comments for Property EntryId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid EntryId
        {
            get
            {
                return this._EntryId;
            }
            set
            {
                if (this._EntryId != value)
                {
                    this.ReportPropertyChanging("EntryId");
                    this._EntryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EntryId");
                    this.ReportPropertyChanged("EntryId");
                }
            }
        }
        private global::System.Guid _EntryId;

        /// <summary>
        /// There are no comments for Property dlc in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dlc
        {
            get
            {
                return this._dlc;
            }
            set
            {
                this.ReportPropertyChanging("dlc");
                this._dlc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "dlc");
                this.ReportPropertyChanged("dlc");
            }
        }
        private global::System.DateTime _dlc;

        /// <summary>
        /// There are no comments for Property UserId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Nullable<global::System.Guid> _UserId;

        /// <summary>
        /// There are no comments for Property DownloadChangesApplied in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DownloadChangesApplied
        {
            get
            {
                return this._DownloadChangesApplied;
            }
            set
            {
                this.ReportPropertyChanging("DownloadChangesApplied");
                this._DownloadChangesApplied = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DownloadChangesApplied");
                this.ReportPropertyChanged("DownloadChangesApplied");
            }
        }
        private global::System.Nullable<global::System.Int32> _DownloadChangesApplied;

        /// <summary>
        /// There are no comments for Property bUploaded in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bUploaded
        {
            get
            {
                return this._bUploaded;
            }
            set
            {
                this.ReportPropertyChanging("bUploaded");
                this._bUploaded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bUploaded");
                this.ReportPropertyChanged("bUploaded");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bUploaded;
    }
}
