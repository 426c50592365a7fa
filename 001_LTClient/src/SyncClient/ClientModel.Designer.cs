using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LT.Client.SyncClient
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_CurrentSpiel")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable]
    public class lc_CurrentSpiel : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new lc_CurrentSpiel object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        /// <param name="matchUhrModus">Initial value of the MatchUhrModus property.</param>
        /// <param name="iLiveTickerLightSetting">Initial value of the iLiveTickerLightSetting property.</param>
        public static lc_CurrentSpiel Createlc_CurrentSpiel(global::System.Int32 dorleRixSpielId, global::System.Int32 matchUhrModus, global::System.Int32 iLiveTickerLightSetting)
        {
            lc_CurrentSpiel lc_CurrentSpiel = new lc_CurrentSpiel();
            lc_CurrentSpiel.DORLERIXSpielId = dorleRixSpielId;
            lc_CurrentSpiel.MatchUhrModus = matchUhrModus;
            lc_CurrentSpiel.iLiveTickerLightSetting = iLiveTickerLightSetting;
            return lc_CurrentSpiel;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXSpielId
        {
            get
            {
                return _DORLERIXSpielId;
            }
            set
            {
                if (_DORLERIXSpielId != value)
                {
                    ReportPropertyChanging("DORLERIXSpielId");
                    _DORLERIXSpielId = StructuralObject.SetValidValue(value, "DORLERIXSpielId");
                    ReportPropertyChanged("DORLERIXSpielId");
                }
            }
        }
        private global::System.Int32 _DORLERIXSpielId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Spielnummer
        {
            get
            {
                return _Spielnummer;
            }
            set
            {
                ReportPropertyChanging("Spielnummer");
                _Spielnummer = StructuralObject.SetValidValue(value, "Spielnummer");
                ReportPropertyChanged("Spielnummer");
            }
        }
        private global::System.Nullable<global::System.Int32> _Spielnummer;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sSaisonId
        {
            get
            {
                return _sSaisonId;
            }
            set
            {
                ReportPropertyChanging("sSaisonId");
                _sSaisonId = StructuralObject.SetValidValue(value, "sSaisonId");
                ReportPropertyChanged("sSaisonId");
            }
        }
        private global::System.Nullable<global::System.Int32> _sSaisonId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> sdtSpieldatumzeit
        {
            get
            {
                return _sdtSpieldatumzeit;
            }
            set
            {
                ReportPropertyChanging("sdtSpieldatumzeit");
                _sdtSpieldatumzeit = StructuralObject.SetValidValue(value, "sdtSpieldatumzeit");
                ReportPropertyChanged("sdtSpieldatumzeit");
            }
        }
        private global::System.Nullable<global::System.DateTime> _sdtSpieldatumzeit;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LigaCupId
        {
            get
            {
                return _LigaCupId;
            }
            set
            {
                ReportPropertyChanging("LigaCupId");
                _LigaCupId = StructuralObject.SetValidValue(value, "LigaCupId");
                ReportPropertyChanged("LigaCupId");
            }
        }
        private global::System.Nullable<global::System.Int32> _LigaCupId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TeamHeim
        {
            get
            {
                return _TeamHeim;
            }
            set
            {
                ReportPropertyChanging("TeamHeim");
                _TeamHeim = StructuralObject.SetValidValue(value, true, "TeamHeim");
                ReportPropertyChanged("TeamHeim");
            }
        }
        private global::System.String _TeamHeim;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TeamGast
        {
            get
            {
                return _TeamGast;
            }
            set
            {
                ReportPropertyChanging("TeamGast");
                _TeamGast = StructuralObject.SetValidValue(value, true, "TeamGast");
                ReportPropertyChanged("TeamGast");
            }
        }
        private global::System.String _TeamGast;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Halle
        {
            get
            {
                return _Halle;
            }
            set
            {
                ReportPropertyChanging("Halle");
                _Halle = StructuralObject.SetValidValue(value, true, "Halle");
                ReportPropertyChanged("Halle");
            }
        }
        private global::System.String _Halle;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> LoginId
        {
            get
            {
                return _LoginId;
            }
            set
            {
                ReportPropertyChanging("LoginId");
                _LoginId = StructuralObject.SetValidValue(value, "LoginId");
                ReportPropertyChanged("LoginId");
            }
        }
        private global::System.Nullable<global::System.Guid> _LoginId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Zuschauer
        {
            get
            {
                return _Zuschauer;
            }
            set
            {
                ReportPropertyChanging("Zuschauer");
                _Zuschauer = StructuralObject.SetValidValue(value, "Zuschauer");
                ReportPropertyChanged("Zuschauer");
            }
        }
        private global::System.Nullable<global::System.Int32> _Zuschauer;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bVerlaengerung
        {
            get
            {
                return _bVerlaengerung;
            }
            set
            {
                ReportPropertyChanging("bVerlaengerung");
                _bVerlaengerung = StructuralObject.SetValidValue(value, "bVerlaengerung");
                ReportPropertyChanged("bVerlaengerung");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bVerlaengerung;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> b7m
        {
            get
            {
                return _b7m;
            }
            set
            {
                ReportPropertyChanging("b7m");
                _b7m = StructuralObject.SetValidValue(value, "b7m");
                ReportPropertyChanged("b7m");
            }
        }
        private global::System.Nullable<global::System.Boolean> _b7m;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MatchUhrModus
        {
            get
            {
                return _MatchUhrModus;
            }
            set
            {
                ReportPropertyChanging("MatchUhrModus");
                _MatchUhrModus = StructuralObject.SetValidValue(value, "MatchUhrModus");
                ReportPropertyChanged("MatchUhrModus");
            }
        }
        private global::System.Int32 _MatchUhrModus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ToreHeim
        {
            get
            {
                return _ToreHeim;
            }
            set
            {
                ReportPropertyChanging("ToreHeim");
                _ToreHeim = StructuralObject.SetValidValue(value, "ToreHeim");
                ReportPropertyChanged("ToreHeim");
            }
        }
        private global::System.Nullable<global::System.Int32> _ToreHeim;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ToreGast
        {
            get
            {
                return _ToreGast;
            }
            set
            {
                ReportPropertyChanging("ToreGast");
                _ToreGast = StructuralObject.SetValidValue(value, "ToreGast");
                ReportPropertyChanged("ToreGast");
            }
        }
        private global::System.Nullable<global::System.Int32> _ToreGast;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> iAnzVerlaengerung
        {
            get
            {
                return _iAnzVerlaengerung;
            }
            set
            {
                ReportPropertyChanging("iAnzVerlaengerung");
                _iAnzVerlaengerung = StructuralObject.SetValidValue(value, "iAnzVerlaengerung");
                ReportPropertyChanged("iAnzVerlaengerung");
            }
        }
        private global::System.Nullable<global::System.Int32> _iAnzVerlaengerung;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> iAnzSegmentProVerlaengerung
        {
            get
            {
                return _iAnzSegmentProVerlaengerung;
            }
            set
            {
                ReportPropertyChanging("iAnzSegmentProVerlaengerung");
                _iAnzSegmentProVerlaengerung = StructuralObject.SetValidValue(value, "iAnzSegmentProVerlaengerung");
                ReportPropertyChanged("iAnzSegmentProVerlaengerung");
            }
        }
        private global::System.Nullable<global::System.Int32> _iAnzSegmentProVerlaengerung;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> iAnzMinProSegmentProVerlaengerung
        {
            get
            {
                return _iAnzMinProSegmentProVerlaengerung;
            }
            set
            {
                ReportPropertyChanging("iAnzMinProSegmentProVerlaengerung");
                _iAnzMinProSegmentProVerlaengerung = StructuralObject.SetValidValue(value, "iAnzMinProSegmentProVerlaengerung");
                ReportPropertyChanged("iAnzMinProSegmentProVerlaengerung");
            }
        }
        private global::System.Nullable<global::System.Int32> _iAnzMinProSegmentProVerlaengerung;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bStarted
        {
            get
            {
                return _bStarted;
            }
            set
            {
                ReportPropertyChanging("bStarted");
                _bStarted = StructuralObject.SetValidValue(value, "bStarted");
                ReportPropertyChanged("bStarted");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bStarted;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bFinished
        {
            get
            {
                return _bFinished;
            }
            set
            {
                ReportPropertyChanging("bFinished");
                _bFinished = StructuralObject.SetValidValue(value, "bFinished");
                ReportPropertyChanged("bFinished");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bFinished;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bFixed
        {
            get
            {
                return _bFixed;
            }
            set
            {
                ReportPropertyChanging("bFixed");
                _bFixed = StructuralObject.SetValidValue(value, "bFixed");
                ReportPropertyChanged("bFixed");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bFixed;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TeamHeimARGB
        {
            get
            {
                return _TeamHeimARGB;
            }
            set
            {
                ReportPropertyChanging("TeamHeimARGB");
                _TeamHeimARGB = StructuralObject.SetValidValue(value, "TeamHeimARGB");
                ReportPropertyChanged("TeamHeimARGB");
            }
        }
        private global::System.Nullable<global::System.Int32> _TeamHeimARGB;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TeamGastARGB
        {
            get
            {
                return _TeamGastARGB;
            }
            set
            {
                ReportPropertyChanging("TeamGastARGB");
                _TeamGastARGB = StructuralObject.SetValidValue(value, "TeamGastARGB");
                ReportPropertyChanged("TeamGastARGB");
            }
        }
        private global::System.Nullable<global::System.Int32> _TeamGastARGB;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bTeamReverse
        {
            get
            {
                return _bTeamReverse;
            }
            set
            {
                ReportPropertyChanging("bTeamReverse");
                _bTeamReverse = StructuralObject.SetValidValue(value, "bTeamReverse");
                ReportPropertyChanged("bTeamReverse");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bTeamReverse;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bTeamHeimFCW
        {
            get
            {
                return _bTeamHeimFCW;
            }
            set
            {
                ReportPropertyChanging("bTeamHeimFCW");
                _bTeamHeimFCW = StructuralObject.SetValidValue(value, "bTeamHeimFCW");
                ReportPropertyChanged("bTeamHeimFCW");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bTeamHeimFCW;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bTeamGastFCW
        {
            get
            {
                return _bTeamGastFCW;
            }
            set
            {
                ReportPropertyChanging("bTeamGastFCW");
                _bTeamGastFCW = StructuralObject.SetValidValue(value, "bTeamGastFCW");
                ReportPropertyChanged("bTeamGastFCW");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bTeamGastFCW;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bSelected
        {
            get
            {
                return _bSelected;
            }
            set
            {
                ReportPropertyChanging("bSelected");
                _bSelected = StructuralObject.SetValidValue(value, "bSelected");
                ReportPropertyChanged("bSelected");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bSelected;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> iAnzSegment
        {
            get
            {
                return _iAnzSegment;
            }
            set
            {
                ReportPropertyChanging("iAnzSegment");
                _iAnzSegment = StructuralObject.SetValidValue(value, "iAnzSegment");
                ReportPropertyChanged("iAnzSegment");
            }
        }
        private global::System.Nullable<global::System.Int32> _iAnzSegment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> iAnzMinProSegment
        {
            get
            {
                return _iAnzMinProSegment;
            }
            set
            {
                ReportPropertyChanging("iAnzMinProSegment");
                _iAnzMinProSegment = StructuralObject.SetValidValue(value, "iAnzMinProSegment");
                ReportPropertyChanged("iAnzMinProSegment");
            }
        }
        private global::System.Nullable<global::System.Int32> _iAnzMinProSegment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtLastSync
        {
            get
            {
                return _dtLastSync;
            }
            set
            {
                ReportPropertyChanging("dtLastSync");
                _dtLastSync = StructuralObject.SetValidValue(value, "dtLastSync");
                ReportPropertyChanged("dtLastSync");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtLastSync;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpielInfoWeb
        {
            get
            {
                return _SpielInfoWeb;
            }
            set
            {
                ReportPropertyChanging("SpielInfoWeb");
                _SpielInfoWeb = StructuralObject.SetValidValue(value, true, "SpielInfoWeb");
                ReportPropertyChanged("SpielInfoWeb");
            }
        }
        private global::System.String _SpielInfoWeb;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AnlassLong
        {
            get
            {
                return _AnlassLong;
            }
            set
            {
                ReportPropertyChanging("AnlassLong");
                _AnlassLong = StructuralObject.SetValidValue(value, true, "AnlassLong");
                ReportPropertyChanged("AnlassLong");
            }
        }
        private global::System.String _AnlassLong;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AnlassShort
        {
            get
            {
                return _AnlassShort;
            }
            set
            {
                ReportPropertyChanging("AnlassShort");
                _AnlassShort = StructuralObject.SetValidValue(value, true, "AnlassShort");
                ReportPropertyChanged("AnlassShort");
            }
        }
        private global::System.String _AnlassShort;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SpielInfoWebId
        {
            get
            {
                return _SpielInfoWebId;
            }
            set
            {
                ReportPropertyChanging("SpielInfoWebId");
                _SpielInfoWebId = StructuralObject.SetValidValue(value, "SpielInfoWebId");
                ReportPropertyChanged("SpielInfoWebId");
            }
        }
        private global::System.Nullable<global::System.Int32> _SpielInfoWebId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bMKInitDone
        {
            get
            {
                return _bMKInitDone;
            }
            set
            {
                ReportPropertyChanging("bMKInitDone");
                _bMKInitDone = StructuralObject.SetValidValue(value, "bMKInitDone");
                ReportPropertyChanged("bMKInitDone");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bMKInitDone;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 iLiveTickerLightSetting
        {
            get
            {
                return _iLiveTickerLightSetting;
            }
            set
            {
                ReportPropertyChanging("iLiveTickerLightSetting");
                _iLiveTickerLightSetting = StructuralObject.SetValidValue(value, "iLiveTickerLightSetting");
                ReportPropertyChanged("iLiveTickerLightSetting");
            }
        }
        private global::System.Int32 _iLiveTickerLightSetting;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bTeamHeimEG
        {
            get
            {
                return _bTeamHeimEG;
            }
            set
            {
                ReportPropertyChanging("bTeamHeimEG");
                _bTeamHeimEG = StructuralObject.SetValidValue(value, "bTeamHeimEG");
                ReportPropertyChanged("bTeamHeimEG");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bTeamHeimEG;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bTeamGastEG
        {
            get
            {
                return _bTeamGastEG;
            }
            set
            {
                ReportPropertyChanging("bTeamGastEG");
                _bTeamGastEG = StructuralObject.SetValidValue(value, "bTeamGastEG");
                ReportPropertyChanged("bTeamGastEG");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bTeamGastEG;
        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_CurrentSpielFunktionaere")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable]
    public class lc_CurrentSpielFunktionaere : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new lc_CurrentSpielFunktionaere object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        /// <param name="dorleRixFunktionId">Initial value of the DORLERIXFunktionId property.</param>
        /// <param name="dorleRixFunktionaerId">Initial value of the DORLERIXFunktionaerId property.</param>
        public static lc_CurrentSpielFunktionaere Createlc_CurrentSpielFunktionaere(global::System.Int32 dorleRixSpielId, global::System.Int32 dorleRixFunktionId, global::System.Int32 dorleRixFunktionaerId)
        {
            lc_CurrentSpielFunktionaere lc_CurrentSpielFunktionaere = new lc_CurrentSpielFunktionaere();
            lc_CurrentSpielFunktionaere.DORLERIXSpielId = dorleRixSpielId;
            lc_CurrentSpielFunktionaere.DORLERIXFunktionId = dorleRixFunktionId;
            lc_CurrentSpielFunktionaere.DORLERIXFunktionaerId = dorleRixFunktionaerId;
            return lc_CurrentSpielFunktionaere;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXSpielId
        {
            get
            {
                return _DORLERIXSpielId;
            }
            set
            {
                if (_DORLERIXSpielId != value)
                {
                    ReportPropertyChanging("DORLERIXSpielId");
                    _DORLERIXSpielId = StructuralObject.SetValidValue(value, "DORLERIXSpielId");
                    ReportPropertyChanged("DORLERIXSpielId");
                }
            }
        }
        private global::System.Int32 _DORLERIXSpielId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXFunktionId
        {
            get
            {
                return _DORLERIXFunktionId;
            }
            set
            {
                if (_DORLERIXFunktionId != value)
                {
                    ReportPropertyChanging("DORLERIXFunktionId");
                    _DORLERIXFunktionId = StructuralObject.SetValidValue(value, "DORLERIXFunktionId");
                    ReportPropertyChanged("DORLERIXFunktionId");
                }
            }
        }
        private global::System.Int32 _DORLERIXFunktionId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXFunktionaerId
        {
            get
            {
                return _DORLERIXFunktionaerId;
            }
            set
            {
                ReportPropertyChanging("DORLERIXFunktionaerId");
                _DORLERIXFunktionaerId = StructuralObject.SetValidValue(value, "DORLERIXFunktionaerId");
                ReportPropertyChanged("DORLERIXFunktionaerId");
            }
        }
        private global::System.Int32 _DORLERIXFunktionaerId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String strFunktionGroup
        {
            get
            {
                return _strFunktionGroup;
            }
            set
            {
                ReportPropertyChanging("strFunktionGroup");
                _strFunktionGroup = StructuralObject.SetValidValue(value, true, "strFunktionGroup");
                ReportPropertyChanged("strFunktionGroup");
            }
        }
        private global::System.String _strFunktionGroup;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String strName
        {
            get
            {
                return _strName;
            }
            set
            {
                ReportPropertyChanging("strName");
                _strName = StructuralObject.SetValidValue(value, true, "strName");
                ReportPropertyChanged("strName");
            }
        }
        private global::System.String _strName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String strVorname
        {
            get
            {
                return _strVorname;
            }
            set
            {
                ReportPropertyChanging("strVorname");
                _strVorname = StructuralObject.SetValidValue(value, true, "strVorname");
                ReportPropertyChanged("strVorname");
            }
        }
        private global::System.String _strVorname;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bManuell
        {
            get
            {
                return _bManuell;
            }
            set
            {
                ReportPropertyChanging("bManuell");
                _bManuell = StructuralObject.SetValidValue(value, "bManuell");
                ReportPropertyChanged("bManuell");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bManuell;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtLastSync
        {
            get
            {
                return _dtLastSync;
            }
            set
            {
                ReportPropertyChanging("dtLastSync");
                _dtLastSync = StructuralObject.SetValidValue(value, "dtLastSync");
                ReportPropertyChanged("dtLastSync");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtLastSync;
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_CurrentSpielLivestreamSettings")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable]
    public class lc_CurrentSpielLivestreamSettings : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new lc_CurrentSpielLivestreamSettings object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        /// <param name="interfaceTenantId">Initial value of the InterfaceTenantId property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        /// <param name="logAPIRequestAndResponse">Initial value of the LogAPIRequestAndResponse property.</param>
        public static lc_CurrentSpielLivestreamSettings Createlc_CurrentSpielLivestreamSettings(global::System.Int32 dorleRixSpielId, global::System.Int32 interfaceTenantId, global::System.Boolean enabled, global::System.Boolean logAPIRequestAndResponse)
        {
            lc_CurrentSpielLivestreamSettings lc_CurrentSpielLivestreamSettings = new lc_CurrentSpielLivestreamSettings();
            lc_CurrentSpielLivestreamSettings.DORLERIXSpielId = dorleRixSpielId;
            lc_CurrentSpielLivestreamSettings.InterfaceTenantId = interfaceTenantId;
            lc_CurrentSpielLivestreamSettings.Enabled = enabled;
            lc_CurrentSpielLivestreamSettings.LogAPIRequestAndResponse = logAPIRequestAndResponse;
            return lc_CurrentSpielLivestreamSettings;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXSpielId
        {
            get
            {
                return _DORLERIXSpielId;
            }
            set
            {
                if (_DORLERIXSpielId != value)
                {
                    ReportPropertyChanging("DORLERIXSpielId");
                    _DORLERIXSpielId = StructuralObject.SetValidValue(value, "DORLERIXSpielId");
                    ReportPropertyChanged("DORLERIXSpielId");
                }
            }
        }
        private global::System.Int32 _DORLERIXSpielId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 InterfaceTenantId
        {
            get
            {
                return _InterfaceTenantId;
            }
            set
            {
                if (_InterfaceTenantId != value)
                {
                    ReportPropertyChanging("InterfaceTenantId");
                    _InterfaceTenantId = StructuralObject.SetValidValue(value, "InterfaceTenantId");
                    ReportPropertyChanged("InterfaceTenantId");
                }
            }
        }
        private global::System.Int32 _InterfaceTenantId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value, "Enabled");
                ReportPropertyChanged("Enabled");
            }
        }
        private global::System.Boolean _Enabled;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LogAPIRequestAndResponse
        {
            get
            {
                return _LogAPIRequestAndResponse;
            }
            set
            {
                ReportPropertyChanging("LogAPIRequestAndResponse");
                _LogAPIRequestAndResponse = StructuralObject.SetValidValue(value, "LogAPIRequestAndResponse");
                ReportPropertyChanged("LogAPIRequestAndResponse");
            }
        }
        private global::System.Boolean _LogAPIRequestAndResponse;
        #endregion

    }

    #endregion

}
