/*
 * Maps one lc_CurrentActionLog row of the conceptual model "Model" onto an Entity Framework
 * EntityObject, with mapping and serialization metadata on the class and on each property. Callers
 * build an instance with the static factory, which fills the three non-nullable columns, and then
 * assign any nullable columns they need. Each assignment runs ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, so an attached ObjectContext records
 * it. The two key setters skip all three calls when the value is unchanged, while every other
 * setter makes them on every write. No property reads or checks another, so keeping the flags,
 * counters, scores and times consistent is up to the callers.
 */
namespace LT.Client.SyncClient
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The attributes work on separate paths. EdmEntityTypeAttribute binds the class to
    /// Model.lc_CurrentActionLog for materialization and SaveChanges. DataContractAttribute with
    /// IsReference=true makes DataContractSerializer write an object once per graph and refer back
    /// to it after that. Serializable allows runtime serialization of the private backing fields.
    /// Renaming the class or a property without updating the model breaks the mapping at run time,
    /// not at compile time.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="lc_CurrentActionLog")]
    [DataContractAttribute(IsReference=true)]
    public class lc_CurrentActionLog : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new lc_CurrentActionLog object.
        /// </summary>
        /// <param name="entryId">Initial value of the EntryId property.</param>
        /// <param name="dorleRixSpielId">Initial value of the DORLERIXSpielId property.</param>
        /// <param name="dorleRixTeamId">Initial value of the DORLERIXTeamId property.</param>
        public static lc_CurrentActionLog Createlc_CurrentActionLog(global::System.Int64 entryId, global::System.Int32 dorleRixSpielId, global::System.Int32 dorleRixTeamId)
        {
            // The factory fills only the two key columns and DORLERIXTeamId, the three values that
            // cannot be null. Every nullable column stays null until set. A null flag is distinct
            // from false in the store, so readers must handle three states.
            lc_CurrentActionLog lc_CurrentActionLog = new lc_CurrentActionLog();
            lc_CurrentActionLog.EntryId = entryId;
            lc_CurrentActionLog.DORLERIXSpielId = dorleRixSpielId;
            lc_CurrentActionLog.DORLERIXTeamId = dorleRixTeamId;
            // The new object is not attached to any context. It reaches the store only after a
            // caller adds it to an ObjectContext and saves, so the property notifications raised
            // while building it have no tracker listening.
            return lc_CurrentActionLog;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// Part of the composite entity key together with DORLERIXSpielId. Two rows with the same pair
        /// collide in the ObjectStateManager even if they differ in every other column. A default
        /// of 0 is a valid Int64 value, so an instance whose key was never set still carries a
        /// usable-looking key.
        /// </summary>
        private global::System.Int64 _EntryId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 EntryId
        {
            // Returns the backing field as it is. An instance made with the default constructor
            // instead of the factory reports 0 here until a materializer or caller sets the key.
            get
            {
                return _EntryId;
            }
            set
            {
                // Because of the equality guard, assigning the current key again does nothing and
                // raises no notification. A different value goes through to the tracker, and
                // Entity Framework rejects key changes on an entity it already tracks as an
                // existing row. So keys should be final before the object is attached.
                if (_EntryId != value)
                {
                    // Changing must come before the field write so the tracker can capture the old
                    // value as the original. If the order were swapped, the tracker would see the
                    // new value as both original and current, and the change would not reach the
                    // store.
                    ReportPropertyChanging("EntryId");
                    // The same string is passed to all three calls, and it must equal the property
                    // name declared in the model. Notifications and any error from SetValidValue
                    // are keyed on that name, so a typo here ties the change to the wrong member
                    // or fails.
                    _EntryId = StructuralObject.SetValidValue(value, "EntryId");
                    ReportPropertyChanged("EntryId");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key: one row is identified by EntryId plus DORLERIXSpielId, not
        /// by EntryId alone. The same EntryId can appear under different DORLERIXSpielId values.
        /// </summary>
        private global::System.Int32 _DORLERIXSpielId;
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
                // This is the same guard as on EntryId. For example, if the value is 7, assigning
                // 7 skips the notifications entirely, while assigning 8 raises Changing and
                // Changed for "DORLERIXSpielId" and moves the object to a different composite key.
                if (_DORLERIXSpielId != value)
                {
                    ReportPropertyChanging("DORLERIXSpielId");
                    _DORLERIXSpielId = StructuralObject.SetValidValue(value, "DORLERIXSpielId");
                    ReportPropertyChanged("DORLERIXSpielId");
                }
            }
        }

        /// <summary>
        /// This column is not nullable but is not part of the key. An instance created without the
        /// factory carries 0 here, and a save writes that 0 rather than leaving the column empty.
        /// </summary>
        private global::System.Int32 _DORLERIXTeamId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXTeamId
        {
            get
            {
                return _DORLERIXTeamId;
            }
            set
            {
                // Unlike the key setters, this setter has no equality check. If the value is 3 and
                // 3 is assigned again, Changing and Changed are still raised, so listeners see a
                // change where nothing differs. Callers who want to avoid that must compare first.
                ReportPropertyChanging("DORLERIXTeamId");
                _DORLERIXTeamId = StructuralObject.SetValidValue(value, "DORLERIXTeamId");
                ReportPropertyChanged("DORLERIXTeamId");
            }
        }

        /// <summary>
        /// Null and a number are separate states here. Reading .Value without checking HasValue
        /// throws InvalidOperationException when the column is null, while GetValueOrDefault()
        /// turns null into 0, which looks the same as a stored 0.
        /// </summary>
        private Nullable<global::System.Int32> _DORLERIXSpielerId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DORLERIXSpielerId
        {
            get
            {
                return _DORLERIXSpielerId;
            }
            set
            {
                ReportPropertyChanging("DORLERIXSpielerId");
                _DORLERIXSpielerId = StructuralObject.SetValidValue(value, "DORLERIXSpielerId");
                ReportPropertyChanged("DORLERIXSpielerId");
            }
        }

        /// <summary>
        /// Nothing in this class links this id to DORLERIXSpielerId or DORLERIXTeamId. A row may
        /// carry both ids, one of them, or neither, and no setter rejects any combination.
        /// </summary>
        private Nullable<global::System.Int32> _DORLERIXTorhueterId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DORLERIXTorhueterId
        {
            get
            {
                return _DORLERIXTorhueterId;
            }
            set
            {
                ReportPropertyChanging("DORLERIXTorhueterId");
                _DORLERIXTorhueterId = StructuralObject.SetValidValue(value, "DORLERIXTorhueterId");
                ReportPropertyChanged("DORLERIXTorhueterId");
            }
        }

        /// <summary>
        /// This is the first of the nullable Boolean flags, and each one has three states.
        /// Assigning false stores false, not null; to clear a flag, assign null. For example, with
        /// a null value, "bTO == true" evaluates to false and "bTO != false" evaluates to true, so
        /// the way a reader phrases the test decides how null counts.
        /// </summary>
        private Nullable<global::System.Boolean> _bTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bTO
        {
            get
            {
                return _bTO;
            }
            set
            {
                ReportPropertyChanging("bTO");
                _bTO = StructuralObject.SetValidValue(value, "bTO");
                ReportPropertyChanged("bTO");
            }
        }

        /// <summary>
        /// No code makes b7mTor, b7mParade and b7mFehler mutually exclusive. Several of them can be
        /// true on the same row, and the setter of one never resets another.
        /// </summary>
        private Nullable<global::System.Boolean> _b7mTor;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> b7mTor
        {
            get
            {
                return _b7mTor;
            }
            set
            {
                ReportPropertyChanging("b7mTor");
                _b7mTor = StructuralObject.SetValidValue(value, "b7mTor");
                ReportPropertyChanged("b7mTor");
            }
        }

        private Nullable<global::System.Boolean> _b7mParade;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> b7mParade
        {
            get
            {
                return _b7mParade;
            }
            set
            {
                ReportPropertyChanging("b7mParade");
                _b7mParade = StructuralObject.SetValidValue(value, "b7mParade");
                ReportPropertyChanged("b7mParade");
            }
        }

        /// <summary>
        /// Like its two neighbours, this flag is set on its own. Callers that record one outcome
        /// must clear or leave the others themselves.
        /// </summary>
        private Nullable<global::System.Boolean> _b7mFehler;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> b7mFehler
        {
            get
            {
                return _b7mFehler;
            }
            set
            {
                ReportPropertyChanging("b7mFehler");
                _b7mFehler = StructuralObject.SetValidValue(value, "b7mFehler");
                ReportPropertyChanged("b7mFehler");
            }
        }

        /// <summary>
        /// No code makes bFeldTor, bFeldParade and bFeldFehler mutually exclusive either. The three
        /// flags also have no link to the b7m flags above.
        /// </summary>
        private Nullable<global::System.Boolean> _bFeldTor;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bFeldTor
        {
            get
            {
                return _bFeldTor;
            }
            set
            {
                ReportPropertyChanging("bFeldTor");
                _bFeldTor = StructuralObject.SetValidValue(value, "bFeldTor");
                ReportPropertyChanged("bFeldTor");
            }
        }

        private Nullable<global::System.Boolean> _bFeldParade;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bFeldParade
        {
            get
            {
                return _bFeldParade;
            }
            set
            {
                ReportPropertyChanging("bFeldParade");
                _bFeldParade = StructuralObject.SetValidValue(value, "bFeldParade");
                ReportPropertyChanged("bFeldParade");
            }
        }

        private Nullable<global::System.Boolean> _bFeldFehler;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bFeldFehler
        {
            get
            {
                return _bFeldFehler;
            }
            set
            {
                ReportPropertyChanging("bFeldFehler");
                _bFeldFehler = StructuralObject.SetValidValue(value, "bFeldFehler");
                ReportPropertyChanged("bFeldFehler");
            }
        }

        /// <summary>
        /// This is an independent three-state flag. Setting it raises notifications even when the
        /// value is unchanged, like every other non-key setter here.
        /// </summary>
        private Nullable<global::System.Boolean> _bTF;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bTF
        {
            get
            {
                return _bTF;
            }
            set
            {
                ReportPropertyChanging("bTF");
                _bTF = StructuralObject.SetValidValue(value, "bTF");
                ReportPropertyChanged("bTF");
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

        /// <summary>
        /// This flag is separate from b2min2 further down; the two names differ in both case and
        /// content. Each maps to its own column by its exact name, so mixing them up in the model
        /// or in calls writes to the wrong field.
        /// </summary>
        private Nullable<global::System.Boolean> _b2Min;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> b2Min
        {
            get
            {
                return _b2Min;
            }
            set
            {
                ReportPropertyChanging("b2Min");
                _b2Min = StructuralObject.SetValidValue(value, "b2Min");
                ReportPropertyChanged("b2Min");
            }
        }

        /// <summary>
        /// Setting this flag has no side effect on any other property of the row, including
        /// bVerwarnung and b2Min.
        /// </summary>
        private Nullable<global::System.Boolean> _bDisq;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bDisq
        {
            get
            {
                return _bDisq;
            }
            set
            {
                ReportPropertyChanging("bDisq");
                _bDisq = StructuralObject.SetValidValue(value, "bDisq");
                ReportPropertyChanged("bDisq");
            }
        }

        /// <summary>
        /// The iSpielPhase ids are plain nullable integers, not navigation properties. No related
        /// object is loaded or checked here, so any number, or null, is accepted as far as this
        /// class goes.
        /// </summary>
        private Nullable<global::System.Int32> _iSpielPhaseTypeId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> iSpielPhaseTypeId
        {
            get
            {
                return _iSpielPhaseTypeId;
            }
            set
            {
                ReportPropertyChanging("iSpielPhaseTypeId");
                _iSpielPhaseTypeId = StructuralObject.SetValidValue(value, "iSpielPhaseTypeId");
                ReportPropertyChanged("iSpielPhaseTypeId");
            }
        }

        private Nullable<global::System.Int32> _iSpielPhaseId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> iSpielPhaseId
        {
            get
            {
                return _iSpielPhaseId;
            }
            set
            {
                ReportPropertyChanging("iSpielPhaseId");
                _iSpielPhaseId = StructuralObject.SetValidValue(value, "iSpielPhaseId");
                ReportPropertyChanged("iSpielPhaseId");
            }
        }

        /// <summary>
        /// Nothing ties the segment id to the phase id or the phase type id; each of the three can
        /// be null on its own.
        /// </summary>
        private Nullable<global::System.Int32> _iSpielPhaseSegmentId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> iSpielPhaseSegmentId
        {
            get
            {
                return _iSpielPhaseSegmentId;
            }
            set
            {
                ReportPropertyChanging("iSpielPhaseSegmentId");
                _iSpielPhaseSegmentId = StructuralObject.SetValidValue(value, "iSpielPhaseSegmentId");
                ReportPropertyChanged("iSpielPhaseSegmentId");
            }
        }

        /// <summary>
        /// The three seconds counters are stored as assigned, and no code here derives one from
        /// another. For example, 90 for iSecondsInSegment together with 30 for iSecondsInPhase is
        /// kept as given by these setters.
        /// </summary>
        private Nullable<global::System.Int32> _iSecondsInSegment;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> iSecondsInSegment
        {
            get
            {
                return _iSecondsInSegment;
            }
            set
            {
                ReportPropertyChanging("iSecondsInSegment");
                _iSecondsInSegment = StructuralObject.SetValidValue(value, "iSecondsInSegment");
                ReportPropertyChanged("iSecondsInSegment");
            }
        }

        private Nullable<global::System.Int32> _iSecondsInPhase;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> iSecondsInPhase
        {
            get
            {
                return _iSecondsInPhase;
            }
            set
            {
                ReportPropertyChanging("iSecondsInPhase");
                _iSecondsInPhase = StructuralObject.SetValidValue(value, "iSecondsInPhase");
                ReportPropertyChanged("iSecondsInPhase");
            }
        }

        /// <summary>
        /// Null here is distinct from 0. A caller that adds counters with nullable arithmetic gets
        /// null as soon as one operand is null; for example, iSecondsInPhase + iSecondsTotal is
        /// null if either one is null.
        /// </summary>
        private Nullable<global::System.Int32> _iSecondsTotal;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> iSecondsTotal
        {
            get
            {
                return _iSecondsTotal;
            }
            set
            {
                ReportPropertyChanging("iSecondsTotal");
                _iSecondsTotal = StructuralObject.SetValidValue(value, "iSecondsTotal");
                ReportPropertyChanged("iSecondsTotal");
            }
        }

        /// <summary>
        /// This is a nullable Guid. Guid.Empty is a real value distinct from null, so "not set" and
        /// "all-zero id" stay separate states for this column.
        /// </summary>
        private Nullable<global::System.Guid> _SyncClientId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> SyncClientId
        {
            get
            {
                return _SyncClientId;
            }
            set
            {
                ReportPropertyChanging("SyncClientId");
                _SyncClientId = StructuralObject.SetValidValue(value, "SyncClientId");
                ReportPropertyChanged("SyncClientId");
            }
        }

        private Nullable<global::System.Boolean> _bFixed;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bFixed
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

        /// <summary>
        /// This is an independent three-state flag. No code here relates it to bFixed or
        /// bIsWebAction.
        /// </summary>
        private Nullable<global::System.Boolean> _bLT;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bLT
        {
            get
            {
                return _bLT;
            }
            set
            {
                ReportPropertyChanging("bLT");
                _bLT = StructuralObject.SetValidValue(value, "bLT");
                ReportPropertyChanged("bLT");
            }
        }

        /// <summary>
        /// This is a nullable timestamp that this class never fills. A row saved without an
        /// assignment leaves it null, as far as these setters go.
        /// </summary>
        private Nullable<global::System.DateTime> _dtEntry;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtEntry
        {
            get
            {
                return _dtEntry;
            }
            set
            {
                ReportPropertyChanging("dtEntry");
                _dtEntry = StructuralObject.SetValidValue(value, "dtEntry");
                ReportPropertyChanged("dtEntry");
            }
        }

        /// <summary>
        /// Both score columns are stored per row as assigned and are not computed from the goal
        /// flags. A row can therefore carry a score that disagrees with its flags unless callers
        /// keep them in step.
        /// </summary>
        private Nullable<global::System.Int32> _ToreHeim;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ToreHeim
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

        private Nullable<global::System.Int32> _ToreGast;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ToreGast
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

        /// <summary>
        /// This is an independent three-state flag. Like the others, it is serialized as a data
        /// member under its property name.
        /// </summary>
        private Nullable<global::System.Boolean> _bIsWebAction;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bIsWebAction
        {
            get
            {
                return _bIsWebAction;
            }
            set
            {
                ReportPropertyChanging("bIsWebAction");
                _bIsWebAction = StructuralObject.SetValidValue(value, "bIsWebAction");
                ReportPropertyChanged("bIsWebAction");
            }
        }

        private Nullable<global::System.Boolean> _bDmB;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bDmB
        {
            get
            {
                return _bDmB;
            }
            set
            {
                ReportPropertyChanging("bDmB");
                _bDmB = StructuralObject.SetValidValue(value, "bDmB");
                ReportPropertyChanged("bDmB");
            }
        }

        private Nullable<global::System.Boolean> _bDoB;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bDoB
        {
            get
            {
                return _bDoB;
            }
            set
            {
                ReportPropertyChanging("bDoB");
                _bDoB = StructuralObject.SetValidValue(value, "bDoB");
                ReportPropertyChanged("bDoB");
            }
        }

        private Nullable<global::System.Boolean> _bAngriff;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bAngriff
        {
            get
            {
                return _bAngriff;
            }
            set
            {
                ReportPropertyChanging("bAngriff");
                _bAngriff = StructuralObject.SetValidValue(value, "bAngriff");
                ReportPropertyChanged("bAngriff");
            }
        }

        /// <summary>
        /// This is an independent three-state flag. Setting it does not touch bTO or any other
        /// flag.
        /// </summary>
        private Nullable<global::System.Boolean> _bMTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bMTO
        {
            get
            {
                return _bMTO;
            }
            set
            {
                ReportPropertyChanging("bMTO");
                _bMTO = StructuralObject.SetValidValue(value, "bMTO");
                ReportPropertyChanged("bMTO");
            }
        }

        private Nullable<global::System.Boolean> _b2min2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> b2min2
        {
            get
            {
                return _b2min2;
            }
            set
            {
                ReportPropertyChanging("b2min2");
                _b2min2 = StructuralObject.SetValidValue(value, "b2min2");
                ReportPropertyChanged("b2min2");
            }
        }

        /// <summary>
        /// bEGOn and bEGOff are separate columns, and no code here makes one the negation of the
        /// other. Both can be true, both false, or both null at the same time.
        /// </summary>
        private Nullable<global::System.Boolean> _bEGOn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bEGOn
        {
            get
            {
                return _bEGOn;
            }
            set
            {
                ReportPropertyChanging("bEGOn");
                _bEGOn = StructuralObject.SetValidValue(value, "bEGOn");
                ReportPropertyChanged("bEGOn");
            }
        }

        /// <summary>
        /// This is the last mapped column. Adding a column to the model needs a matching backing
        /// field and property carrying the same EdmScalarPropertyAttribute nullability and the same
        /// name in all three notification calls.
        /// </summary>
        private Nullable<global::System.Boolean> _bEGOff;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bEGOff
        {
            get
            {
                return _bEGOff;
            }
            set
            {
                ReportPropertyChanging("bEGOff");
                _bEGOff = StructuralObject.SetValidValue(value, "bEGOff");
                ReportPropertyChanged("bEGOff");
            }
        }

        #endregion
    }    
}
