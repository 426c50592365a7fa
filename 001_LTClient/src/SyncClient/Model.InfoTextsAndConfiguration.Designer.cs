using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LT.Client.SyncClient
{
    [EdmEntityType(NamespaceName = "Model", Name = "tblSpielInfoText")]
    [Serializable()]
    [DataContract(IsReference = true)]
    public partial class tblSpielInfoText : EntityObject
    {
        public static tblSpielInfoText CreatetblSpielInfoText(int infoId)
        {
            tblSpielInfoText tblSpielInfoText = new tblSpielInfoText
            {
                InfoId = infoId
            };
            return tblSpielInfoText;
        }

        #region Primitive Properties

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int InfoId
        {
            get { return _InfoId; }
            set
            {
                if (_InfoId != value)
                {
                    OnInfoIdChanging(value);
                    ReportPropertyChanging("InfoId");
                    _InfoId = StructuralObject.SetValidValue(value, "InfoId");
                    ReportPropertyChanged("InfoId");
                    OnInfoIdChanged();
                }
            }
        }
        private int _InfoId;
        partial void OnInfoIdChanging(int value);
        partial void OnInfoIdChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string strInfo_de
        {
            get { return _strInfo_de; }
            set
            {
                OnstrInfo_deChanging(value);
                ReportPropertyChanging("strInfo_de");
                _strInfo_de = StructuralObject.SetValidValue(value, true, "strInfo_de");
                ReportPropertyChanged("strInfo_de");
                OnstrInfo_deChanged();
            }
        }
        private string _strInfo_de;
        partial void OnstrInfo_deChanging(string value);
        partial void OnstrInfo_deChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string strInfo_fr
        {
            get { return _strInfo_fr; }
            set
            {
                OnstrInfo_frChanging(value);
                ReportPropertyChanging("strInfo_fr");
                _strInfo_fr = StructuralObject.SetValidValue(value, true, "strInfo_fr");
                ReportPropertyChanged("strInfo_fr");
                OnstrInfo_frChanged();
            }
        }
        private string _strInfo_fr;
        partial void OnstrInfo_frChanging(string value);
        partial void OnstrInfo_frChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> SortIndex
        {
            get { return _SortIndex; }
            set
            {
                OnSortIndexChanging(value);
                ReportPropertyChanging("SortIndex");
                _SortIndex = StructuralObject.SetValidValue(value, "SortIndex");
                ReportPropertyChanged("SortIndex");
                OnSortIndexChanged();
            }
        }
        private Nullable<int> _SortIndex;
        partial void OnSortIndexChanging(Nullable<int> value);
        partial void OnSortIndexChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<long> C__sysChangeTxBsn
        {
            get { return _C__sysChangeTxBsn; }
            set
            {
                OnC__sysChangeTxBsnChanging(value);
                ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                ReportPropertyChanged("C__sysChangeTxBsn");
                OnC__sysChangeTxBsnChanged();
            }
        }
        private Nullable<long> _C__sysChangeTxBsn;
        partial void OnC__sysChangeTxBsnChanging(Nullable<long> value);
        partial void OnC__sysChangeTxBsnChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<long> C__sysInsertTxBsn
        {
            get { return _C__sysInsertTxBsn; }
            set
            {
                OnC__sysInsertTxBsnChanging(value);
                ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                ReportPropertyChanged("C__sysInsertTxBsn");
                OnC__sysInsertTxBsnChanged();
            }
        }
        private Nullable<long> _C__sysInsertTxBsn;
        partial void OnC__sysInsertTxBsnChanging(Nullable<long> value);
        partial void OnC__sysInsertTxBsnChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<System.Guid> C__sysTrackingContext
        {
            get { return _C__sysTrackingContext; }
            set
            {
                OnC__sysTrackingContextChanging(value);
                ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
                OnC__sysTrackingContextChanged();
            }
        }
        private Nullable<System.Guid> _C__sysTrackingContext;
        partial void OnC__sysTrackingContextChanging(Nullable<System.Guid> value);
        partial void OnC__sysTrackingContextChanged();

        #endregion

    }
        
    [EdmEntityType(NamespaceName = "Model", Name = "tblSpielLivestreamInterface")]
    [Serializable()]
    [DataContract(IsReference = true)]
    public partial class tblSpielLivestreamInterface : EntityObject
    {
        public static tblSpielLivestreamInterface CreatetblSpielLivestreamInterface(int dorleRixSpielId, bool bDorreMex, bool bAsport, bool bNEP, bool bRED)
        {
            tblSpielLivestreamInterface tblSpielLivestreamInterface = new tblSpielLivestreamInterface();
            tblSpielLivestreamInterface.DORLERIXSpielId = dorleRixSpielId;
            tblSpielLivestreamInterface.bDorreMex = bDorreMex;
            tblSpielLivestreamInterface.bAsport = bAsport;
            tblSpielLivestreamInterface.bNEP = bNEP;
            tblSpielLivestreamInterface.bRED = bRED;
            return tblSpielLivestreamInterface;
        }

        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int DORLERIXSpielId
        {
            get { return _DORLERIXSpielId; }
            set
            {
                if (_DORLERIXSpielId != value)
                {
                    OnDORLERIXSpielIdChanging(value);
                    ReportPropertyChanging("DORLERIXSpielId");
                    _DORLERIXSpielId = StructuralObject.SetValidValue(value, "DORLERIXSpielId");
                    ReportPropertyChanged("DORLERIXSpielId");
                    OnDORLERIXSpielIdChanged();
                }
            }
        }
        private int _DORLERIXSpielId;
        partial void OnDORLERIXSpielIdChanging(int value);
        partial void OnDORLERIXSpielIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool bDorreMex
        {
            get { return _bDorreMex; }
            set
            {
                OnbDorreMexChanging(value);
                ReportPropertyChanging("bDorreMex");
                _bDorreMex = StructuralObject.SetValidValue(value, "bDorreMex");
                ReportPropertyChanged("bDorreMex");
                OnbDorreMexChanged();
            }
        }
        private bool _bDorreMex;
        partial void OnbDorreMexChanging(bool value);
        partial void OnbDorreMexChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool bAsport
        {
            get { return _bAsport; }
            set
            {
                OnbAsportChanging(value);
                ReportPropertyChanging("bAsport");
                _bAsport = StructuralObject.SetValidValue(value, "bAsport");
                ReportPropertyChanged("bAsport");
                OnbAsportChanged();
            }
        }
        private bool _bAsport;
        partial void OnbAsportChanging(bool value);
        partial void OnbAsportChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool bNEP
        {
            get { return _bNEP; }
            set
            {
                OnbNEPChanging(value);
                ReportPropertyChanging("bNEP");
                _bNEP = StructuralObject.SetValidValue(value, "bNEP");
                ReportPropertyChanged("bNEP");
                OnbNEPChanged();
            }
        }
        private bool _bNEP;
        partial void OnbNEPChanging(bool value);
        partial void OnbNEPChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> C__sysChangeTxBsn
        {
            get { return _C__sysChangeTxBsn; }
            set
            {
                OnC__sysChangeTxBsnChanging(value);
                ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                ReportPropertyChanged("C__sysChangeTxBsn");
                OnC__sysChangeTxBsnChanged();
            }
        }
        private Nullable<long> _C__sysChangeTxBsn;
        partial void OnC__sysChangeTxBsnChanging(Nullable<long> value);
        partial void OnC__sysChangeTxBsnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> C__sysInsertTxBsn
        {
            get { return _C__sysInsertTxBsn; }
            set
            {
                OnC__sysInsertTxBsnChanging(value);
                ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                ReportPropertyChanged("C__sysInsertTxBsn");
                OnC__sysInsertTxBsnChanged();
            }
        }
        private Nullable<long> _C__sysInsertTxBsn;
        partial void OnC__sysInsertTxBsnChanging(Nullable<long> value);
        partial void OnC__sysInsertTxBsnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.Guid> C__sysTrackingContext
        {
            get { return _C__sysTrackingContext; }
            set
            {
                OnC__sysTrackingContextChanging(value);
                ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
                OnC__sysTrackingContextChanged();
            }
        }
        private Nullable<System.Guid> _C__sysTrackingContext;
        partial void OnC__sysTrackingContextChanging(Nullable<System.Guid> value);
        partial void OnC__sysTrackingContextChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool bRED
        {
            get { return _bRED; }
            set
            {
                OnbREDChanging(value);
                ReportPropertyChanging("bRED");
                _bRED = StructuralObject.SetValidValue(value, "bRED");
                ReportPropertyChanged("bRED");
                OnbREDChanged();
            }
        }
        private bool _bRED;
        partial void OnbREDChanging(bool value);
        partial void OnbREDChanged();

        #endregion
    }
    
    [EdmEntityType(NamespaceName = "Model", Name = "tblSysConfiguration")]
    [Serializable()]
    [DataContract(IsReference = true)]
    public partial class tblSysConfiguration : EntityObject
    {
        public static tblSysConfiguration CreatetblSysConfiguration(string configType, string configSection, string configParam)
        {
            tblSysConfiguration tblSysConfiguration = new tblSysConfiguration();
            tblSysConfiguration.configType = configType;
            tblSysConfiguration.configSection = configSection;
            tblSysConfiguration.configParam = configParam;
            return tblSysConfiguration;
        }

        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string configType
        {
            get { return _configType; }
            set
            {
                if (_configType != value)
                {
                    OnconfigTypeChanging(value);
                    ReportPropertyChanging("configType");
                    _configType = StructuralObject.SetValidValue(value, false, "configType");
                    ReportPropertyChanged("configType");
                    OnconfigTypeChanged();
                }
            }
        }
        private string _configType;
        partial void OnconfigTypeChanging(string value);
        partial void OnconfigTypeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string configSection
        {
            get { return _configSection; }
            set
            {
                if (_configSection != value)
                {
                    OnconfigSectionChanging(value);
                    ReportPropertyChanging("configSection");
                    _configSection = StructuralObject.SetValidValue(value, false, "configSection");
                    ReportPropertyChanged("configSection");
                    OnconfigSectionChanged();
                }
            }
        }
        private string _configSection;
        partial void OnconfigSectionChanging(string value);
        partial void OnconfigSectionChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string configParam
        {
            get { return _configParam; }
            set
            {
                if (_configParam != value)
                {
                    OnconfigParamChanging(value);
                    ReportPropertyChanging("configParam");
                    _configParam = StructuralObject.SetValidValue(value, false, "configParam");
                    ReportPropertyChanged("configParam");
                    OnconfigParamChanged();
                }
            }
        }
        private string _configParam;
        partial void OnconfigParamChanging(string value);
        partial void OnconfigParamChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string configValue
        {
            get { return _configValue; }
            set
            {
                OnconfigValueChanging(value);
                ReportPropertyChanging("configValue");
                _configValue = StructuralObject.SetValidValue(value, true, "configValue");
                ReportPropertyChanged("configValue");
                OnconfigValueChanged();
            }
        }
        private string _configValue;
        partial void OnconfigValueChanging(string value);
        partial void OnconfigValueChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> C__sysChangeTxBsn
        {
            get { return _C__sysChangeTxBsn; }
            set
            {
                OnC__sysChangeTxBsnChanging(value);
                ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                ReportPropertyChanged("C__sysChangeTxBsn");
                OnC__sysChangeTxBsnChanged();
            }
        }
        private Nullable<long> _C__sysChangeTxBsn;
        partial void OnC__sysChangeTxBsnChanging(Nullable<long> value);
        partial void OnC__sysChangeTxBsnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> C__sysInsertTxBsn
        {
            get { return _C__sysInsertTxBsn; }
            set
            {
                OnC__sysInsertTxBsnChanging(value);
                ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                ReportPropertyChanged("C__sysInsertTxBsn");
                OnC__sysInsertTxBsnChanged();
            }
        }
        private Nullable<long> _C__sysInsertTxBsn;
        partial void OnC__sysInsertTxBsnChanging(Nullable<long> value);
        partial void OnC__sysInsertTxBsnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.Guid> C__sysTrackingContext
        {
            get { return _C__sysTrackingContext; }
            set
            {
                OnC__sysTrackingContextChanging(value);
                ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
                OnC__sysTrackingContextChanged();
            }
        }
        private Nullable<System.Guid> _C__sysTrackingContext;
        partial void OnC__sysTrackingContextChanging(Nullable<System.Guid> value);
        partial void OnC__sysTrackingContextChanged();

        #endregion
    }
}
