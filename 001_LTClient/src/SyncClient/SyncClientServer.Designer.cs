#pragma warning disable 1591

namespace LT.Client.SyncClient
{
    
    /// <summary>
    /// There are no comments for Model.lc_UpdateServerActionLog in the schema.
    /// </summary>
    /// <KeyProperties>
    /// EntryId, DORLERIXSpielId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_UpdateServerActionLog")]
    public partial class lc_UpdateServerActionLog : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new lc_UpdateServerActionLog object.
        /// </summary>
        /// <param name="entryId">Initial value of the EntryId property.</param>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        public static lc_UpdateServerActionLog Createlc_UpdateServerActionLog(global::System.Int64 entryId, global::System.Int32 dorleRixSpielId)
        {
            lc_UpdateServerActionLog lc_UpdateServerActionLog = new lc_UpdateServerActionLog();
            lc_UpdateServerActionLog.EntryId = entryId;
            lc_UpdateServerActionLog.DORLERIXSpielId = dorleRixSpielId;
            return lc_UpdateServerActionLog;
        }

        /// <summary>
        /// There are no comments for Property EntryId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 EntryId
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
        private global::System.Int64 _EntryId;

        /// <summary>
        /// There are no comments for Property DORLERIXSpielId in the schema.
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
        /// There are no comments for Property bRemove in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bRemove
        {
            get
            {
                return this._bRemove;
            }
            set
            {
                this.ReportPropertyChanging("bRemove");
                this._bRemove = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bRemove");
                this.ReportPropertyChanged("bRemove");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bRemove;

        /// <summary>
        /// There are no comments for Property bReloadTW in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bReloadTW
        {
            get
            {
                return this._bReloadTW;
            }
            set
            {
                this.ReportPropertyChanging("bReloadTW");
                this._bReloadTW = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bReloadTW");
                this.ReportPropertyChanged("bReloadTW");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bReloadTW;

        /// <summary>
        /// There are no comments for Property bReloadSpieler in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bReloadSpieler
        {
            get
            {
                return this._bReloadSpieler;
            }
            set
            {
                this.ReportPropertyChanging("bReloadSpieler");
                this._bReloadSpieler = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bReloadSpieler");
                this.ReportPropertyChanged("bReloadSpieler");
            }
        }
        private global::System.Nullable<global::System.Boolean> _bReloadSpieler;

    }

    /// <summary>
    /// There are no comments for Model.tblActionLogImage in the schema.
    /// </summary>
    /// <KeyProperties>
    /// lcActionId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblActionLogImage")]
    public partial class tblActionLogImage : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new tblActionLogImage object.
        /// </summary>
        /// <param name="lcActionId">Initial value of the lcActionId property.</param>
        public static tblActionLogImage CreatetblActionLogImage(global::System.String lcActionId)
        {
            tblActionLogImage tblActionLogImage = new tblActionLogImage();
            tblActionLogImage.lcActionId = lcActionId;
            return tblActionLogImage;
        }

        /// <summary>
        /// There are no comments for Property lcActionId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String lcActionId
        {
            get
            {
                return this._lcActionId;
            }
            set
            {
                if (this._lcActionId != value)
                {
                    this.ReportPropertyChanging("lcActionId");
                    this._lcActionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "lcActionId");
                    this.ReportPropertyChanged("lcActionId");
                }
            }
        }
        private global::System.String _lcActionId;

        /// <summary>
        /// There are no comments for Property Bild in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Bild
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._Bild);
            }
            set
            {
                this.ReportPropertyChanging("Bild");
                this._Bild = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Bild");
                this.ReportPropertyChanged("Bild");
            }
        }
        private global::System.Byte[] _Bild;

        /// <summary>
        /// There are no comments for Property C__sysChangeTxBsn in the schema.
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
        /// There are no comments for Property C__sysInsertTxBsn in the schema.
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
        /// There are no comments for Property C__sysTrackingContext in the schema.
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
    /// There are no comments for Model.tblActionLogText in the schema.
    /// </summary>
    /// <KeyProperties>
    /// lcActionId, LanId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblActionLogText")]
    public partial class tblActionLogText : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new tblActionLogText object.
        /// </summary>
        /// <param name="lcActionId">Initial value of the lcActionId property.</param>
        /// <param name="lanId">Initial value of the LanId property.</param>
        public static tblActionLogText CreatetblActionLogText(global::System.String lcActionId, global::System.Int32 lanId)
        {
            tblActionLogText tblActionLogText = new tblActionLogText();
            tblActionLogText.lcActionId = lcActionId;
            tblActionLogText.LanId = lanId;
            return tblActionLogText;
        }

        /// <summary>
        /// There are no comments for Property lcActionId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String lcActionId
        {
            get
            {
                return this._lcActionId;
            }
            set
            {
                if (this._lcActionId != value)
                {
                    this.ReportPropertyChanging("lcActionId");
                    this._lcActionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "lcActionId");
                    this.ReportPropertyChanged("lcActionId");
                }
            }
        }
        private global::System.String _lcActionId;

        /// <summary>
        /// There are no comments for Property LanId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LanId
        {
            get
            {
                return this._LanId;
            }
            set
            {
                if (this._LanId != value)
                {
                    this.ReportPropertyChanging("LanId");
                    this._LanId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LanId");
                    this.ReportPropertyChanged("LanId");
                }
            }
        }
        private global::System.Int32 _LanId;

        /// <summary>
        /// There are no comments for Property TextKurz in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TextKurz
        {
            get
            {
                return this._TextKurz;
            }
            set
            {
                this.ReportPropertyChanging("TextKurz");
                this._TextKurz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TextKurz");
                this.ReportPropertyChanged("TextKurz");
            }
        }
        private global::System.String _TextKurz;

        /// <summary>
        /// There are no comments for Property TextLang in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TextLang
        {
            get
            {
                return this._TextLang;
            }
            set
            {
                this.ReportPropertyChanging("TextLang");
                this._TextLang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TextLang");
                this.ReportPropertyChanged("TextLang");
            }
        }
        private global::System.String _TextLang;

        /// <summary>
        /// There are no comments for Property TextLiveTicker in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TextLiveTicker
        {
            get
            {
                return this._TextLiveTicker;
            }
            set
            {
                this.ReportPropertyChanging("TextLiveTicker");
                this._TextLiveTicker = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TextLiveTicker");
                this.ReportPropertyChanged("TextLiveTicker");
            }
        }
        private global::System.String _TextLiveTicker;

        /// <summary>
        /// There are no comments for Property C__sysChangeTxBsn in the schema.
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
        /// There are no comments for Property C__sysInsertTxBsn in the schema.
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
        /// There are no comments for Property C__sysTrackingContext in the schema.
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
    /// There are no comments for Model.tblEinsatzFunktionaer in the schema.
    /// </summary>
    /// <KeyProperties>
    /// DORLERIXSpielId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblEinsatzFunktionaer")]
    public partial class tblEinsatzFunktionaer : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new tblEinsatzFunktionaer object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        /// <param name="bManuell">Initial value of the bManuell property.</param>
        public static tblEinsatzFunktionaer CreatetblEinsatzFunktionaer(global::System.Int32 dorleRixSpielId, global::System.Boolean bManuell)
        {
            tblEinsatzFunktionaer tblEinsatzFunktionaer = new tblEinsatzFunktionaer();
            tblEinsatzFunktionaer.DORLERIXSpielId = dorleRixSpielId;
            tblEinsatzFunktionaer.bManuell = bManuell;
            return tblEinsatzFunktionaer;
        }

        /// <summary>
        /// There are no comments for Property DORLERIXSpielId in the schema.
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
        /// There are no comments for Property SR1Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SR1Id
        {
            get
            {
                return this._SR1Id;
            }
            set
            {
                this.ReportPropertyChanging("SR1Id");
                this._SR1Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SR1Id");
                this.ReportPropertyChanged("SR1Id");
            }
        }
        private global::System.Nullable<global::System.Int32> _SR1Id;

        /// <summary>
        /// There are no comments for Property SR2Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SR2Id
        {
            get
            {
                return this._SR2Id;
            }
            set
            {
                this.ReportPropertyChanging("SR2Id");
                this._SR2Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SR2Id");
                this.ReportPropertyChanged("SR2Id");
            }
        }
        private global::System.Nullable<global::System.Int32> _SR2Id;

        /// <summary>
        /// There are no comments for Property Insp1Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Insp1Id
        {
            get
            {
                return this._Insp1Id;
            }
            set
            {
                this.ReportPropertyChanging("Insp1Id");
                this._Insp1Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Insp1Id");
                this.ReportPropertyChanged("Insp1Id");
            }
        }
        private global::System.Nullable<global::System.Int32> _Insp1Id;

        /// <summary>
        /// There are no comments for Property Insp2Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Insp2Id
        {
            get
            {
                return this._Insp2Id;
            }
            set
            {
                this.ReportPropertyChanging("Insp2Id");
                this._Insp2Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Insp2Id");
                this.ReportPropertyChanged("Insp2Id");
            }
        }
        private global::System.Nullable<global::System.Int32> _Insp2Id;

        /// <summary>
        /// There are no comments for Property Del1Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Del1Id
        {
            get
            {
                return this._Del1Id;
            }
            set
            {
                this.ReportPropertyChanging("Del1Id");
                this._Del1Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Del1Id");
                this.ReportPropertyChanged("Del1Id");
            }
        }
        private global::System.Nullable<global::System.Int32> _Del1Id;

        /// <summary>
        /// There are no comments for Property Del2Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Del2Id
        {
            get
            {
                return this._Del2Id;
            }
            set
            {
                this.ReportPropertyChanging("Del2Id");
                this._Del2Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Del2Id");
                this.ReportPropertyChanged("Del2Id");
            }
        }
        private global::System.Nullable<global::System.Int32> _Del2Id;

        /// <summary>
        /// There are no comments for Property ZN1Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ZN1Id
        {
            get
            {
                return this._ZN1Id;
            }
            set
            {
                this.ReportPropertyChanging("ZN1Id");
                this._ZN1Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ZN1Id");
                this.ReportPropertyChanged("ZN1Id");
            }
        }
        private global::System.Nullable<global::System.Int32> _ZN1Id;

        /// <summary>
        /// There are no comments for Property ZN2Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ZN2Id
        {
            get
            {
                return this._ZN2Id;
            }
            set
            {
                this.ReportPropertyChanging("ZN2Id");
                this._ZN2Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ZN2Id");
                this.ReportPropertyChanged("ZN2Id");
            }
        }
        private global::System.Nullable<global::System.Int32> _ZN2Id;

        /// <summary>
        /// There are no comments for Property C__sysChangeTxBsn in the schema.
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
        /// There are no comments for Property C__sysInsertTxBsn in the schema.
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
        /// There are no comments for Property C__sysTrackingContext in the schema.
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
        /// There are no comments for Property bManuell in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean bManuell
        {
            get
            {
                return this._bManuell;
            }
            set
            {
                this.ReportPropertyChanging("bManuell");
                this._bManuell = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bManuell");
                this.ReportPropertyChanged("bManuell");
            }
        }
        private global::System.Boolean _bManuell;
    }

    /// <summary>
    /// There are no comments for Model.tblFarbe in the schema.
    /// </summary>
    /// <KeyProperties>
    /// sFarbeId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblFarbe")]
    public partial class tblFarbe : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new tblFarbe object.
        /// </summary>
        /// <param name="sFarbeId">Initial value of the sFarbeId property.</param>
        public static tblFarbe CreatetblFarbe(global::System.Int16 sFarbeId)
        {
            tblFarbe tblFarbe = new tblFarbe();
            tblFarbe.sFarbeId = sFarbeId;
            return tblFarbe;
        }

        /// <summary>
        /// There are no comments for Property sFarbeId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 sFarbeId
        {
            get
            {
                return this._sFarbeId;
            }
            set
            {
                if (this._sFarbeId != value)
                {
                    this.ReportPropertyChanging("sFarbeId");
                    this._sFarbeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sFarbeId");
                    this.ReportPropertyChanged("sFarbeId");
                }
            }
        }
        private global::System.Int16 _sFarbeId;

        /// <summary>
        /// There are no comments for Property strPictureLink in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strPictureLink
        {
            get
            {
                return this._strPictureLink;
            }
            set
            {
                this.ReportPropertyChanging("strPictureLink");
                this._strPictureLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strPictureLink");
                this.ReportPropertyChanged("strPictureLink");
            }
        }
        private global::System.String _strPictureLink;

        /// <summary>
        /// There are no comments for Property strFarbe_de in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strFarbe_de
        {
            get
            {
                return this._strFarbe_de;
            }
            set
            {
                this.ReportPropertyChanging("strFarbe_de");
                this._strFarbe_de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strFarbe_de");
                this.ReportPropertyChanged("strFarbe_de");
            }
        }
        private global::System.String _strFarbe_de;

        /// <summary>
        /// There are no comments for Property strFarbe_fr in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String strFarbe_fr
        {
            get
            {
                return this._strFarbe_fr;
            }
            set
            {
                this.ReportPropertyChanging("strFarbe_fr");
                this._strFarbe_fr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strFarbe_fr");
                this.ReportPropertyChanged("strFarbe_fr");
            }
        }
        private global::System.String _strFarbe_fr;

        /// <summary>
        /// There are no comments for Property C__sysChangeTxBsn in the schema.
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
        /// There are no comments for Property C__sysInsertTxBsn in the schema.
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
        /// There are no comments for Property C__sysTrackingContext in the schema.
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
}
