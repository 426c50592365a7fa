/*
 * Holds one tblLigaCup record for Entity Framework's object services, mapped to the conceptual
 * type tblLigaCup in the Model namespace. Of its sixteen scalar properties only the int key is
 * non-nullable; the rest are two nullable int ids, seven nullable strings for German and French
 * labels and a banner name, three nullable flags, and the C__sys counters and Guid also found on
 * tblHalle and tblGruppeRunde. CreatetblLigaCup therefore takes the key alone and leaves
 * everything else null. Each setter brackets its field write with ReportPropertyChanging and
 * ReportPropertyChanged inside a pair of partial hooks, and only the key setter skips a value
 * equal to the current one.
 */
using System;
using System.Data.Objects.DataClasses;

namespace LT.Client.SyncClient
{
    #region Enumerations
    #endregion

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblLigaCup")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tblLigaCup : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblLigaCup object.
        /// </summary>
        /// <param name="sLigaCupId">Initial value of the sLigaCupId property.</param>
        public static tblLigaCup CreatetblLigaCup(int sLigaCupId)
        {
            // Only the key is set; flags such as bLiga, bCup and bNati remain null, which is
            // distinct from false.
            tblLigaCup tblLigaCup = new tblLigaCup();
            // The key is assigned through its guarded setter. A new object holds 0, so
            // CreatetblLigaCup(0) returns without any change events, while CreatetblLigaCup(12)
            // runs the Changing and Changed sequence for the key once.
            tblLigaCup.sLigaCupId = sLigaCupId;
            // The returned object is detached. It must still be added to or attached to a context
            // before any of its values reach the change tracker.
            return tblLigaCup;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the only key member. A context keeps at most one attached tblLigaCup per
        /// sLigaCupId, so attaching a second object with the same id fails rather than replacing
        /// the first.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int sLigaCupId
        {
            get
            {
                return _sLigaCupId;
            }
            set
            {
                // As with the other keys, an unchanged value raises no events.
                if (_sLigaCupId != value)
                {
                    OnsLigaCupIdChanging(value);
                    // The key is reported like any other property, which lets Entity Framework
                    // reject the change for an entity it already tracks as existing. Assign the id
                    // before the object is added or attached, or this line throws.
                    ReportPropertyChanging("sLigaCupId");
                    _sLigaCupId = StructuralObject.SetValidValue(value, "sLigaCupId");
                    ReportPropertyChanged("sLigaCupId");
                    OnsLigaCupIdChanged();
                }
            }
        }
        /// <summary>
        /// Direct writes to this field bypass both reports, so the tracker would keep the old key.
        /// </summary>
        private int _sLigaCupId;
        partial void OnsLigaCupIdChanging(int value);
        partial void OnsLigaCupIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DORLERIXLigaId
        {
            get
            {
                return _DORLERIXLigaId;
            }
            set
            {
                OnDORLERIXLigaIdChanging(value);
                ReportPropertyChanging("DORLERIXLigaId");
                // DORLERIXLigaId may be null, so a record need not map to a league id.
                _DORLERIXLigaId = StructuralObject.SetValidValue(value, "DORLERIXLigaId");
                ReportPropertyChanged("DORLERIXLigaId");
                OnDORLERIXLigaIdChanged();
            }
        }
        /// <summary>
        /// Null is a separate state from 0. With DORLERIXLigaId null, x.DORLERIXLigaId == 0 is
        /// false and x.DORLERIXLigaId.Value throws InvalidOperationException, so readers must check
        /// HasValue first.
        /// </summary>
        private Nullable<int> _DORLERIXLigaId;
        partial void OnDORLERIXLigaIdChanging(Nullable<int> value);
        partial void OnDORLERIXLigaIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CupBezId
        {
            get
            {
                return _CupBezId;
            }
            set
            {
                OnCupBezIdChanging(value);
                ReportPropertyChanging("CupBezId");
                // CupBezId is nullable and independent of DORLERIXLigaId; both, either or neither may
                // be set.
                _CupBezId = StructuralObject.SetValidValue(value, "CupBezId");
                ReportPropertyChanged("CupBezId");
                OnCupBezIdChanged();
            }
        }
        /// <summary>
        /// A record built by the factory holds null here, not 0, so an unset CupBezId cannot be
        /// confused with an id of 0.
        /// </summary>
        private Nullable<int> _CupBezId;
        partial void OnCupBezIdChanging(Nullable<int> value);
        partial void OnCupBezIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strLigabezeichnung_de
        {
            get
            {
                return _strLigabezeichnung_de;
            }
            set
            {
                OnstrLigabezeichnung_deChanging(value);
                ReportPropertyChanging("strLigabezeichnung_de");
                // The German and French designations are independent nullable fields; setting one
                // never fills the other.
                _strLigabezeichnung_de = StructuralObject.SetValidValue(value, true, "strLigabezeichnung_de");
                ReportPropertyChanged("strLigabezeichnung_de");
                OnstrLigabezeichnung_deChanged();
            }
        }
        private string _strLigabezeichnung_de;
        partial void OnstrLigabezeichnung_deChanging(string value);
        partial void OnstrLigabezeichnung_deChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strLigabezeichnung_fr
        {
            get
            {
                return _strLigabezeichnung_fr;
            }
            set
            {
                OnstrLigabezeichnung_frChanging(value);
                ReportPropertyChanging("strLigabezeichnung_fr");
                // This setter uses the same nullable-string path as the German label.
                // SetValidValue tests only for null, so empty and whitespace labels are stored as
                // given and stay distinct from null.
                _strLigabezeichnung_fr = StructuralObject.SetValidValue(value, true, "strLigabezeichnung_fr");
                ReportPropertyChanged("strLigabezeichnung_fr");
                OnstrLigabezeichnung_frChanged();
            }
        }
        private string _strLigabezeichnung_fr;
        partial void OnstrLigabezeichnung_frChanging(string value);
        partial void OnstrLigabezeichnung_frChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strLigaAbkuerzung_de
        {
            get
            {
                return _strLigaAbkuerzung_de;
            }
            set
            {
                OnstrLigaAbkuerzung_deChanging(value);
                ReportPropertyChanging("strLigaAbkuerzung_de");
                // The German abbreviation sits here while the French one is further down; both
                // follow the same nullable rule.
                _strLigaAbkuerzung_de = StructuralObject.SetValidValue(value, true, "strLigaAbkuerzung_de");
                ReportPropertyChanged("strLigaAbkuerzung_de");
                OnstrLigaAbkuerzung_deChanged();
            }
        }
        private string _strLigaAbkuerzung_de;
        partial void OnstrLigaAbkuerzung_deChanging(string value);
        /// <summary>
        /// These hooks are also declared without a body. An implementation added in another part of
        /// tblLigaCup would run on every assignment, including one of the same string, since this
        /// setter has no equality guard.
        /// </summary>
        partial void OnstrLigaAbkuerzung_deChanged();
    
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
                // The two C__sys counters are reported and written independently, so setting
                // C__sysChangeTxBsn leaves C__sysInsertTxBsn as it was. Each write is reported
                // even when the number is unchanged.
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
                // OnC__sysInsertTxBsnChanging sees the incoming counter first. With no
                // implementation the call is dropped, and the setter goes straight to reporting.
                OnC__sysInsertTxBsnChanging(value);
                ReportPropertyChanging("C__sysInsertTxBsn");
                // A long counter passes through SetValidValue unchanged, and a null is stored as
                // null.
                _C__sysInsertTxBsn = StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                ReportPropertyChanged("C__sysInsertTxBsn");
                OnC__sysInsertTxBsnChanged();
            }
        }
        private Nullable<long> _C__sysInsertTxBsn;
        partial void OnC__sysInsertTxBsnChanging(Nullable<long> value);
        partial void OnC__sysInsertTxBsnChanged();
    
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
        /// <summary>
        /// The factory does not set this field, so a new record starts with a null tracking context
        /// until something assigns one.
        /// </summary>
        private Nullable<global::System.Guid> _C__sysTrackingContext;
        partial void OnC__sysTrackingContextChanging(Nullable<global::System.Guid> value);
        partial void OnC__sysTrackingContextChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strWBBezeichnung_de
        {
            get
            {
                return _strWBBezeichnung_de;
            }
            set
            {
                OnstrWBBezeichnung_deChanging(value);
                ReportPropertyChanging("strWBBezeichnung_de");
                // The WB designations are separate from the league designations and may differ or
                // be null.
                _strWBBezeichnung_de = StructuralObject.SetValidValue(value, true, "strWBBezeichnung_de");
                ReportPropertyChanged("strWBBezeichnung_de");
                OnstrWBBezeichnung_deChanged();
            }
        }
        private string _strWBBezeichnung_de;
        partial void OnstrWBBezeichnung_deChanging(string value);
        partial void OnstrWBBezeichnung_deChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strWBBezeichnung_fr
        {
            get
            {
                return _strWBBezeichnung_fr;
            }
            set
            {
                OnstrWBBezeichnung_frChanging(value);
                ReportPropertyChanging("strWBBezeichnung_fr");
                // The French WB designation is stored as given. Because the property is a plain
                // DataMember, a null value is still written out when the object is serialised
                // rather than being omitted.
                _strWBBezeichnung_fr = StructuralObject.SetValidValue(value, true, "strWBBezeichnung_fr");
                ReportPropertyChanged("strWBBezeichnung_fr");
                OnstrWBBezeichnung_frChanged();
            }
        }
        private string _strWBBezeichnung_fr;
        partial void OnstrWBBezeichnung_frChanging(string value);
        partial void OnstrWBBezeichnung_frChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strWebBannerName
        {
            get
            {
                return _strWebBannerName;
            }
            set
            {
                OnstrWebBannerNameChanging(value);
                ReportPropertyChanging("strWebBannerName");
                // The banner name is stored as plain text with no format check here.
                _strWebBannerName = StructuralObject.SetValidValue(value, true, "strWebBannerName");
                ReportPropertyChanged("strWebBannerName");
                OnstrWebBannerNameChanged();
            }
        }
        private string _strWebBannerName;
        partial void OnstrWebBannerNameChanging(string value);
        partial void OnstrWebBannerNameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strLigaAbkuerzung_fr
        {
            get
            {
                return _strLigaAbkuerzung_fr;
            }
            set
            {
                OnstrLigaAbkuerzung_frChanging(value);
                ReportPropertyChanging("strLigaAbkuerzung_fr");
                _strLigaAbkuerzung_fr = StructuralObject.SetValidValue(value, true, "strLigaAbkuerzung_fr");
                ReportPropertyChanged("strLigaAbkuerzung_fr");
                OnstrLigaAbkuerzung_frChanged();
            }
        }
        private string _strLigaAbkuerzung_fr;
        partial void OnstrLigaAbkuerzung_frChanging(string value);
        partial void OnstrLigaAbkuerzung_frChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> bLiga
        {
            get
            {
                // The getter returns the flag exactly as stored, so readers must decide how to
                // treat null. A test such as x.bLiga == true treats an unset flag as false, while
                // x.bLiga.Value throws InvalidOperationException when the flag is null.
                return _bLiga;
            }
            set
            {
                OnbLigaChanging(value);
                ReportPropertyChanging("bLiga");
                // bLiga, bCup and bNati are nullable booleans, so callers must handle null as well
                // as true and false; nothing here keeps them mutually exclusive.
                _bLiga = StructuralObject.SetValidValue(value, "bLiga");
                ReportPropertyChanged("bLiga");
                OnbLigaChanged();
            }
        }
        private Nullable<bool> _bLiga;
        partial void OnbLigaChanging(Nullable<bool> value);
        partial void OnbLigaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> bCup
        {
            get
            {
                return _bCup;
            }
            set
            {
                OnbCupChanging(value);
                ReportPropertyChanging("bCup");
                // A Nullable<bool> passes through SetValidValue unchanged. Assigning null after
                // true therefore records null as the new value, while the tracker keeps the value
                // it loaded as the original.
                _bCup = StructuralObject.SetValidValue(value, "bCup");
                ReportPropertyChanged("bCup");
                OnbCupChanged();
            }
        }
        private Nullable<bool> _bCup;
        partial void OnbCupChanging(Nullable<bool> value);
        partial void OnbCupChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> bNati
        {
            get
            {
                return _bNati;
            }
            set
            {
                // The hook runs ahead of ReportPropertyChanging, so an implementation that throws
                // on an unwanted bNati value leaves the field, the tracker and OnbNatiChanged all
                // untouched.
                OnbNatiChanging(value);
                ReportPropertyChanging("bNati");
                _bNati = StructuralObject.SetValidValue(value, "bNati");
                ReportPropertyChanged("bNati");
                OnbNatiChanged();
            }
        }
        /// <summary>
        /// The factory sets only the key, so this field is null on every record it creates, and
        /// bNati reads as null until it is assigned.
        /// </summary>
        private Nullable<bool> _bNati;
        partial void OnbNatiChanging(Nullable<bool> value);
        partial void OnbNatiChanged();

        #endregion

    
    }
}
