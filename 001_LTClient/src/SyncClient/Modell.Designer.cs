namespace LT.Client.SyncClient {
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_LTController")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class lc_LTController : EntityObject {
        /// <summary>
        /// Create a new lc_LTController object.
        /// </summary>
        /// <param name="loginId">Initial value of the LoginId property.</param>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        public static lc_LTController Createlc_LTController(global::System.Guid loginId, global::System.Int32 dorleRixSpielId) {
            lc_LTController lc_LTController = new lc_LTController();
            lc_LTController.LoginId = loginId;
            lc_LTController.DORLERIXSpielId = dorleRixSpielId;
            return lc_LTController;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid LoginId {
            get {
                return _LoginId;
            }
            set {
                if ((_LoginId != value)) {
                    this.OnLoginIdChanging(value);
                    this.ReportPropertyChanging("LoginId");
                    _LoginId = StructuralObject.SetValidValue(value, "LoginId");
                    this.ReportPropertyChanged("LoginId");
                    this.OnLoginIdChanged();
                }
            }
        }
        private global::System.Guid _LoginId;
        partial void OnLoginIdChanging(global::System.Guid value);
        partial void OnLoginIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXSpielId {
            get {
                return _DORLERIXSpielId;
            }
            set {
                if ((_DORLERIXSpielId != value)) {
                    this.OnDORLERIXSpielIdChanging(value);
                    this.ReportPropertyChanging("DORLERIXSpielId");
                    _DORLERIXSpielId = StructuralObject.SetValidValue(value, "DORLERIXSpielId");
                    this.ReportPropertyChanged("DORLERIXSpielId");
                    this.OnDORLERIXSpielIdChanged();
                }
            }
        }
        private global::System.Int32 _DORLERIXSpielId;
        partial void OnDORLERIXSpielIdChanging(global::System.Int32 value);
        partial void OnDORLERIXSpielIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String sLTSessionKey {
            get {
                return _sLTSessionKey;
            }
            set {
                this.OnsLTSessionKeyChanging(value);
                this.ReportPropertyChanging("sLTSessionKey");
                _sLTSessionKey = StructuralObject.SetValidValue(value, true, "sLTSessionKey");
                this.ReportPropertyChanged("sLTSessionKey");
                this.OnsLTSessionKeyChanged();
            }
        }
        private global::System.String _sLTSessionKey;
        partial void OnsLTSessionKeyChanging(global::System.String value);
        partial void OnsLTSessionKeyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtSessionKeyValidDue {
            get {
                return _dtSessionKeyValidDue;
            }
            set {
                this.OndtSessionKeyValidDueChanging(value);
                this.ReportPropertyChanging("dtSessionKeyValidDue");
                _dtSessionKeyValidDue = StructuralObject.SetValidValue(value, "dtSessionKeyValidDue");
                this.ReportPropertyChanged("dtSessionKeyValidDue");
                this.OndtSessionKeyValidDueChanged();
            }
        }
        private Nullable<global::System.DateTime> _dtSessionKeyValidDue;
        partial void OndtSessionKeyValidDueChanging(Nullable<global::System.DateTime> value);
        partial void OndtSessionKeyValidDueChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bLiveTickerEnabled {
            get {
                return _bLiveTickerEnabled;
            }
            set {
                this.OnbLiveTickerEnabledChanging(value);
                this.ReportPropertyChanging("bLiveTickerEnabled");
                _bLiveTickerEnabled = StructuralObject.SetValidValue(value, "bLiveTickerEnabled");
                this.ReportPropertyChanged("bLiveTickerEnabled");
                this.OnbLiveTickerEnabledChanged();
            }
        }
        private Nullable<global::System.Boolean> _bLiveTickerEnabled;
        partial void OnbLiveTickerEnabledChanging(Nullable<global::System.Boolean> value);
        partial void OnbLiveTickerEnabledChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtTickerMin
        {
            get
            {
                return _dtTickerMin;
            }
            set
            {
                this.OndtTickerMinChanging(value);
                this.ReportPropertyChanging("dtTickerMin");
                _dtTickerMin = StructuralObject.SetValidValue(value, "dtTickerMin");
                this.ReportPropertyChanged("dtTickerMin");
                this.OndtTickerMinChanged();
            }
        }
        private Nullable<global::System.DateTime> _dtTickerMin;
        partial void OndtTickerMinChanging(Nullable<global::System.DateTime> value);
        partial void OndtTickerMinChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtTickerMax
        {
            get
            {
                return _dtTickerMax;
            }
            set
            {
                this.OndtTickerMaxChanging(value);
                this.ReportPropertyChanging("dtTickerMax");
                _dtTickerMax = StructuralObject.SetValidValue(value, "dtTickerMax");
                this.ReportPropertyChanged("dtTickerMax");
                this.OndtTickerMaxChanged();
            }
        }
        private Nullable<global::System.DateTime> _dtTickerMax;
        partial void OndtTickerMaxChanging(Nullable<global::System.DateTime> value);
        partial void OndtTickerMaxChanged();

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_tblSysLogins")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class lc_tblSysLogins : EntityObject {
        /// <summary>
        /// Create a new lc_tblSysLogins object.
        /// </summary>
        /// <param name="loginId">Initial value of the LoginId property.</param>
        /// <param name="loginName">Initial value of the LoginName property.</param>
        /// <param name="passwordHashed">Initial value of the PasswordHashed property.</param>
        /// <param name="strName">Initial value of the strName property.</param>
        /// <param name="strVorname">Initial value of the strVorname property.</param>
        /// <param name="bActive">Initial value of the bActive property.</param>
        /// <param name="matchUhrModus">Initial value of the MatchUhrModus property.</param>
        /// <param name="logLivestream">Initial value of the LogLivestream property.</param>
        /// <param name="liveTickerLightSetting">Initial value of the LiveTickerLightSetting property.</param>
        /// <param name="displayGoalKeeperInOwnSection">Initial value of the DisplayGoalKeeperInOwnSection property.</param>
        /// <param name="imageHeight">Initial value of the ImageHeight property.</param>
        /// <param name="imageWidth">Initial value of the ImageWidth property.</param>
        /// <param name="dSEConfirmed">Initial value of the DSEConfirmed property.</param>
        /// <param name="sex">Initial value of the Sex property.</param>
        /// <param name="lTORoleId">Initial value of the LTORoleId property.</param>
        /// <param name="personId">Initial value of the PersonId property.</param>
        public static lc_tblSysLogins Createlc_tblSysLogins(global::System.Guid loginId, global::System.String loginName, global::System.String passwordHashed, global::System.String strName, global::System.String strVorname, global::System.Boolean bActive, global::System.Int32 matchUhrModus, global::System.Boolean logLivestream, global::System.Int32 liveTickerLightSetting, global::System.Boolean displayGoalKeeperInOwnSection, global::System.Double imageHeight, global::System.Double imageWidth, global::System.Boolean dSEConfirmed, global::System.String sex, global::System.Int32 lTORoleId, global::System.Int32 personId) {
            lc_tblSysLogins lc_tblSysLogins = new lc_tblSysLogins();
            lc_tblSysLogins.LoginId = loginId;
            lc_tblSysLogins.LoginName = loginName;
            lc_tblSysLogins.PasswordHashed = passwordHashed;
            lc_tblSysLogins.strName = strName;
            lc_tblSysLogins.strVorname = strVorname;
            lc_tblSysLogins.bActive = bActive;
            lc_tblSysLogins.MatchUhrModus = matchUhrModus;
            lc_tblSysLogins.LogLivestream = logLivestream;
            lc_tblSysLogins.LiveTickerLightSetting = liveTickerLightSetting;
            lc_tblSysLogins.DisplayGoalKeeperInOwnSection = displayGoalKeeperInOwnSection;
            lc_tblSysLogins.ImageHeight = imageHeight;
            lc_tblSysLogins.ImageWidth = imageWidth;
            lc_tblSysLogins.DSEConfirmed = dSEConfirmed;
            lc_tblSysLogins.Sex = sex;
            lc_tblSysLogins.LTORoleId = lTORoleId;
            lc_tblSysLogins.PersonId = personId;
            return lc_tblSysLogins;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid LoginId {
            get {
                return _LoginId;
            }
            set {
                if ((_LoginId != value)) {
                    this.OnLoginIdChanging(value);
                    this.ReportPropertyChanging("LoginId");
                    _LoginId = StructuralObject.SetValidValue(value, "LoginId");
                    this.ReportPropertyChanged("LoginId");
                    this.OnLoginIdChanged();
                }
            }
        }
        private global::System.Guid _LoginId;
        partial void OnLoginIdChanging(global::System.Guid value);
        partial void OnLoginIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LoginName {
            get {
                return _LoginName;
            }
            set {
                this.OnLoginNameChanging(value);
                this.ReportPropertyChanging("LoginName");
                _LoginName = StructuralObject.SetValidValue(value, false, "LoginName");
                this.ReportPropertyChanged("LoginName");
                this.OnLoginNameChanged();
            }
        }
        private global::System.String _LoginName;
        partial void OnLoginNameChanging(global::System.String value);
        partial void OnLoginNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PasswordHashed {
            get {
                return _PasswordHashed;
            }
            set {
                this.OnPasswordHashedChanging(value);
                this.ReportPropertyChanging("PasswordHashed");
                _PasswordHashed = StructuralObject.SetValidValue(value, false, "PasswordHashed");
                this.ReportPropertyChanged("PasswordHashed");
                this.OnPasswordHashedChanged();
            }
        }
        private global::System.String _PasswordHashed;
        partial void OnPasswordHashedChanging(global::System.String value);
        partial void OnPasswordHashedChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String strName {
            get {
                return _strName;
            }
            set {
                this.OnstrNameChanging(value);
                this.ReportPropertyChanging("strName");
                _strName = StructuralObject.SetValidValue(value, false, "strName");
                this.ReportPropertyChanged("strName");
                this.OnstrNameChanged();
            }
        }
        private global::System.String _strName;
        partial void OnstrNameChanging(global::System.String value);
        partial void OnstrNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String strVorname {
            get {
                return _strVorname;
            }
            set {
                this.OnstrVornameChanging(value);
                this.ReportPropertyChanging("strVorname");
                _strVorname = StructuralObject.SetValidValue(value, false, "strVorname");
                this.ReportPropertyChanged("strVorname");
                this.OnstrVornameChanged();
            }
        }
        private global::System.String _strVorname;
        partial void OnstrVornameChanging(global::System.String value);
        partial void OnstrVornameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bActive {
            get {
                return _bActive;
            }
            set {
                this.OnbActiveChanging(value);
                this.ReportPropertyChanging("bActive");
                _bActive = StructuralObject.SetValidValue(value, "bActive");
                this.ReportPropertyChanged("bActive");
                this.OnbActiveChanged();
            }
        }
        private global::System.Boolean _bActive;
        partial void OnbActiveChanging(global::System.Boolean value);
        partial void OnbActiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MatchUhrModus {
            get {
                return _MatchUhrModus;
            }
            set {
                this.OnMatchUhrModusChanging(value);
                this.ReportPropertyChanging("MatchUhrModus");
                _MatchUhrModus = StructuralObject.SetValidValue(value, "MatchUhrModus");
                this.ReportPropertyChanged("MatchUhrModus");
                this.OnMatchUhrModusChanged();
            }
        }
        private global::System.Int32 _MatchUhrModus;
        partial void OnMatchUhrModusChanging(global::System.Int32 value);
        partial void OnMatchUhrModusChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LogLivestream {
            get {
                return _LogLivestream;
            }
            set {
                this.OnLogLivestreamChanging(value);
                this.ReportPropertyChanging("LogLivestream");
                _LogLivestream = StructuralObject.SetValidValue(value, "LogLivestream");
                this.ReportPropertyChanged("LogLivestream");
                this.OnLogLivestreamChanged();
            }
        }
        private global::System.Boolean _LogLivestream;
        partial void OnLogLivestreamChanging(global::System.Boolean value);
        partial void OnLogLivestreamChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LiveTickerLightSetting {
            get {
                return _LiveTickerLightSetting;
            }
            set {
                this.OnLiveTickerLightSettingChanging(value);
                this.ReportPropertyChanging("LiveTickerLightSetting");
                _LiveTickerLightSetting = StructuralObject.SetValidValue(value, "LiveTickerLightSetting");
                this.ReportPropertyChanged("LiveTickerLightSetting");
                this.OnLiveTickerLightSettingChanged();
            }
        }
        private global::System.Int32 _LiveTickerLightSetting;
        partial void OnLiveTickerLightSettingChanging(global::System.Int32 value);
        partial void OnLiveTickerLightSettingChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DisplayGoalKeeperInOwnSection {
            get {
                return _DisplayGoalKeeperInOwnSection;
            }
            set {
                this.OnDisplayGoalKeeperInOwnSectionChanging(value);
                this.ReportPropertyChanging("DisplayGoalKeeperInOwnSection");
                _DisplayGoalKeeperInOwnSection = StructuralObject.SetValidValue(value, "DisplayGoalKeeperInOwnSection");
                this.ReportPropertyChanged("DisplayGoalKeeperInOwnSection");
                this.OnDisplayGoalKeeperInOwnSectionChanged();
            }
        }
        private global::System.Boolean _DisplayGoalKeeperInOwnSection;
        partial void OnDisplayGoalKeeperInOwnSectionChanging(global::System.Boolean value);
        partial void OnDisplayGoalKeeperInOwnSectionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LicenseTextAndValidity {
            get {
                return _LicenseTextAndValidity;
            }
            set {
                this.OnLicenseTextAndValidityChanging(value);
                this.ReportPropertyChanging("LicenseTextAndValidity");
                _LicenseTextAndValidity = StructuralObject.SetValidValue(value, true, "LicenseTextAndValidity");
                this.ReportPropertyChanged("LicenseTextAndValidity");
                this.OnLicenseTextAndValidityChanged();
            }
        }
        private global::System.String _LicenseTextAndValidity;
        partial void OnLicenseTextAndValidityChanging(global::System.String value);
        partial void OnLicenseTextAndValidityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LeagueIdsJoinedString {
            get {
                return _LeagueIdsJoinedString;
            }
            set {
                this.OnLeagueIdsJoinedStringChanging(value);
                this.ReportPropertyChanging("LeagueIdsJoinedString");
                _LeagueIdsJoinedString = StructuralObject.SetValidValue(value, true, "LeagueIdsJoinedString");
                this.ReportPropertyChanged("LeagueIdsJoinedString");
                this.OnLeagueIdsJoinedStringChanged();
            }
        }
        private global::System.String _LeagueIdsJoinedString;
        partial void OnLeagueIdsJoinedStringChanging(global::System.String value);
        partial void OnLeagueIdsJoinedStringChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastOnlineLogin {
            get {
                return _LastOnlineLogin;
            }
            set {
                this.OnLastOnlineLoginChanging(value);
                this.ReportPropertyChanging("LastOnlineLogin");
                _LastOnlineLogin = StructuralObject.SetValidValue(value, "LastOnlineLogin");
                this.ReportPropertyChanged("LastOnlineLogin");
                this.OnLastOnlineLoginChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastOnlineLogin;
        partial void OnLastOnlineLoginChanging(Nullable<global::System.DateTime> value);
        partial void OnLastOnlineLoginChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmailP {
            get {
                return _EmailP;
            }
            set {
                this.OnEmailPChanging(value);
                this.ReportPropertyChanging("EmailP");
                _EmailP = StructuralObject.SetValidValue(value, true, "EmailP");
                this.ReportPropertyChanged("EmailP");
                this.OnEmailPChanged();
            }
        }
        private global::System.String _EmailP;
        partial void OnEmailPChanging(global::System.String value);
        partial void OnEmailPChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmailG {
            get {
                return _EmailG;
            }
            set {
                this.OnEmailGChanging(value);
                this.ReportPropertyChanging("EmailG");
                _EmailG = StructuralObject.SetValidValue(value, true, "EmailG");
                this.ReportPropertyChanged("EmailG");
                this.OnEmailGChanged();
            }
        }
        private global::System.String _EmailG;
        partial void OnEmailGChanging(global::System.String value);
        partial void OnEmailGChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VenueIdFilterJoinedString {
            get {
                return _VenueIdFilterJoinedString;
            }
            set {
                this.OnVenueIdFilterJoinedStringChanging(value);
                this.ReportPropertyChanging("VenueIdFilterJoinedString");
                _VenueIdFilterJoinedString = StructuralObject.SetValidValue(value, true, "VenueIdFilterJoinedString");
                this.ReportPropertyChanged("VenueIdFilterJoinedString");
                this.OnVenueIdFilterJoinedStringChanged();
            }
        }
        private global::System.String _VenueIdFilterJoinedString;
        partial void OnVenueIdFilterJoinedStringChanging(global::System.String value);
        partial void OnVenueIdFilterJoinedStringChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] ImageData {
            get {
                return StructuralObject.GetValidValue(_ImageData);
            }
            set {
                this.OnImageDataChanging(value);
                this.ReportPropertyChanging("ImageData");
                _ImageData = StructuralObject.SetValidValue(value, true, "ImageData");
                this.ReportPropertyChanged("ImageData");
                this.OnImageDataChanged();
            }
        }
        private global::System.Byte[] _ImageData;
        partial void OnImageDataChanging(global::System.Byte[] value);
        partial void OnImageDataChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double ImageHeight {
            get {
                return _ImageHeight;
            }
            set {
                this.OnImageHeightChanging(value);
                this.ReportPropertyChanging("ImageHeight");
                _ImageHeight = StructuralObject.SetValidValue(value, "ImageHeight");
                this.ReportPropertyChanged("ImageHeight");
                this.OnImageHeightChanged();
            }
        }
        private global::System.Double _ImageHeight;
        partial void OnImageHeightChanging(global::System.Double value);
        partial void OnImageHeightChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double ImageWidth {
            get {
                return _ImageWidth;
            }
            set {
                this.OnImageWidthChanging(value);
                this.ReportPropertyChanging("ImageWidth");
                _ImageWidth = StructuralObject.SetValidValue(value, "ImageWidth");
                this.ReportPropertyChanged("ImageWidth");
                this.OnImageWidthChanged();
            }
        }
        private global::System.Double _ImageWidth;
        partial void OnImageWidthChanging(global::System.Double value);
        partial void OnImageWidthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImageMimeType {
            get {
                return _ImageMimeType;
            }
            set {
                this.OnImageMimeTypeChanging(value);
                this.ReportPropertyChanging("ImageMimeType");
                _ImageMimeType = StructuralObject.SetValidValue(value, true, "ImageMimeType");
                this.ReportPropertyChanged("ImageMimeType");
                this.OnImageMimeTypeChanged();
            }
        }
        private global::System.String _ImageMimeType;
        partial void OnImageMimeTypeChanging(global::System.String value);
        partial void OnImageMimeTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DSEConfirmed {
            get {
                return _DSEConfirmed;
            }
            set {
                this.OnDSEConfirmedChanging(value);
                this.ReportPropertyChanging("DSEConfirmed");
                _DSEConfirmed = StructuralObject.SetValidValue(value, "DSEConfirmed");
                this.ReportPropertyChanged("DSEConfirmed");
                this.OnDSEConfirmedChanged();
            }
        }
        private global::System.Boolean _DSEConfirmed;
        partial void OnDSEConfirmedChanging(global::System.Boolean value);
        partial void OnDSEConfirmedChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Sex {
            get {
                return _Sex;
            }
            set {
                this.OnSexChanging(value);
                this.ReportPropertyChanging("Sex");
                _Sex = StructuralObject.SetValidValue(value, false, "Sex");
                this.ReportPropertyChanged("Sex");
                this.OnSexChanged();
            }
        }
        private global::System.String _Sex;
        partial void OnSexChanging(global::System.String value);
        partial void OnSexChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LTORoleId {
            get {
                return _LTORoleId;
            }
            set {
                this.OnLTORoleIdChanging(value);
                this.ReportPropertyChanging("LTORoleId");
                _LTORoleId = StructuralObject.SetValidValue(value, "LTORoleId");
                this.ReportPropertyChanged("LTORoleId");
                this.OnLTORoleIdChanged();
            }
        }
        private global::System.Int32 _LTORoleId;
        partial void OnLTORoleIdChanging(global::System.Int32 value);
        partial void OnLTORoleIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PersonId {
            get {
                return _PersonId;
            }
            set {
                this.OnPersonIdChanging(value);
                this.ReportPropertyChanging("PersonId");
                _PersonId = StructuralObject.SetValidValue(value, "PersonId");
                this.ReportPropertyChanged("PersonId");
                this.OnPersonIdChanged();
            }
        }
        private global::System.Int32 _PersonId;
        partial void OnPersonIdChanging(global::System.Int32 value);
        partial void OnPersonIdChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_tblSysLoginsActionKeyboardMapping")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class lc_tblSysLoginsActionKeyboardMapping : EntityObject {
        /// <summary>
        /// Create a new lc_tblSysLoginsActionKeyboardMapping object.
        /// </summary>
        /// <param name="loginId">Initial value of the LoginId property.</param>
        /// <param name="actionLCID">Initial value of the ActionLCID property.</param>
        /// <param name="actionId">Initial value of the ActionId property.</param>
        /// <param name="keyDataId">Initial value of the KeyDataId property.</param>
        /// <param name="control">Initial value of the Control property.</param>
        /// <param name="shift">Initial value of the Shift property.</param>
        /// <param name="keyValue">Initial value of the KeyValue property.</param>
        public static lc_tblSysLoginsActionKeyboardMapping Createlc_tblSysLoginsActionKeyboardMapping(global::System.Guid loginId, global::System.String actionLCID, global::System.Int32 actionId, global::System.Int32 keyDataId, global::System.Boolean control, global::System.Boolean shift, global::System.Int32 keyValue) {
            lc_tblSysLoginsActionKeyboardMapping lc_tblSysLoginsActionKeyboardMapping = new lc_tblSysLoginsActionKeyboardMapping();
            lc_tblSysLoginsActionKeyboardMapping.LoginId = loginId;
            lc_tblSysLoginsActionKeyboardMapping.ActionLCID = actionLCID;
            lc_tblSysLoginsActionKeyboardMapping.ActionId = actionId;
            lc_tblSysLoginsActionKeyboardMapping.KeyDataId = keyDataId;
            lc_tblSysLoginsActionKeyboardMapping.Control = control;
            lc_tblSysLoginsActionKeyboardMapping.Shift = shift;
            lc_tblSysLoginsActionKeyboardMapping.KeyValue = keyValue;
            return lc_tblSysLoginsActionKeyboardMapping;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid LoginId {
            get {
                return _LoginId;
            }
            set {
                if ((_LoginId != value)) {
                    this.OnLoginIdChanging(value);
                    this.ReportPropertyChanging("LoginId");
                    _LoginId = StructuralObject.SetValidValue(value, "LoginId");
                    this.ReportPropertyChanged("LoginId");
                    this.OnLoginIdChanged();
                }
            }
        }
        private global::System.Guid _LoginId;
        partial void OnLoginIdChanging(global::System.Guid value);
        partial void OnLoginIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ActionLCID {
            get {
                return _ActionLCID;
            }
            set {
                this.OnActionLCIDChanging(value);
                this.ReportPropertyChanging("ActionLCID");
                _ActionLCID = StructuralObject.SetValidValue(value, false, "ActionLCID");
                this.ReportPropertyChanged("ActionLCID");
                this.OnActionLCIDChanged();
            }
        }
        private global::System.String _ActionLCID;
        partial void OnActionLCIDChanging(global::System.String value);
        partial void OnActionLCIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ActionId {
            get {
                return _ActionId;
            }
            set {
                this.OnActionIdChanging(value);
                this.ReportPropertyChanging("ActionId");
                _ActionId = StructuralObject.SetValidValue(value, "ActionId");
                this.ReportPropertyChanged("ActionId");
                this.OnActionIdChanged();
            }
        }
        private global::System.Int32 _ActionId;
        partial void OnActionIdChanging(global::System.Int32 value);
        partial void OnActionIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KeyDataId {
            get {
                return _KeyDataId;
            }
            set {
                if ((_KeyDataId != value)) {
                    this.OnKeyDataIdChanging(value);
                    this.ReportPropertyChanging("KeyDataId");
                    _KeyDataId = StructuralObject.SetValidValue(value, "KeyDataId");
                    this.ReportPropertyChanged("KeyDataId");
                    this.OnKeyDataIdChanged();
                }
            }
        }
        private global::System.Int32 _KeyDataId;
        partial void OnKeyDataIdChanging(global::System.Int32 value);
        partial void OnKeyDataIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastSyncDateTime {
            get {
                return _LastSyncDateTime;
            }
            set {
                this.OnLastSyncDateTimeChanging(value);
                this.ReportPropertyChanging("LastSyncDateTime");
                _LastSyncDateTime = StructuralObject.SetValidValue(value, "LastSyncDateTime");
                this.ReportPropertyChanged("LastSyncDateTime");
                this.OnLastSyncDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastSyncDateTime;
        partial void OnLastSyncDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastSyncDateTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Control {
            get {
                return _Control;
            }
            set {
                this.OnControlChanging(value);
                this.ReportPropertyChanging("Control");
                _Control = StructuralObject.SetValidValue(value, "Control");
                this.ReportPropertyChanged("Control");
                this.OnControlChanged();
            }
        }
        private global::System.Boolean _Control;
        partial void OnControlChanging(global::System.Boolean value);
        partial void OnControlChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Shift {
            get {
                return _Shift;
            }
            set {
                this.OnShiftChanging(value);
                this.ReportPropertyChanging("Shift");
                _Shift = StructuralObject.SetValidValue(value, "Shift");
                this.ReportPropertyChanged("Shift");
                this.OnShiftChanged();
            }
        }
        private global::System.Boolean _Shift;
        partial void OnShiftChanging(global::System.Boolean value);
        partial void OnShiftChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KeyValue {
            get {
                return _KeyValue;
            }
            set {
                this.OnKeyValueChanging(value);
                this.ReportPropertyChanging("KeyValue");
                _KeyValue = StructuralObject.SetValidValue(value, "KeyValue");
                this.ReportPropertyChanged("KeyValue");
                this.OnKeyValueChanged();
            }
        }
        private global::System.Int32 _KeyValue;
        partial void OnKeyValueChanging(global::System.Int32 value);
        partial void OnKeyValueChanged();
    }
}
