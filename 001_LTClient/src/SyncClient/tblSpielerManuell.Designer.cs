namespace LT.Client.SyncClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable, global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblSpielerManuell")]
    public class tblSpielerManuell : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblSpielerManuell object.
        /// </summary>
        /// <param name="manuellSpielerId">Initial value of the ManuellSpielerId property.</param>
        public static tblSpielerManuell CreatetblSpielerManuell(global::System.Int32 manuellSpielerId)
        {
            tblSpielerManuell tblSpielerManuell = new tblSpielerManuell();
            tblSpielerManuell.ManuellSpielerId = manuellSpielerId;
            return tblSpielerManuell;
        }

        #endregion

        private int _ManuellSpielerId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ManuellSpielerId
        {
            get
            {
                return _ManuellSpielerId;
            }
            set
            {
                if (_ManuellSpielerId != value)
                {
                    this.ReportPropertyChanging("ManuellSpielerId");
                    _ManuellSpielerId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ManuellSpielerId");
                    this.ReportPropertyChanged("ManuellSpielerId");
                }
            }
        }
    
        private string _strName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strName
        {
            get
            {
                return _strName;
            }
            set
            {
                this.ReportPropertyChanging("strName");
                _strName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strName");
                this.ReportPropertyChanged("strName");
            }
        }
    
        private string _strVorname;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strVorname
        {
            get
            {
                return _strVorname;
            }
            set
            {
                this.ReportPropertyChanging("strVorname");
                _strVorname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strVorname");
                this.ReportPropertyChanged("strVorname");
            }
        }
    
        private global::System.Nullable<global::System.DateTime> _sdtGeburtGruendung;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> sdtGeburtGruendung
        {
            get
            {
                return _sdtGeburtGruendung;
            }
            set
            {
                this.ReportPropertyChanging("sdtGeburtGruendung");
                _sdtGeburtGruendung = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sdtGeburtGruendung");
                this.ReportPropertyChanged("sdtGeburtGruendung");
            }
        }
    
        private string _strWurfhand_de;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strWurfhand_de
        {
            get
            {
                return _strWurfhand_de;
            }
            set
            {
                this.ReportPropertyChanging("strWurfhand_de");
                _strWurfhand_de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strWurfhand_de");
                this.ReportPropertyChanged("strWurfhand_de");
            }
        }
    
        private string _strWurfhand_fr;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strWurfhand_fr
        {
            get
            {
                return _strWurfhand_fr;
            }
            set
            {
                this.ReportPropertyChanging("strWurfhand_fr");
                _strWurfhand_fr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strWurfhand_fr");
                this.ReportPropertyChanged("strWurfhand_fr");
            }
        }
    
        private global::System.Nullable<long> _C__sysChangeTxBsn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> C__sysChangeTxBsn
        {
            get
            {
                return _C__sysChangeTxBsn;
            }
            set
            {
                this.ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                this.ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
    
        private global::System.Nullable<long> _C__sysInsertTxBsn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> C__sysInsertTxBsn
        {
            get
            {
                return _C__sysInsertTxBsn;
            }
            set
            {
                this.ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                this.ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
    
        private global::System.Nullable<global::System.Guid> _C__sysTrackingContext;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return _C__sysTrackingContext;
            }
            set
            {
                this.ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                this.ReportPropertyChanged("C__sysTrackingContext");
            }
        }
    }
}
