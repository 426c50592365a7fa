/*
 * Maps one row of the "tblGruppeRunde" entity in the "Model" namespace onto an Entity Framework
 * EntityObject with an integer key, nullable string and number columns, and three C__sys columns.
 * Every property setter runs the same sequence: a partial Changing hook, ReportPropertyChanging, a
 * validated store through StructuralObject.SetValidValue, ReportPropertyChanged, and then a
 * partial Changed hook. This sequence lets an ObjectContext that tracks the object record each
 * assignment. The DataContract attribute with IsReference=true and the Serializable attribute let
 * instances be serialized with their object references preserved.
 */
using System;
using System.Data.Objects.DataClasses;

namespace LT.Client.SyncClient
{
    #region Enumerations
    #endregion

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblGruppeRunde")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tblGruppeRunde : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblGruppeRunde object.
        /// </summary>
        /// <param name="sGruppeRundeId">Initial value of the sGruppeRundeId property.</param>
        public static tblGruppeRunde CreatetblGruppeRunde(int sGruppeRundeId)
        {
            // The factory fills in only the key, so every other property starts as null. The new
            // object belongs to no context until a caller adds or attaches it.
            tblGruppeRunde tblGruppeRunde = new tblGruppeRunde();
            tblGruppeRunde.sGruppeRundeId = sGruppeRundeId;
            return tblGruppeRunde;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this the entity's identity for the context, and
        /// IsNullable=false matches the non-nullable int.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int sGruppeRundeId
        {
            get
            {
                return _sGruppeRundeId;
            }
            set
            {
                // Only the key setter skips an assignment that equals the current value, so
                // re-setting the same id raises no notifications. The other setters below report
                // every assignment, even when the value does not change.
                if (_sGruppeRundeId != value)
                {
                    // The Changing hook receives the incoming value while the field still holds
                    // the old one. Calling it first gives partial-class code a chance to inspect
                    // or reject the value by throwing before anything is reported or stored.
                    OnsGruppeRundeIdChanging(value);
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it. The pair brackets the change so the tracker
                    // and any property-change listeners see a consistent before and after.
                    ReportPropertyChanging("sGruppeRundeId");
                    // For an int, SetValidValue hands back the same value. It is called so that
                    // every property stores its value through one path.
                    _sGruppeRundeId = StructuralObject.SetValidValue(value, "sGruppeRundeId");
                    ReportPropertyChanged("sGruppeRundeId");
                    OnsGruppeRundeIdChanged();
                }
            }
        }
        private int _sGruppeRundeId;
        /// <summary>
        /// If no other part of this partial class implements these hooks, calls to them do nothing.
        /// </summary>
        partial void OnsGruppeRundeIdChanging(int value);
        partial void OnsGruppeRundeIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strGruppeRunde_de
        {
            get
            {
                return _strGruppeRunde_de;
            }
            set
            {
                OnstrGruppeRunde_deChanging(value);
                ReportPropertyChanging("strGruppeRunde_de");
                // Passing true as the nullable flag matches IsNullable=true, so null is stored as
                // is. With false, SetValidValue would reject a null string.
                _strGruppeRunde_de = StructuralObject.SetValidValue(value, true, "strGruppeRunde_de");
                ReportPropertyChanged("strGruppeRunde_de");
                OnstrGruppeRunde_deChanged();
            }
        }
        private string _strGruppeRunde_de;
        partial void OnstrGruppeRunde_deChanging(string value);
        partial void OnstrGruppeRunde_deChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strGruppeRunde_fr
        {
            get
            {
                return _strGruppeRunde_fr;
            }
            set
            {
                OnstrGruppeRunde_frChanging(value);
                ReportPropertyChanging("strGruppeRunde_fr");
                _strGruppeRunde_fr = StructuralObject.SetValidValue(value, true, "strGruppeRunde_fr");
                ReportPropertyChanged("strGruppeRunde_fr");
                OnstrGruppeRunde_frChanged();
            }
        }
        private string _strGruppeRunde_fr;
        partial void OnstrGruppeRunde_frChanging(string value);
        partial void OnstrGruppeRunde_frChanged();
    
        /// <summary>
        /// LigaGruppeId is held as a nullable string, while CupRundeId below is a nullable int.
        /// This class declares no navigation property linking either value to another entity.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LigaGruppeId
        {
            get
            {
                return _LigaGruppeId;
            }
            set
            {
                OnLigaGruppeIdChanging(value);
                ReportPropertyChanging("LigaGruppeId");
                _LigaGruppeId = StructuralObject.SetValidValue(value, true, "LigaGruppeId");
                ReportPropertyChanged("LigaGruppeId");
                OnLigaGruppeIdChanged();
            }
        }
        private string _LigaGruppeId;
        partial void OnLigaGruppeIdChanging(string value);
        partial void OnLigaGruppeIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CupRundeId
        {
            get
            {
                return _CupRundeId;
            }
            set
            {
                OnCupRundeIdChanging(value);
                ReportPropertyChanging("CupRundeId");
                // A null CupRundeId is accepted and stored, so callers must handle HasValue being
                // false when reading it.
                _CupRundeId = StructuralObject.SetValidValue(value, "CupRundeId");
                ReportPropertyChanged("CupRundeId");
                OnCupRundeIdChanged();
            }
        }
        private Nullable<int> _CupRundeId;
        partial void OnCupRundeIdChanging(Nullable<int> value);
        partial void OnCupRundeIdChanged();
    
        /// <summary>
        /// The three C__sys properties have no special handling here. Their setters follow the same
        /// report-and-store sequence as the other properties, and the values are simply stored and
        /// returned.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> C__sysChangeTxBsn
        {
            get
            {
                return _C__sysChangeTxBsn;
            }
            set
            {
                OnC__sysChangeTxBsnChanging(value);
                ReportPropertyChanging("C__sysChangeTxBsn");
                // For this Nullable<long>, SetValidValue returns the value unchanged, including
                // null.
                _C__sysChangeTxBsn = StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                ReportPropertyChanged("C__sysChangeTxBsn");
                OnC__sysChangeTxBsnChanged();
            }
        }
        private Nullable<long> _C__sysChangeTxBsn;
        partial void OnC__sysChangeTxBsnChanging(Nullable<long> value);
        partial void OnC__sysChangeTxBsnChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> C__sysInsertTxBsn
        {
            get
            {
                return _C__sysInsertTxBsn;
            }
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
    
        /// <summary>
        /// Nullable&lt;Guid&gt; lets this column be absent, which is different from Guid.Empty.
        /// Code that reads it should test for null rather than compare with an empty Guid.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return _C__sysTrackingContext;
            }
            set
            {
                OnC__sysTrackingContextChanging(value);
                ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
                OnC__sysTrackingContextChanged();
            }
        }
        private Nullable<global::System.Guid> _C__sysTrackingContext;
        partial void OnC__sysTrackingContextChanging(Nullable<global::System.Guid> value);
        partial void OnC__sysTrackingContextChanged();
    
