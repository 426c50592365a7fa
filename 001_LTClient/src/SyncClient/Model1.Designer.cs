namespace LT.Client.SyncClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblPosition")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tblPosition : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new tblPosition object.
        /// </summary>
        /// <param name="positionId">Initial value of the PositionId property.</param>
        public static tblPosition CreatetblPosition(global::System.Int32 positionId)
        {
            tblPosition tblPosition = new tblPosition();
            tblPosition.PositionId = positionId;
            return tblPosition;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PositionId
        {
            get
            {
                return this._PositionId;
            }
            set
            {
                if (this._PositionId != value)
                {
                    this.ReportPropertyChanging("PositionId");
                    this._PositionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PositionId");
                    this.ReportPropertyChanged("PositionId");
                }
            }
        }
        private global::System.Int32 _PositionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Position_de
        {
            get
            {
                return this._Position_de;
            }
            set
            {
                this.ReportPropertyChanging("Position_de");
                this._Position_de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Position_de");
                this.ReportPropertyChanged("Position_de");
            }
        }
        private global::System.String _Position_de;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Text_de
        {
            get
            {
                return this._Text_de;
            }
            set
            {
                this.ReportPropertyChanging("Text_de");
                this._Text_de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Text_de");
                this.ReportPropertyChanged("Text_de");
            }
        }
        private global::System.String _Text_de;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Position_fr
        {
            get
            {
                return this._Position_fr;
            }
            set
            {
                this.ReportPropertyChanging("Position_fr");
                this._Position_fr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Position_fr");
                this.ReportPropertyChanged("Position_fr");
            }
        }
        private global::System.String _Position_fr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Text_fr
        {
            get
            {
                return this._Text_fr;
            }
            set
            {
                this.ReportPropertyChanging("Text_fr");
                this._Text_fr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Text_fr");
                this.ReportPropertyChanged("Text_fr");
            }
        }
        private global::System.String _Text_fr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysChangeTxBsn
        {
            get
            {
                return this._C__sysChangeTxBsn;
            }
            set
            {
                this.ReportPropertyChanging("C__sysChangeTxBsn");
                this._C__sysChangeTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                this.ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
        private global::System.Nullable<global::System.Int64> _C__sysChangeTxBsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysInsertTxBsn
        {
            get
            {
                return this._C__sysInsertTxBsn;
            }
            set
            {
                this.ReportPropertyChanging("C__sysInsertTxBsn");
                this._C__sysInsertTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                this.ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
        private global::System.Nullable<global::System.Int64> _C__sysInsertTxBsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return this._C__sysTrackingContext;
            }
            set
            {
                this.ReportPropertyChanging("C__sysTrackingContext");
                this._C__sysTrackingContext = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                this.ReportPropertyChanged("C__sysTrackingContext");
            }
        }
        private global::System.Nullable<global::System.Guid> _C__sysTrackingContext;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblSpiel")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tblSpiel : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new tblSpiel object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        public static tblSpiel CreatetblSpiel(global::System.Int32 dorleRixSpielId)
        {
            tblSpiel tblSpiel = new tblSpiel();
            tblSpiel.DORLERIXSpielId = dorleRixSpielId;
            return tblSpiel;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DORLERIXSpielId
        {
            get
            {
                return this._DORLERIXSpielId;
            }
            set
            {
                if (this._DORLERIXSpielId != value)
                {
                    this.ReportPropertyChanging("DORLERIXSpielId");
                    this._DORLERIXSpielId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DORLERIXSpielId");
                    this.ReportPropertyChanged("DORLERIXSpielId");
                }
            }
        }
        private global::System.Int32 _DORLERIXSpielId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Spielnummer
        {
            get
            {
                return this._Spielnummer;
            }
            set
            {
                this.ReportPropertyChanging("Spielnummer");
                this._Spielnummer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Spielnummer");
                this.ReportPropertyChanged("Spielnummer");
            }
        }
        private global::System.Nullable<global::System.Int32> _Spielnummer;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sSaisonId
        {
            get
            {
                return this._sSaisonId;
            }
            set
            {
                this.ReportPropertyChanging("sSaisonId");
                this._sSaisonId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sSaisonId");
                this.ReportPropertyChanged("sSaisonId");
            }
        }
        private global::System.Nullable<global::System.Int16> _sSaisonId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> sdtSpieldatumzeit
        {
            get
            {
                return this._sdtSpieldatumzeit;
            }
            set
            {
                this.ReportPropertyChanging("sdtSpieldatumzeit");
                this._sdtSpieldatumzeit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sdtSpieldatumzeit");
                this.ReportPropertyChanged("sdtSpieldatumzeit");
            }
        }
        private global::System.Nullable<global::System.DateTime> _sdtSpieldatumzeit;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sSpieltypId
        {
            get
            {
                return this._sSpieltypId;
            }
            set
            {
                this.ReportPropertyChanging("sSpieltypId");
                this._sSpieltypId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sSpieltypId");
                this.ReportPropertyChanged("sSpieltypId");
            }
        }
        private global::System.Nullable<global::System.Int16> _sSpieltypId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sSpielstatusId
        {
            get
            {
                return this._sSpielstatusId;
            }
            set
            {
                this.ReportPropertyChanging("sSpielstatusId");
                this._sSpielstatusId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sSpielstatusId");
                this.ReportPropertyChanged("sSpielstatusId");
            }
        }
        private global::System.Nullable<global::System.Int16> _sSpielstatusId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strSpieltyp_de
        {
            get
            {
                return this._strSpieltyp_de;
            }
            set
            {
                this.ReportPropertyChanging("strSpieltyp_de");
                this._strSpieltyp_de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strSpieltyp_de");
                this.ReportPropertyChanged("strSpieltyp_de");
            }
        }
        private global::System.String _strSpieltyp_de;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strSpieltyp_fr
        {
            get
            {
                return this._strSpieltyp_fr;
            }
            set
            {
                this.ReportPropertyChanging("strSpieltyp_fr");
                this._strSpieltyp_fr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strSpieltyp_fr");
                this.ReportPropertyChanged("strSpieltyp_fr");
            }
        }
        private global::System.String _strSpieltyp_fr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> lTeamA
        {
            get
            {
                return this._lTeamA;
            }
            set
            {
                this.ReportPropertyChanging("lTeamA");
                this._lTeamA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "lTeamA");
                this.ReportPropertyChanged("lTeamA");
            }
        }
        private global::System.Nullable<global::System.Int32> _lTeamA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> lTeamB
        {
            get
            {
                return this._lTeamB;
            }
            set
            {
                this.ReportPropertyChanging("lTeamB");
                this._lTeamB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "lTeamB");
                this.ReportPropertyChanged("lTeamB");
            }
        }
        private global::System.Nullable<global::System.Int32> _lTeamB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sGruppeRundeId
        {
            get
            {
                return this._sGruppeRundeId;
            }
            set
            {
                this.ReportPropertyChanging("sGruppeRundeId");
                this._sGruppeRundeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sGruppeRundeId");
                this.ReportPropertyChanged("sGruppeRundeId");
            }
        }
        private global::System.Nullable<global::System.Int32> _sGruppeRundeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sLigaCupId
        {
            get
            {
                return this._sLigaCupId;
            }
            set
            {
                this.ReportPropertyChanging("sLigaCupId");
                this._sLigaCupId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sLigaCupId");
                this.ReportPropertyChanged("sLigaCupId");
            }
        }
        private global::System.Nullable<global::System.Int32> _sLigaCupId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sRundeNr
        {
            get
            {
                return this._sRundeNr;
            }
            set
            {
                this.ReportPropertyChanging("sRundeNr");
                this._sRundeNr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sRundeNr");
                this.ReportPropertyChanged("sRundeNr");
            }
        }
        private global::System.Nullable<global::System.Int16> _sRundeNr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> lSportanlageId
        {
            get
            {
                return this._lSportanlageId;
            }
            set
            {
                this.ReportPropertyChanging("lSportanlageId");
                this._lSportanlageId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "lSportanlageId");
                this.ReportPropertyChanged("lSportanlageId");
            }
        }
        private global::System.Nullable<global::System.Int32> _lSportanlageId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strSportanlage
        {
            get
            {
                return this._strSportanlage;
            }
            set
            {
                this.ReportPropertyChanging("strSportanlage");
                this._strSportanlage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strSportanlage");
                this.ReportPropertyChanged("strSportanlage");
            }
        }
        private global::System.String _strSportanlage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> lOrganisationsId
        {
            get
            {
                return this._lOrganisationsId;
            }
            set
            {
                this.ReportPropertyChanging("lOrganisationsId");
                this._lOrganisationsId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "lOrganisationsId");
                this.ReportPropertyChanged("lOrganisationsId");
            }
        }
        private global::System.Nullable<global::System.Int32> _lOrganisationsId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sToreAHZ
        {
            get
            {
                return this._sToreAHZ;
            }
            set
            {
                this.ReportPropertyChanging("sToreAHZ");
                this._sToreAHZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sToreAHZ");
                this.ReportPropertyChanged("sToreAHZ");
            }
        }
        private global::System.Nullable<global::System.Int32> _sToreAHZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sToreBHZ
        {
            get
            {
                return this._sToreBHZ;
            }
            set
            {
                this.ReportPropertyChanging("sToreBHZ");
                this._sToreBHZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sToreBHZ");
                this.ReportPropertyChanged("sToreBHZ");
            }
        }
        private global::System.Nullable<global::System.Int32> _sToreBHZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sToreASchluss
        {
            get
            {
                return this._sToreASchluss;
            }
            set
            {
                this.ReportPropertyChanging("sToreASchluss");
                this._sToreASchluss = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sToreASchluss");
                this.ReportPropertyChanged("sToreASchluss");
            }
        }
        private global::System.Nullable<global::System.Int32> _sToreASchluss;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sToreBSchluss
        {
            get
            {
                return this._sToreBSchluss;
            }
            set
            {
                this.ReportPropertyChanging("sToreBSchluss");
                this._sToreBSchluss = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sToreBSchluss");
                this.ReportPropertyChanged("sToreBSchluss");
            }
        }
        private global::System.Nullable<global::System.Int32> _sToreBSchluss;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysChangeTxBsn
        {
            get
            {
                return this._C__sysChangeTxBsn;
            }
            set
            {
                this.ReportPropertyChanging("C__sysChangeTxBsn");
                this._C__sysChangeTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                this.ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
        private global::System.Nullable<global::System.Int64> _C__sysChangeTxBsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysInsertTxBsn
        {
            get
            {
                return this._C__sysInsertTxBsn;
            }
            set
            {
                this.ReportPropertyChanging("C__sysInsertTxBsn");
                this._C__sysInsertTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                this.ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
        private global::System.Nullable<global::System.Int64> _C__sysInsertTxBsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return this._C__sysTrackingContext;
            }
            set
            {
                this.ReportPropertyChanging("C__sysTrackingContext");
                this._C__sysTrackingContext = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                this.ReportPropertyChanged("C__sysTrackingContext");
            }
        }
        private global::System.Nullable<global::System.Guid> _C__sysTrackingContext;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strSportanlageOrt
        {
            get
            {
                return this._strSportanlageOrt;
            }
            set
            {
                this.ReportPropertyChanging("strSportanlageOrt");
                this._strSportanlageOrt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strSportanlageOrt");
                this.ReportPropertyChanged("strSportanlageOrt");
            }
        }
        private global::System.String _strSportanlageOrt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> lSportanlageMaxCap
        {
            get
            {
                return this._lSportanlageMaxCap;
            }
            set
            {
                this.ReportPropertyChanging("lSportanlageMaxCap");
                this._lSportanlageMaxCap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "lSportanlageMaxCap");
                this.ReportPropertyChanged("lSportanlageMaxCap");
            }
        }
        private global::System.Nullable<global::System.Int32> _lSportanlageMaxCap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bAllowGastspieler
        {
            get
            {
                return this._bAllowGastspieler;
            }
            set
            {
                this.ReportPropertyChanging("bAllowGastspieler");
                this._bAllowGastspieler = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bAllowGastspieler");
                this.ReportPropertyChanged("bAllowGastspieler");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bAllowGastspieler;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bAllowLivetickerLight
        {
            get
            {
                return this._bAllowLivetickerLight;
            }
            set
            {
                this.ReportPropertyChanging("bAllowLivetickerLight");
                this._bAllowLivetickerLight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bAllowLivetickerLight");
                this.ReportPropertyChanged("bAllowLivetickerLight");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bAllowLivetickerLight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bAllowTopScorer
        {
            get
            {
                return this._bAllowTopScorer;
            }
            set
            {
                this.ReportPropertyChanging("bAllowTopScorer");
                this._bAllowTopScorer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bAllowTopScorer");
                this.ReportPropertyChanged("bAllowTopScorer");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bAllowTopScorer;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bAllowEmptyGoal
        {
            get
            {
                return this._bAllowEmptyGoal;
            }
            set
            {
                this.ReportPropertyChanging("bAllowEmptyGoal");
                this._bAllowEmptyGoal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bAllowEmptyGoal");
                this.ReportPropertyChanged("bAllowEmptyGoal");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bAllowEmptyGoal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bAllowMTO
        {
            get
            {
                return this._bAllowMTO;
            }
            set
            {
                this.ReportPropertyChanging("bAllowMTO");
                this._bAllowMTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bAllowMTO");
                this.ReportPropertyChanged("bAllowMTO");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bAllowMTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bSHVLSDefaultChecked
        {
            get
            {
                return this._bSHVLSDefaultChecked;
            }
            set
            {
                this.ReportPropertyChanging("bSHVLSDefaultChecked");
                this._bSHVLSDefaultChecked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bSHVLSDefaultChecked");
                this.ReportPropertyChanged("bSHVLSDefaultChecked");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bSHVLSDefaultChecked;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblSpieler")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tblSpieler : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new tblSpieler object.
        /// </summary>
        /// <param name="dorleRixPersonId">Initial value of the DORLERIXPersonId property.</param>
        /// <param name="dorleRixSpielerId">Initial value of the DORLERIXSpielerId property.</param>
        public static tblSpieler CreatetblSpieler(global::System.Int32 dorleRixPersonId, global::System.Int32 dorleRixSpielerId)
        {
            tblSpieler tblSpieler = new tblSpieler();
            tblSpieler.DORLERIXPersonId = dorleRixPersonId;
            tblSpieler.DORLERIXSpielerId = dorleRixSpielerId;
            return tblSpieler;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DORLERIXPersonId
        {
            get
            {
                return this._DORLERIXPersonId;
            }
            set
            {
                if (this._DORLERIXPersonId != value)
                {
                    this.ReportPropertyChanging("DORLERIXPersonId");
                    this._DORLERIXPersonId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DORLERIXPersonId");
                    this.ReportPropertyChanged("DORLERIXPersonId");
                }
            }
        }
        private global::System.Int32 _DORLERIXPersonId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DORLERIXSpielerId
        {
            get
            {
                return this._DORLERIXSpielerId;
            }
            set
            {
                if (this._DORLERIXSpielerId != value)
                {
                    this.ReportPropertyChanging("DORLERIXSpielerId");
                    this._DORLERIXSpielerId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DORLERIXSpielerId");
                    this.ReportPropertyChanged("DORLERIXSpielerId");
                }
            }
        }
        private global::System.Int32 _DORLERIXSpielerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DORLERIXLizenzNr
        {
            get
            {
                return this._DORLERIXLizenzNr;
            }
            set
            {
                this.ReportPropertyChanging("DORLERIXLizenzNr");
                this._DORLERIXLizenzNr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DORLERIXLizenzNr");
                this.ReportPropertyChanged("DORLERIXLizenzNr");
            }
        }
        private global::System.Nullable<global::System.Int32> _DORLERIXLizenzNr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strName
        {
            get
            {
                return this._strName;
            }
            set
            {
                this.ReportPropertyChanging("strName");
                this._strName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strName");
                this.ReportPropertyChanged("strName");
            }
        }
        private global::System.String _strName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strVorname
        {
            get
            {
                return this._strVorname;
            }
            set
            {
                this.ReportPropertyChanging("strVorname");
                this._strVorname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strVorname");
                this.ReportPropertyChanged("strVorname");
            }
        }
        private global::System.String _strVorname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> sdtGeburtGruendung
        {
            get
            {
                return this._sdtGeburtGruendung;
            }
            set
            {
                this.ReportPropertyChanging("sdtGeburtGruendung");
                this._sdtGeburtGruendung = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sdtGeburtGruendung");
                this.ReportPropertyChanged("sdtGeburtGruendung");
            }
        }
        private global::System.Nullable<global::System.DateTime> _sdtGeburtGruendung;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strWurfhand_de
        {
            get
            {
                return this._strWurfhand_de;
            }
            set
            {
                this.ReportPropertyChanging("strWurfhand_de");
                this._strWurfhand_de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strWurfhand_de");
                this.ReportPropertyChanged("strWurfhand_de");
            }
        }
        private global::System.String _strWurfhand_de;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strWurfhand_fr
        {
            get
            {
                return this._strWurfhand_fr;
            }
            set
            {
                this.ReportPropertyChanging("strWurfhand_fr");
                this._strWurfhand_fr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strWurfhand_fr");
                this.ReportPropertyChanged("strWurfhand_fr");
            }
        }
        private global::System.String _strWurfhand_fr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysChangeTxBsn
        {
            get
            {
                return this._C__sysChangeTxBsn;
            }
            set
            {
                this.ReportPropertyChanging("C__sysChangeTxBsn");
                this._C__sysChangeTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                this.ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
        private global::System.Nullable<global::System.Int64> _C__sysChangeTxBsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysInsertTxBsn
        {
            get
            {
                return this._C__sysInsertTxBsn;
            }
            set
            {
                this.ReportPropertyChanging("C__sysInsertTxBsn");
                this._C__sysInsertTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                this.ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
        private global::System.Nullable<global::System.Int64> _C__sysInsertTxBsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return this._C__sysTrackingContext;
            }
            set
            {
                this.ReportPropertyChanging("C__sysTrackingContext");
                this._C__sysTrackingContext = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                this.ReportPropertyChanged("C__sysTrackingContext");
            }
        }
        private global::System.Nullable<global::System.Guid> _C__sysTrackingContext;
    }

    #endregion

    
}
