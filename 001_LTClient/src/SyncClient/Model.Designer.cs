namespace LT.Client.SyncClient {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_CurrentSpielPhasen")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class lc_CurrentSpielPhasen : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new lc_CurrentSpielPhasen object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        /// <param name="phaseId">Initial value of the PhaseId property.</param>
        /// <param name="phaseTypeId">Initial value of the PhaseTypeId property.</param>
        /// <param name="iAnzSegmente">Initial value of the iAnzSegmente property.</param>
        /// <param name="iMinProSegment">Initial value of the iMinProSegment property.</param>
        /// <param name="iCurrentSegment">Initial value of the iCurrentSegment property.</param>
        /// <param name="lElapsedTicksInSegment">Initial value of the lElapsedTicksInSegment property.</param>
        /// <param name="lElapsedTicksInPhase">Initial value of the lElapsedTicksInPhase property.</param>
        /// <param name="iToreHeim">Initial value of the iToreHeim property.</param>
        /// <param name="iToreGast">Initial value of the iToreGast property.</param>
        /// <param name="bPhaseStarted">Initial value of the bPhaseStarted property.</param>
        /// <param name="bPhaseFinished">Initial value of the bPhaseFinished property.</param>
        /// <param name="bPhaseConfirmed">Initial value of the bPhaseConfirmed property.</param>
        /// <param name="bSegmentStarted">Initial value of the bSegmentStarted property.</param>
        /// <param name="bSegmentFinished">Initial value of the bSegmentFinished property.</param>
        /// <param name="bSegmentConfirmed">Initial value of the bSegmentConfirmed property.</param>
        /// <param name="iAnzTimeOutPerSegment">Initial value of the iAnzTimeOutPerSegment property.</param>
        public static lc_CurrentSpielPhasen Createlc_CurrentSpielPhasen(global::System.Int32 dorleRixSpielId, global::System.Int32 phaseId, global::System.Int32 phaseTypeId, global::System.Int32 iAnzSegmente, global::System.Int32 iMinProSegment, global::System.Int32 iCurrentSegment, global::System.Int64 lElapsedTicksInSegment, global::System.Int64 lElapsedTicksInPhase, global::System.String iToreHeim, global::System.String iToreGast, global::System.Boolean bPhaseStarted, global::System.Boolean bPhaseFinished, global::System.Boolean bPhaseConfirmed, global::System.Boolean bSegmentStarted, global::System.Boolean bSegmentFinished, global::System.Boolean bSegmentConfirmed, global::System.Int32 iAnzTimeOutPerSegment)
        {
            lc_CurrentSpielPhasen lc_CurrentSpielPhasen = new lc_CurrentSpielPhasen();
            lc_CurrentSpielPhasen.DORLERIXSpielId = dorleRixSpielId;
            lc_CurrentSpielPhasen.PhaseId = phaseId;
            lc_CurrentSpielPhasen.PhaseTypeId = phaseTypeId;
            lc_CurrentSpielPhasen.iAnzSegmente = iAnzSegmente;
            lc_CurrentSpielPhasen.iMinProSegment = iMinProSegment;
            lc_CurrentSpielPhasen.iCurrentSegment = iCurrentSegment;
            lc_CurrentSpielPhasen.lElapsedTicksInSegment = lElapsedTicksInSegment;
            lc_CurrentSpielPhasen.lElapsedTicksInPhase = lElapsedTicksInPhase;
            lc_CurrentSpielPhasen.iToreHeim = iToreHeim;
            lc_CurrentSpielPhasen.iToreGast = iToreGast;
            lc_CurrentSpielPhasen.bPhaseStarted = bPhaseStarted;
            lc_CurrentSpielPhasen.bPhaseFinished = bPhaseFinished;
            lc_CurrentSpielPhasen.bPhaseConfirmed = bPhaseConfirmed;
            lc_CurrentSpielPhasen.bSegmentStarted = bSegmentStarted;
            lc_CurrentSpielPhasen.bSegmentFinished = bSegmentFinished;
            lc_CurrentSpielPhasen.bSegmentConfirmed = bSegmentConfirmed;
            lc_CurrentSpielPhasen.iAnzTimeOutPerSegment = iAnzTimeOutPerSegment;
            return lc_CurrentSpielPhasen;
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
        private global::System.Int32 _PhaseId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PhaseId
        {
            get
            {
                return _PhaseId;
            }
            set
            {
                if (_PhaseId != value)
                {
                    ReportPropertyChanging("PhaseId");
                    _PhaseId = StructuralObject.SetValidValue(value, "PhaseId");
                    ReportPropertyChanged("PhaseId");
                }
            }
        }
        private global::System.Int32 _PhaseTypeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PhaseTypeId
        {
            get
            {
                return _PhaseTypeId;
            }
            set
            {
                ReportPropertyChanging("PhaseTypeId");
                _PhaseTypeId = StructuralObject.SetValidValue(value, "PhaseTypeId");
                ReportPropertyChanged("PhaseTypeId");
            }
        }
        private global::System.Int32 _iAnzSegmente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 iAnzSegmente
        {
            get
            {
                return _iAnzSegmente;
            }
            set
            {
                ReportPropertyChanging("iAnzSegmente");
                _iAnzSegmente = StructuralObject.SetValidValue(value, "iAnzSegmente");
                ReportPropertyChanged("iAnzSegmente");
            }
        }
        private global::System.Int32 _iMinProSegment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 iMinProSegment
        {
            get
            {
                return _iMinProSegment;
            }
            set
            {
                ReportPropertyChanging("iMinProSegment");
                _iMinProSegment = StructuralObject.SetValidValue(value, "iMinProSegment");
                ReportPropertyChanged("iMinProSegment");
            }
        }
        private global::System.Int32 _iCurrentSegment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 iCurrentSegment
        {
            get
            {
                return _iCurrentSegment;
            }
            set
            {
                ReportPropertyChanging("iCurrentSegment");
                _iCurrentSegment = StructuralObject.SetValidValue(value, "iCurrentSegment");
                ReportPropertyChanged("iCurrentSegment");
            }
        }
        private global::System.Int64 _lElapsedTicksInSegment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 lElapsedTicksInSegment
        {
            get
            {
                return _lElapsedTicksInSegment;
            }
            set
            {
                ReportPropertyChanging("lElapsedTicksInSegment");
                _lElapsedTicksInSegment = StructuralObject.SetValidValue(value, "lElapsedTicksInSegment");
                ReportPropertyChanged("lElapsedTicksInSegment");
            }
        }
        private global::System.Int64 _lElapsedTicksInPhase;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 lElapsedTicksInPhase
        {
            get
            {
                return _lElapsedTicksInPhase;
            }
            set
            {
                ReportPropertyChanging("lElapsedTicksInPhase");
                _lElapsedTicksInPhase = StructuralObject.SetValidValue(value, "lElapsedTicksInPhase");
                ReportPropertyChanged("lElapsedTicksInPhase");
            }
        }
        private global::System.String _iToreHeim;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String iToreHeim
        {
            get
            {
                return _iToreHeim;
            }
            set
            {
                ReportPropertyChanging("iToreHeim");
                _iToreHeim = StructuralObject.SetValidValue(value, false, "iToreHeim");
                ReportPropertyChanged("iToreHeim");
            }
        }
        private global::System.String _iToreGast;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String iToreGast
        {
            get
            {
                return _iToreGast;
            }
            set
            {
                ReportPropertyChanging("iToreGast");
                _iToreGast = StructuralObject.SetValidValue(value, false, "iToreGast");
                ReportPropertyChanged("iToreGast");
            }
        }
        private global::System.Boolean _bPhaseStarted;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bPhaseStarted
        {
            get
            {
                return _bPhaseStarted;
            }
            set
            {
                ReportPropertyChanging("bPhaseStarted");
                _bPhaseStarted = StructuralObject.SetValidValue(value, "bPhaseStarted");
                ReportPropertyChanged("bPhaseStarted");
            }
        }
        private global::System.Boolean _bPhaseFinished;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bPhaseFinished
        {
            get
            {
                return _bPhaseFinished;
            }
            set
            {
                ReportPropertyChanging("bPhaseFinished");
                _bPhaseFinished = StructuralObject.SetValidValue(value, "bPhaseFinished");
                ReportPropertyChanged("bPhaseFinished");
            }
        }
        private global::System.Boolean _bPhaseConfirmed;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bPhaseConfirmed
        {
            get
            {
                return _bPhaseConfirmed;
            }
            set
            {
                ReportPropertyChanging("bPhaseConfirmed");
                _bPhaseConfirmed = StructuralObject.SetValidValue(value, "bPhaseConfirmed");
                ReportPropertyChanged("bPhaseConfirmed");
            }
        }
        private global::System.Boolean _bSegmentStarted;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bSegmentStarted
        {
            get
            {
                return _bSegmentStarted;
            }
            set
            {
                ReportPropertyChanging("bSegmentStarted");
                _bSegmentStarted = StructuralObject.SetValidValue(value, "bSegmentStarted");
                ReportPropertyChanged("bSegmentStarted");
            }
        }
        private global::System.Boolean _bSegmentFinished;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bSegmentFinished
        {
            get
            {
                return _bSegmentFinished;
            }
            set
            {
                ReportPropertyChanging("bSegmentFinished");
                _bSegmentFinished = StructuralObject.SetValidValue(value, "bSegmentFinished");
                ReportPropertyChanged("bSegmentFinished");
            }
        }
        private global::System.Boolean _bSegmentConfirmed;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bSegmentConfirmed
        {
            get
            {
                return _bSegmentConfirmed;
            }
            set
            {
                ReportPropertyChanging("bSegmentConfirmed");
                _bSegmentConfirmed = StructuralObject.SetValidValue(value, "bSegmentConfirmed");
                ReportPropertyChanged("bSegmentConfirmed");
            }
        }
        private global::System.Int32 _iAnzTimeOutPerSegment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 iAnzTimeOutPerSegment
        {
            get
            {
                return _iAnzTimeOutPerSegment;
            }
            set
            {
                ReportPropertyChanging("iAnzTimeOutPerSegment");
                _iAnzTimeOutPerSegment = StructuralObject.SetValidValue(value, "iAnzTimeOutPerSegment");
                ReportPropertyChanged("iAnzTimeOutPerSegment");
            }
        }
        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_CurrentSpielTeamSpieler")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class lc_CurrentSpielTeamSpieler : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new lc_CurrentSpielTeamSpieler object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        /// <param name="dorleRixSpielerId">Initial value of the DORLERIXSpielerId property.</param>
        /// <param name="dorleRixTeamId">Initial value of the DORLERIXTeamId property.</param>
        public static lc_CurrentSpielTeamSpieler Createlc_CurrentSpielTeamSpieler(global::System.Int32 dorleRixSpielId, global::System.Int32 dorleRixSpielerId, global::System.Int32 dorleRixTeamId)
        {
            lc_CurrentSpielTeamSpieler lc_CurrentSpielTeamSpieler = new lc_CurrentSpielTeamSpieler();
            lc_CurrentSpielTeamSpieler.DORLERIXSpielId = dorleRixSpielId;
            lc_CurrentSpielTeamSpieler.DORLERIXSpielerId = dorleRixSpielerId;
            lc_CurrentSpielTeamSpieler.DORLERIXTeamId = dorleRixTeamId;
            return lc_CurrentSpielTeamSpieler;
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
        private global::System.Int32 _DORLERIXSpielerId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXSpielerId
        {
            get
            {
                return _DORLERIXSpielerId;
            }
            set
            {
                if (_DORLERIXSpielerId != value)
                {
                    ReportPropertyChanging("DORLERIXSpielerId");
                    _DORLERIXSpielerId = StructuralObject.SetValidValue(value, "DORLERIXSpielerId");
                    ReportPropertyChanged("DORLERIXSpielerId");
                }
            }
        }
        private global::System.Int32 _DORLERIXTeamId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXTeamId
        {
            get
            {
                return _DORLERIXTeamId;
            }
            set
            {
                if (_DORLERIXTeamId != value)
                {
                    ReportPropertyChanging("DORLERIXTeamId");
                    _DORLERIXTeamId = StructuralObject.SetValidValue(value, "DORLERIXTeamId");
                    ReportPropertyChanged("DORLERIXTeamId");
                }
            }
        }
        private Nullable<global::System.Int32> _sPositionid;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> sPositionid
        {
            get
            {
                return _sPositionid;
            }
            set
            {
                ReportPropertyChanging("sPositionid");
                _sPositionid = StructuralObject.SetValidValue(value, "sPositionid");
                ReportPropertyChanged("sPositionid");
            }
        }
        private Nullable<global::System.Int32> _sDressNr;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> sDressNr
        {
            get
            {
                return _sDressNr;
            }
            set
            {
                ReportPropertyChanging("sDressNr");
                _sDressNr = StructuralObject.SetValidValue(value, "sDressNr");
                ReportPropertyChanged("sDressNr");
            }
        }
        private global::System.String _strName;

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
        private global::System.String _strVorname;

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
        private Nullable<global::System.Boolean> _bVerwarnung;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bVerwarnung
        {
            get
            {
                return _bVerwarnung;
            }
            set
            {
                ReportPropertyChanging("bVerwarnung");
                _bVerwarnung = StructuralObject.SetValidValue(value, "bVerwarnung");
                ReportPropertyChanged("bVerwarnung");
            }
        }
        private Nullable<global::System.Boolean> _bDisqualifikation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bDisqualifikation
        {
            get
            {
                return _bDisqualifikation;
            }
            set
            {
                ReportPropertyChanging("bDisqualifikation");
                _bDisqualifikation = StructuralObject.SetValidValue(value, "bDisqualifikation");
                ReportPropertyChanged("bDisqualifikation");
            }
        }
        private Nullable<global::System.Int32> _Anz2min;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Anz2min
        {
            get
            {
                return _Anz2min;
            }
            set
            {
                ReportPropertyChanging("Anz2min");
                _Anz2min = StructuralObject.SetValidValue(value, "Anz2min");
                ReportPropertyChanged("Anz2min");
            }
        }
        private Nullable<global::System.Int32> _Anz7mTore;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Anz7mTore
        {
            get
            {
                return _Anz7mTore;
            }
            set
            {
                ReportPropertyChanging("Anz7mTore");
                _Anz7mTore = StructuralObject.SetValidValue(value, "Anz7mTore");
                ReportPropertyChanged("Anz7mTore");
            }
        }
        private Nullable<global::System.Int32> _AnzFeldTore;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AnzFeldTore
        {
            get
            {
                return _AnzFeldTore;
            }
            set
            {
                ReportPropertyChanging("AnzFeldTore");
                _AnzFeldTore = StructuralObject.SetValidValue(value, "AnzFeldTore");
                ReportPropertyChanged("AnzFeldTore");
            }
        }
        private Nullable<global::System.Int32> _AnzTF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AnzTF
        {
            get
            {
                return _AnzTF;
            }
            set
            {
                ReportPropertyChanging("AnzTF");
                _AnzTF = StructuralObject.SetValidValue(value, "AnzTF");
                ReportPropertyChanged("AnzTF");
            }
        }
        private Nullable<global::System.Boolean> _bIsTW;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bIsTW
        {
            get
            {
                return _bIsTW;
            }
            set
            {
                ReportPropertyChanging("bIsTW");
                _bIsTW = StructuralObject.SetValidValue(value, "bIsTW");
                ReportPropertyChanged("bIsTW");
            }
        }
        private Nullable<global::System.Int32> _i2minStartTotalElapsed;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> i2minStartTotalElapsed
        {
            get
            {
                return _i2minStartTotalElapsed;
            }
            set
            {
                ReportPropertyChanging("i2minStartTotalElapsed");
                _i2minStartTotalElapsed = StructuralObject.SetValidValue(value, "i2minStartTotalElapsed");
                ReportPropertyChanged("i2minStartTotalElapsed");
            }
        }
        private Nullable<global::System.Int32> _i2minStrafeSeconds;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> i2minStrafeSeconds
        {
            get
            {
                return _i2minStrafeSeconds;
            }
            set
            {
                ReportPropertyChanging("i2minStrafeSeconds");
                _i2minStrafeSeconds = StructuralObject.SetValidValue(value, "i2minStrafeSeconds");
                ReportPropertyChanged("i2minStrafeSeconds");
            }
        }
        private Nullable<global::System.Int32> _PositionId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PositionId
        {
            get
            {
                return _PositionId;
            }
            set
            {
                ReportPropertyChanging("PositionId");
                _PositionId = StructuralObject.SetValidValue(value, "PositionId");
                ReportPropertyChanged("PositionId");
            }
        }
        private Nullable<global::System.DateTime> _GeburtGruendung;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GeburtGruendung
        {
            get
            {
                return _GeburtGruendung;
            }
            set
            {
                ReportPropertyChanging("GeburtGruendung");
                _GeburtGruendung = StructuralObject.SetValidValue(value, "GeburtGruendung");
                ReportPropertyChanged("GeburtGruendung");
            }
        }
        private global::System.String _WurfHand;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WurfHand
        {
            get
            {
                return _WurfHand;
            }
            set
            {
                ReportPropertyChanging("WurfHand");
                _WurfHand = StructuralObject.SetValidValue(value, true, "WurfHand");
                ReportPropertyChanged("WurfHand");
            }
        }
        private Nullable<global::System.Int32> _DORLERIXLizenzNr;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DORLERIXLizenzNr
        {
            get
            {
                return _DORLERIXLizenzNr;
            }
            set
            {
                ReportPropertyChanging("DORLERIXLizenzNr");
                _DORLERIXLizenzNr = StructuralObject.SetValidValue(value, "DORLERIXLizenzNr");
                ReportPropertyChanged("DORLERIXLizenzNr");
            }
        }
        private Nullable<global::System.Int32> _DORLERIXPersonId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DORLERIXPersonId
        {
            get
            {
                return _DORLERIXPersonId;
            }
            set
            {
                ReportPropertyChanging("DORLERIXPersonId");
                _DORLERIXPersonId = StructuralObject.SetValidValue(value, "DORLERIXPersonId");
                ReportPropertyChanged("DORLERIXPersonId");
            }
        }
        private Nullable<global::System.Boolean> _bTopScorer;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bTopScorer
        {
            get
            {
                return _bTopScorer;
            }
            set
            {
                ReportPropertyChanging("bTopScorer");
                _bTopScorer = StructuralObject.SetValidValue(value, "bTopScorer");
                ReportPropertyChanged("bTopScorer");
            }
        }
        private Nullable<global::System.Boolean> _bGastSpieler;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bGastSpieler
        {
            get
            {
                return _bGastSpieler;
            }
            set
            {
                ReportPropertyChanging("bGastSpieler");
                _bGastSpieler = StructuralObject.SetValidValue(value, "bGastSpieler");
                ReportPropertyChanged("bGastSpieler");
            }
        }
        private Nullable<global::System.Boolean> _bIsTWDefault;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bIsTWDefault
        {
            get
            {
                return _bIsTWDefault;
            }
            set
            {
                ReportPropertyChanging("bIsTWDefault");
                _bIsTWDefault = StructuralObject.SetValidValue(value, "bIsTWDefault");
                ReportPropertyChanged("bIsTWDefault");
            }
        }
        #endregion

    }

    #endregion

    
}