        /// <summary>
        /// The strGruppeKurz_de and strGruppeKurz_fr pair repeats the nullable-string pattern used
        /// for strGruppeRunde_de and strGruppeRunde_fr, passing true to SetValidValue so null is
        /// allowed.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strGruppeKurz_de
        {
            get
            {
                return _strGruppeKurz_de;
            }
            set
            {
                OnstrGruppeKurz_deChanging(value);
                ReportPropertyChanging("strGruppeKurz_de");
                _strGruppeKurz_de = StructuralObject.SetValidValue(value, true, "strGruppeKurz_de");
                ReportPropertyChanged("strGruppeKurz_de");
                OnstrGruppeKurz_deChanged();
            }
        }
        private string _strGruppeKurz_de;
        partial void OnstrGruppeKurz_deChanging(string value);
        partial void OnstrGruppeKurz_deChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strGruppeKurz_fr
        {
            get
            {
                return _strGruppeKurz_fr;
            }
            set
            {
                OnstrGruppeKurz_frChanging(value);
                ReportPropertyChanging("strGruppeKurz_fr");
                // Like every other non-key setter, this one reports the change even if the
                // assigned string equals the current one.
                _strGruppeKurz_fr = StructuralObject.SetValidValue(value, true, "strGruppeKurz_fr");
                ReportPropertyChanged("strGruppeKurz_fr");
                OnstrGruppeKurz_frChanged();
            }
        }
        private string _strGruppeKurz_fr;
        partial void OnstrGruppeKurz_frChanging(string value);
        partial void OnstrGruppeKurz_frChanged();

        #endregion

    
    }
}
