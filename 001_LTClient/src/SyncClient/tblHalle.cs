/*
 * Holds one tblHalle record for Entity Framework's object services, mapped to the conceptual type
 * tblHalle in the Model namespace and marked for data-contract serialization that keeps object
 * references. Of its ten scalar properties, the key and four others are non-nullable, and
 * CreatetblHalle fills exactly those five; the two strings, two long counters and the Guid start
 * null. Every setter runs one fixed sequence: partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, then partial Changed hook, so the state manager captures
 * the old value before the field is overwritten. Only the key setter compares with the current
 * value and skips an unchanged one.
 */
using System;
using System.Data.Objects.DataClasses;

namespace LT.Client.SyncClient
{
    #region Enumerations
    #endregion

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblHalle")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tblHalle : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblHalle object.
        /// </summary>
        /// <param name="dorleRixHalleId">Initial value of the DORLERIXHalleId property.</param>
        /// <param name="dorleRixVereinId">Initial value of the DORLERIXVereinId property.</param>
        /// <param name="lKategorieNr">Initial value of the lKategorieNr property.</param>
        /// <param name="sHalleKategorieId">Initial value of the sHalleKategorieId property.</param>
        /// <param name="bAktiv">Initial value of the bAktiv property.</param>
        public static tblHalle CreatetblHalle(int dorleRixHalleId, int dorleRixVereinId, int lKategorieNr, short sHalleKategorieId, bool bAktiv)
        {
            // All five non-nullable fields are set here so a new hall never relies on default zero
            // or false for them by accident; callers that use new directly get zeros and false.
            tblHalle tblHalle = new tblHalle();
            // The key goes through its guarded setter. A new object holds 0, so CreatetblHalle(0,
            // ...) skips the key's notifications entirely, while CreatetblHalle(7, ...) runs the
            // Changing and Changed sequence for it once.
            tblHalle.DORLERIXHalleId = dorleRixHalleId;
            tblHalle.DORLERIXVereinId = dorleRixVereinId;
            tblHalle.lKategorieNr = lKategorieNr;
            tblHalle.sHalleKategorieId = sHalleKategorieId;
            // The unguarded setters always notify, even for false or 0. The object is not yet
            // attached to a context, so none of these five assignments is recorded as a
            // modification.
            tblHalle.bAktiv = bAktiv;
            return tblHalle;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the sole key member. Within one context Entity Framework keeps at most one
        /// attached hall per DORLERIXHalleId, so attaching a second object with the same value
        /// fails instead of merging the two.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DORLERIXHalleId
        {
            get
            {
                return _DORLERIXHalleId;
            }
            set
            {
                // DORLERIXHalleId is the entity key; the equality guard prevents change events for an
                // unchanged key.
                if (_DORLERIXHalleId != value)
                {
                    OnDORLERIXHalleIdChanging(value);
                    // Reporting a key change gives Entity Framework the chance to refuse it. For a
                    // hall it already tracks as existing, this call throws, so a new key has to be
                    // set before the object is attached or added.
                    ReportPropertyChanging("DORLERIXHalleId");
                    _DORLERIXHalleId = StructuralObject.SetValidValue(value, "DORLERIXHalleId");
                    ReportPropertyChanged("DORLERIXHalleId");
                    OnDORLERIXHalleIdChanged();
                }
            }
        }
        /// <summary>
        /// Only the property writes this field. Assigning the field directly would skip both
        /// reports and leave the state manager unaware of the new key.
        /// </summary>
        private int _DORLERIXHalleId;
        /// <summary>
        /// These partial declarations have no body here. The language drops a call to an
        /// unimplemented partial method, together with the evaluation of its arguments, so the hook
        /// calls in the setter cost nothing until another part of tblHalle supplies them.
        /// </summary>
        partial void OnDORLERIXHalleIdChanging(int value);
        partial void OnDORLERIXHalleIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DORLERIXVereinId
        {
            get
            {
                return _DORLERIXVereinId;
            }
            set
            {
                // The hook runs before anything is reported. If an implementation throws, the
                // field, the tracker and the Changed hook are all left untouched, which makes this
                // the point at which an unwanted club id can be rejected.
                OnDORLERIXVereinIdChanging(value);
                ReportPropertyChanging("DORLERIXVereinId");
                // DORLERIXVereinId is not nullable, so a hall always refers to some club id; zero is
                // stored as given.
                _DORLERIXVereinId = StructuralObject.SetValidValue(value, "DORLERIXVereinId");
                ReportPropertyChanged("DORLERIXVereinId");
                OnDORLERIXVereinIdChanged();
            }
        }
        private int _DORLERIXVereinId;
        partial void OnDORLERIXVereinIdChanging(int value);
        partial void OnDORLERIXVereinIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strVereinName
        {
            get
            {
                return _strVereinName;
            }
            set
            {
                OnstrVereinNameChanging(value);
                ReportPropertyChanging("strVereinName");
                // strVereinName is kept on the hall record itself and is set separately from
                // DORLERIXVereinId, so the two can disagree if only one is updated.
                _strVereinName = StructuralObject.SetValidValue(value, true, "strVereinName");
                ReportPropertyChanged("strVereinName");
                OnstrVereinNameChanged();
            }
        }
        private string _strVereinName;
        partial void OnstrVereinNameChanging(string value);
        partial void OnstrVereinNameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string strHalleName
        {
            get
            {
                return _strHalleName;
            }
            set
            {
                OnstrHalleNameChanging(value);
                ReportPropertyChanging("strHalleName");
                // With true, SetValidValue only lets null through; it neither trims nor tests for
                // emptiness, so an empty hall name is stored as an empty string.
                _strHalleName = StructuralObject.SetValidValue(value, true, "strHalleName");
                ReportPropertyChanged("strHalleName");
                OnstrHalleNameChanged();
            }
        }
        private string _strHalleName;
        partial void OnstrHalleNameChanging(string value);
        partial void OnstrHalleNameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int lKategorieNr
        {
            get
            {
                return _lKategorieNr;
            }
            set
            {
                OnlKategorieNrChanging(value);
                ReportPropertyChanging("lKategorieNr");
                // lKategorieNr is a non-nullable int while sHalleKategorieId is a short; values
                // beyond the short range cannot be assigned to the latter.
                _lKategorieNr = StructuralObject.SetValidValue(value, "lKategorieNr");
                ReportPropertyChanged("lKategorieNr");
                OnlKategorieNrChanged();
            }
        }
        private int _lKategorieNr;
        partial void OnlKategorieNrChanging(int value);
        partial void OnlKategorieNrChanged();
    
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
                // There is no equality guard here, so copying synchronisation numbers onto a
                // tracked hall reports a change even when the incoming number equals the stored
                // one.
                OnC__sysChangeTxBsnChanging(value);
                ReportPropertyChanging("C__sysChangeTxBsn");
                // Change-tracking numbers use long and may be null for rows not yet seen by
                // synchronisation.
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
                // For a nullable Guid, SetValidValue performs no check and returns its argument,
                // so the Guid type itself is the only constraint on this value.
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
                OnC__sysTrackingContextChanged();
            }
        }
        private Nullable<global::System.Guid> _C__sysTrackingContext;
        partial void OnC__sysTrackingContextChanging(Nullable<global::System.Guid> value);
        partial void OnC__sysTrackingContextChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short sHalleKategorieId
        {
            get
            {
                return _sHalleKategorieId;
            }
            set
            {
                OnsHalleKategorieIdChanging(value);
                ReportPropertyChanging("sHalleKategorieId");
                // Assigning an int here needs an explicit cast; an out-of-range cast silently
                // wraps in unchecked code.
                _sHalleKategorieId = StructuralObject.SetValidValue(value, "sHalleKategorieId");
                ReportPropertyChanged("sHalleKategorieId");
                OnsHalleKategorieIdChanged();
            }
        }
        /// <summary>
        /// The field is kept as short to match the property's declared type. The factory parameter
        /// is short as well, so a caller holding an int category id must cast it before calling
        /// CreatetblHalle.
        /// </summary>
        private short _sHalleKategorieId;
        partial void OnsHalleKategorieIdChanging(short value);
        partial void OnsHalleKategorieIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool bAktiv
        {
            get
            {
                return _bAktiv;
            }
            set
            {
                OnbAktivChanging(value);
                // The old flag is reported before the write. Flipping bAktiv from true to false
                // and back within one tracked session therefore still leaves the property marked
                // modified, because the state manager does not compare the value against the
                // original.
                ReportPropertyChanging("bAktiv");
                // bAktiv is non-nullable, so there is no unknown state; an uninitialised hall
                // reads as inactive.
                _bAktiv = StructuralObject.SetValidValue(value, "bAktiv");
                ReportPropertyChanged("bAktiv");
                OnbAktivChanged();
            }
        }
        private bool _bAktiv;
        partial void OnbAktivChanging(bool value);
        partial void OnbAktivChanged();

        #endregion

    
    }
}
