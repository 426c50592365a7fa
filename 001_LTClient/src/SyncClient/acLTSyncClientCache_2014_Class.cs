/*
 * Four entity classes map the team, team-player, player-appearance and staff-appearance tables for
 * Entity Framework's object services. Each class derives from EntityObject and stores its columns
 * in private backing fields. Each property setter wraps the field assignment in a
 * ReportPropertyChanging and ReportPropertyChanged pair, so a context that tracks the object
 * learns about the change and can record the original value. Key properties skip that pair when
 * the new value equals the stored one. The static Create methods fill in the key and non-nullable
 * members. The Serializable and DataContract(IsReference=true) attributes, together with
 * DataMember on each property, let the objects be serialized without losing shared references.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LT.Client.SyncClient {
    #region Models and Data Contexts
	
    #region Entity Classes
	
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="tblTeam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblTeam : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblTeam object.
        /// </summary>
        /// <param name="dorleRixTeamId">Initial value of DORLERIXTeamId.</param>
        /// <param name="bTeamManagedByDORLERIX">Initial value of bTeamManagedByDORLERIX.</param>
        /// <param name="bIsNatiTeam">Initial value of bIsNatiTeam.</param>
        public static tblTeam CreatetblTeam(global::System.Int32 dorleRixTeamId, global::System.Boolean bTeamManagedByDORLERIX, global::System.Boolean bIsNatiTeam)
        {
            // Only the members that cannot be null are set here. Every other column of the new
            // team, including names, images and all Int16 fields, stays null until it is assigned.
            // With dorleRixTeamId 0 the guarded key setter sees 0 == 0 and raises no change
            // notification. That is harmless here because the object is new and not yet attached
            // to a context.
            tblTeam tblTeam = new tblTeam();
            // The key is assigned before the two flags. The setters are independent of each other,
            // though, so swapping these three assignments gives the same object.
            tblTeam.DORLERIXTeamId = dorleRixTeamId;
            // The flag setters have no equality guard. Assigning false to a new object, whose
            // field already defaults to false, still raises both change notifications.
            tblTeam.bTeamManagedByDORLERIX = bTeamManagedByDORLERIX;
            // This is the last non-nullable member. Once it is set, the object carries a value for
            // every column marked IsNullable=false in its attributes.
            tblTeam.bIsNatiTeam = bIsNatiTeam;
            // The team is returned detached. A caller has to add it to a context before changes to
            // it are tracked or saved.
            return tblTeam;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DORLERIXTeamId
        {
            get
            {
                // The getter returns the backing field directly, with no validation and no
                // notification. Only setters take part in change tracking.
                return _DORLERIXTeamId;
            }
            set
            {
                // Key setters only raise change notifications when the value really differs.
                // Entity Framework refuses a change to a key member of a tracked entity. With this
                // guard, assigning the same id again (for example when copying values onto an
                // attached row) does nothing instead of throwing. A real change of DORLERIXTeamId
                // on an attached team means replacing the row.
                if (_DORLERIXTeamId != value)
                {
                    // Changing has to come before the assignment and Changed after it. The
                    // Changing call lets a tracking context capture the old value, and the Changed
                    // call then marks the property as modified.
                    ReportPropertyChanging("DORLERIXTeamId");
                    // For a non-nullable Int32, SetValidValue hands the value back unchanged, so
                    // the check only matters for the nullable and reference overloads used
                    // elsewhere.
                    _DORLERIXTeamId = StructuralObject.SetValidValue(value, "DORLERIXTeamId");
                    // Raised only inside the guard, so repeating the current id is silent. A
                    // different id still passes through both notifications.
                    ReportPropertyChanged("DORLERIXTeamId");
                }
            }
        }
        /// <summary>
        /// The field defaults to 0 until a setter or the factory assigns it. A new team built with
        /// its parameterless constructor therefore has key 0.
        /// </summary>
        private global::System.Int32 _DORLERIXTeamId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DORLERIXVereinId
        {
            get
            {
                return _DORLERIXVereinId;
            }
            set
            {
                // Unlike the key setters, this one has no equality check. Assigning the same
                // value, including null over null, still raises both notifications.
                ReportPropertyChanging("DORLERIXVereinId");
                // The Nullable overload of SetValidValue accepts null, so clearing the club id to
                // null is allowed because the attribute declares IsNullable=true.
                _DORLERIXVereinId = StructuralObject.SetValidValue(value, "DORLERIXVereinId");
                ReportPropertyChanged("DORLERIXVereinId");
            }
        }
        /// <summary>
        /// This field is null until assigned, so a team created through the factory has no club id.
        /// </summary>
        private Nullable<global::System.Int32> _DORLERIXVereinId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> DORLERIXLigaId
        {
            get
            {
                // The property is declared Int16, so any id stored here must fit between -32768
                // and 32767.
                return _DORLERIXLigaId;
            }
            set
            {
                // A caller holding an Int32 has to cast to short before assigning. In an unchecked
                // context, (short)40000 wraps to 40000 - 65536 = -25536 without an error.
                ReportPropertyChanging("DORLERIXLigaId");
                _DORLERIXLigaId = StructuralObject.SetValidValue(value, "DORLERIXLigaId");
                ReportPropertyChanged("DORLERIXLigaId");
            }
        }
        /// <summary>
        /// This field is null after construction because the factory does not set it.
        /// </summary>
        private Nullable<global::System.Int16> _DORLERIXLigaId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> DORLERIXSaisonId
        {
            get
            {
                return _DORLERIXSaisonId;
            }
            set
            {
                // The setter behaves like the league id setter: it has no guard and raises
                // notifications on every assignment, including one that repeats the current value.
                ReportPropertyChanging("DORLERIXSaisonId");
                _DORLERIXSaisonId = StructuralObject.SetValidValue(value, "DORLERIXSaisonId");
                ReportPropertyChanged("DORLERIXSaisonId");
            }
        }
        /// <summary>
        /// Same Int16 range as the league id. Null means no season is stored.
        /// </summary>
        private Nullable<global::System.Int16> _DORLERIXSaisonId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String strTeamName
        {
            get
            {
                return _strTeamName;
            }
            set
            {
                ReportPropertyChanging("strTeamName");
                // The true argument marks the string as nullable, so SetValidValue accepts null
                // here. The string is stored as given, without trimming or length checks in this
                // code.
                _strTeamName = StructuralObject.SetValidValue(value, true, "strTeamName");
                ReportPropertyChanged("strTeamName");
            }
        }
        /// <summary>
        /// A team created through the factory keeps this name null until a setter assigns it.
        /// </summary>
        private global::System.String _strTeamName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String strTeamShortName
        {
            get
            {
                return _strTeamShortName;
            }
            set
            {
                ReportPropertyChanging("strTeamShortName");
                // Same nullable-string rule as the team name. Null passes, and any other string is
                // stored unchanged.
                _strTeamShortName = StructuralObject.SetValidValue(value, true, "strTeamShortName");
                ReportPropertyChanged("strTeamShortName");
            }
        }
        private global::System.String _strTeamShortName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String strVereinName
        {
            get
            {
                return _strVereinName;
            }
            set
            {
                ReportPropertyChanging("strVereinName");
                // Nullable string again. Each of the three name strings on the team can be null
                // independently of the others.
                _strVereinName = StructuralObject.SetValidValue(value, true, "strVereinName");
                ReportPropertyChanged("strVereinName");
            }
        }
        private global::System.String _strVereinName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sLigaCupId
        {
            get
            {
                // The getter returns the Int16 field directly. Null comes back as a Nullable
                // without a value, not as 0.
                return _sLigaCupId;
            }
            set
            {
                // No equality guard, so every assignment marks the property as changed on a
                // tracked team, even one that repeats the current value.
                ReportPropertyChanging("sLigaCupId");
                _sLigaCupId = StructuralObject.SetValidValue(value, "sLigaCupId");
                ReportPropertyChanged("sLigaCupId");
            }
        }
        private Nullable<global::System.Int16> _sLigaCupId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sLeibSP
        {
            get
            {
                return _sLeibSP;
            }
            set
            {
                // sLeibSP, sLeibTW, sHoseSP and sHoseTW share the same nullable Int16 pattern.
                // Each one is tracked separately.
                ReportPropertyChanging("sLeibSP");
                _sLeibSP = StructuralObject.SetValidValue(value, "sLeibSP");
                ReportPropertyChanged("sLeibSP");
            }
        }
        private Nullable<global::System.Int16> _sLeibSP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sLeibTW
        {
            get
            {
                return _sLeibTW;
            }
            set
            {
                // Same pattern as sLeibSP: a nullable Int16 with notifications on every
                // assignment.
                ReportPropertyChanging("sLeibTW");
                _sLeibTW = StructuralObject.SetValidValue(value, "sLeibTW");
                ReportPropertyChanged("sLeibTW");
            }
        }
        private Nullable<global::System.Int16> _sLeibTW;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sHoseSP
        {
            get
            {
                return _sHoseSP;
            }
            set
            {
                // Same nullable Int16 pattern. Changing it on a tracked team does not touch the
                // other three values of this group.
                ReportPropertyChanging("sHoseSP");
                _sHoseSP = StructuralObject.SetValidValue(value, "sHoseSP");
                ReportPropertyChanged("sHoseSP");
            }
        }
        private Nullable<global::System.Int16> _sHoseSP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> sHoseTW
        {
            get
            {
                return _sHoseTW;
            }
            set
            {
                // Last of the four nullable Int16 values of this group, using the same setter
                // pattern.
                ReportPropertyChanging("sHoseTW");
                _sHoseTW = StructuralObject.SetValidValue(value, "sHoseTW");
                ReportPropertyChanged("sHoseTW");
            }
        }
        private Nullable<global::System.Int16> _sHoseTW;
    
        /// <summary>
        /// Metadata Field C__sysChangeTxBsn is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysChangeTxBsn
        {
            get
            {
                // The getter returns the field as stored. The value is null unless it was assigned
                // or loaded.
                return _C__sysChangeTxBsn;
            }
            set
            {
                // This property is declared Int64, unlike the other numeric columns. It is
                // nullable and has no equality guard.
                ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
        private Nullable<global::System.Int64> _C__sysChangeTxBsn;
    
        /// <summary>
        /// Metadata Field C__sysInsertTxBsn is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysInsertTxBsn
        {
            get
            {
                return _C__sysInsertTxBsn;
            }
            set
            {
                // Same Int64 nullable pattern as C__sysChangeTxBsn. The two values are stored and
                // tracked independently.
                ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
        private Nullable<global::System.Int64> _C__sysInsertTxBsn;
    
        /// <summary>
        /// Metadata Field C__sysTrackingContext is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return _C__sysTrackingContext;
            }
            set
            {
                // This is a nullable Guid. Null and Guid.Empty are different stored values here.
                ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
            }
        }
        private Nullable<global::System.Guid> _C__sysTrackingContext;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] imgTeamKlein
        {
            get
            {
                // Unlike the scalar getters, the byte array getter goes through
                // StructuralObject.GetValidValue rather than returning the field itself.
                return StructuralObject.GetValidValue(_imgTeamKlein);
            }
            set
            {
                ReportPropertyChanging("imgTeamKlein");
                // The true flag allows null, so the small image can be cleared. Any other array is
                // stored through SetValidValue.
                _imgTeamKlein = StructuralObject.SetValidValue(value, true, "imgTeamKlein");
                ReportPropertyChanged("imgTeamKlein");
            }
        }
        private global::System.Byte[] _imgTeamKlein;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] imgTeamGross
        {
            get
            {
                return StructuralObject.GetValidValue(_imgTeamGross);
            }
            set
            {
                ReportPropertyChanging("imgTeamGross");
                // Same nullable byte array handling as the small image. The two images are set and
                // tracked separately.
                _imgTeamGross = StructuralObject.SetValidValue(value, true, "imgTeamGross");
                ReportPropertyChanged("imgTeamGross");
            }
        }
        private global::System.Byte[] _imgTeamGross;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bTeamManagedByDORLERIX
        {
            get
            {
                // This flag is non-nullable, so a team read back always has a true or false value.
                // It defaults to false.
                return _bTeamManagedByDORLERIX;
            }
            set
            {
                ReportPropertyChanging("bTeamManagedByDORLERIX");
                // This uses the Boolean overload, which returns the value unchanged. The
                // notifications fire even when the value does not differ.
                _bTeamManagedByDORLERIX = StructuralObject.SetValidValue(value, "bTeamManagedByDORLERIX");
                ReportPropertyChanged("bTeamManagedByDORLERIX");
            }
        }
        private global::System.Boolean _bTeamManagedByDORLERIX;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bIsNatiTeam
        {
            get
            {
                return _bIsNatiTeam;
            }
            set
            {
                ReportPropertyChanging("bIsNatiTeam");
                // This is the second non-nullable flag, also set by the factory. It has no guard,
                // so repeating the value still reports a change.
                _bIsNatiTeam = StructuralObject.SetValidValue(value, "bIsNatiTeam");
                ReportPropertyChanged("bIsNatiTeam");
            }
        }
        private global::System.Boolean _bIsNatiTeam;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="tblTeamSpieler")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblTeamSpieler : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblTeamSpieler object.
        /// </summary>
        /// <param name="dorleRixTeamId">Initial value of DORLERIXTeamId.</param>
        /// <param name="dorleRixSpielerId">Initial value of DORLERIXSpielerId.</param>
        public static tblTeamSpieler CreatetblTeamSpieler(global::System.Int32 dorleRixTeamId, global::System.Int32 dorleRixSpielerId)
        {
            // Team-player rows use a two-part key. The same team id may appear in many rows as
            // long as the player id differs.
            tblTeamSpieler tblTeamSpieler = new tblTeamSpieler();
            // Both key parts go through their guarded setters. With 0 the guard sees no difference
            // and raises no notification.
            tblTeamSpieler.DORLERIXTeamId = dorleRixTeamId;
            // The key is complete only after both ids are set. Position, shirt number and squad
            // flag stay null because the factory leaves them unset.
            tblTeamSpieler.DORLERIXSpielerId = dorleRixSpielerId;
            // The row is returned detached, so a context tracks it only after the caller adds it.
            return tblTeamSpieler;
        }

        #endregion

        #region Primitive Properties
    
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
                // Each key part is guarded on its own. Reassigning the team id on an attached row
                // is silent only when the value matches the stored one.
                if (_DORLERIXTeamId != value)
                {
                    ReportPropertyChanging("DORLERIXTeamId");
                    _DORLERIXTeamId = StructuralObject.SetValidValue(value, "DORLERIXTeamId");
                    ReportPropertyChanged("DORLERIXTeamId");
                }
            }
        }
        private global::System.Int32 _DORLERIXTeamId;
    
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
                // This guard works the same way as the team id guard. Together the two parts
                // identify the row, so changing either one means a different key.
                if (_DORLERIXSpielerId != value)
                {
                    ReportPropertyChanging("DORLERIXSpielerId");
                    _DORLERIXSpielerId = StructuralObject.SetValidValue(value, "DORLERIXSpielerId");
                    ReportPropertyChanged("DORLERIXSpielerId");
                }
            }
        }
        private global::System.Int32 _DORLERIXSpielerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sPositionId
        {
            get
            {
                return _sPositionId;
            }
            set
            {
                // Here the position id is Int32, while the Int16 columns on the team use a smaller
                // type. A value above 32767 fits in this column.
                ReportPropertyChanging("sPositionId");
                _sPositionId = StructuralObject.SetValidValue(value, "sPositionId");
                ReportPropertyChanged("sPositionId");
            }
        }
        private Nullable<global::System.Int32> _sPositionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sDressNr
        {
            get
            {
                return _sDressNr;
            }
            set
            {
                // The shirt number is a nullable Int32 on this class, and the appearance class
                // declares it the same way.
                ReportPropertyChanging("sDressNr");
                _sDressNr = StructuralObject.SetValidValue(value, "sDressNr");
                ReportPropertyChanged("sDressNr");
            }
        }
        private Nullable<global::System.Int32> _sDressNr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bStammKader
        {
            get
            {
                return _bStammKader;
            }
            set
            {
                // As a nullable bool this flag has three states: true, false and unset (null),
                // which the factory leaves in place.
                ReportPropertyChanging("bStammKader");
                _bStammKader = StructuralObject.SetValidValue(value, "bStammKader");
                ReportPropertyChanged("bStammKader");
            }
        }
        private Nullable<global::System.Boolean> _bStammKader;
    
        /// <summary>
        /// Metadata Field C__sysChangeTxBsn is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysChangeTxBsn
        {
            get
            {
                return _C__sysChangeTxBsn;
            }
            set
            {
                // The same three C__sys columns appear on all four entity classes, with the same
                // nullable types and setter pattern.
                ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
        private Nullable<global::System.Int64> _C__sysChangeTxBsn;
    
        /// <summary>
        /// Metadata Field C__sysInsertTxBsn is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysInsertTxBsn
        {
            get
            {
                return _C__sysInsertTxBsn;
            }
            set
            {
                ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
        private Nullable<global::System.Int64> _C__sysInsertTxBsn;
    
        /// <summary>
        /// Metadata Field C__sysTrackingContext is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return _C__sysTrackingContext;
            }
            set
            {
                ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
            }
        }
        private Nullable<global::System.Guid> _C__sysTrackingContext;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="tblTeamSpielerEinsatz")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblTeamSpielerEinsatz : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblTeamSpielerEinsatz object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of DORLERIXSpielId.</param>
        /// <param name="dorleRixTeamId">Initial value of DORLERIXTeamId.</param>
        /// <param name="dorleRixSpielerId">Initial value of DORLERIXSpielerId.</param>
        public static tblTeamSpielerEinsatz CreatetblTeamSpielerEinsatz(global::System.Int32 dorleRixSpielId, global::System.Int32 dorleRixTeamId, global::System.Int32 dorleRixSpielerId)
        {
            // Appearance rows use a three-part key of game, team and player ids. The same player
            // on the same team gets one row per game.
            tblTeamSpielerEinsatz tblTeamSpielerEinsatz = new tblTeamSpielerEinsatz();
            // The game id is set first, but the setters do not depend on each other, so the order
            // of these three assignments does not matter.
            tblTeamSpielerEinsatz.DORLERIXSpielId = dorleRixSpielId;
            tblTeamSpielerEinsatz.DORLERIXTeamId = dorleRixTeamId;
            // After this assignment the three-part key is complete. The shirt number stays null
            // until assigned, so a number can be recorded per game.
            tblTeamSpielerEinsatz.DORLERIXSpielerId = dorleRixSpielerId;
            return tblTeamSpielerEinsatz;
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
                // Each of the three key setters has its own guard. Changing any part gives the row
                // a different identity.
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
        private global::System.Int32 _DORLERIXTeamId;
    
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
        private global::System.Int32 _DORLERIXSpielerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sDressNr
        {
            get
            {
                return _sDressNr;
            }
            set
            {
                // Unlike the key members, the shirt number has no guard, so every assignment
                // raises notifications even when the number is unchanged.
                ReportPropertyChanging("sDressNr");
                _sDressNr = StructuralObject.SetValidValue(value, "sDressNr");
                ReportPropertyChanged("sDressNr");
            }
        }
        private Nullable<global::System.Int32> _sDressNr;
    
        /// <summary>
        /// Metadata Field C__sysChangeTxBsn is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysChangeTxBsn
        {
            get
            {
                return _C__sysChangeTxBsn;
            }
            set
            {
                ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
        private Nullable<global::System.Int64> _C__sysChangeTxBsn;
    
        /// <summary>
        /// Metadata Field C__sysInsertTxBsn is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysInsertTxBsn
        {
            get
            {
                return _C__sysInsertTxBsn;
            }
            set
            {
                ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
        private Nullable<global::System.Int64> _C__sysInsertTxBsn;
    
        /// <summary>
        /// Metadata Field C__sysTrackingContext is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return _C__sysTrackingContext;
            }
            set
            {
                ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
            }
        }
        private Nullable<global::System.Guid> _C__sysTrackingContext;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="tblTeamStaffEinsatz")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblTeamStaffEinsatz : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblTeamStaffEinsatz object.
        /// </summary>
        /// <param name="dorleRixSpielId">Initial value of DORLERIXSpielId.</param>
        /// <param name="dorleRixTeamId">Initial value of DORLERIXTeamId.</param>
        /// <param name="iOfficialRank">Initial value of iOfficialRank.</param>
        /// <param name="bIsLizTrainer">Initial value of bIsLizTrainer.</param>
        public static tblTeamStaffEinsatz CreatetblTeamStaffEinsatz(global::System.Int32 dorleRixSpielId, global::System.Int32 dorleRixTeamId, global::System.Int16 iOfficialRank, global::System.Boolean bIsLizTrainer)
        {
            // Staff appearance rows have a three-part key, and its last part is a numeric rank
            // rather than a person id.
            tblTeamStaffEinsatz tblTeamStaffEinsatz = new tblTeamStaffEinsatz();
            tblTeamStaffEinsatz.DORLERIXSpielId = dorleRixSpielId;
            tblTeamStaffEinsatz.DORLERIXTeamId = dorleRixTeamId;
            // The rank is Int16, so callers with an int have to cast. For example, (short)70000
            // wraps to 70000 - 65536 = 4464 in an unchecked context.
            tblTeamStaffEinsatz.iOfficialRank = iOfficialRank;
            // This flag is not part of the key but is non-nullable, which is why the factory takes
            // it as a parameter.
            tblTeamStaffEinsatz.bIsLizTrainer = bIsLizTrainer;
            // The name column is not set here and stays null until assigned.
            return tblTeamStaffEinsatz;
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
                // This key guard works like the ones on the other classes. It compares Int32
                // values and skips notifications when they are equal.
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
        private global::System.Int32 _DORLERIXTeamId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 iOfficialRank
        {
            get
            {
                return _iOfficialRank;
            }
            set
            {
                // The rank is part of the key, so it is guarded too. Two staff rows for the same
                // game and team are told apart only by their rank.
                if (_iOfficialRank != value)
                {
                    ReportPropertyChanging("iOfficialRank");
                    _iOfficialRank = StructuralObject.SetValidValue(value, "iOfficialRank");
                    ReportPropertyChanged("iOfficialRank");
                }
            }
        }
        private global::System.Int16 _iOfficialRank;
    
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
                // Nullable string. The name is not part of the key, so two rows may carry the same
                // name as long as their ranks differ.
                ReportPropertyChanging("strName");
                _strName = StructuralObject.SetValidValue(value, true, "strName");
                ReportPropertyChanged("strName");
            }
        }
        private global::System.String _strName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bIsLizTrainer
        {
            get
            {
                return _bIsLizTrainer;
            }
            set
            {
                // This flag is non-nullable and defaults to false. Its setter raises notifications
                // on every assignment.
                ReportPropertyChanging("bIsLizTrainer");
                _bIsLizTrainer = StructuralObject.SetValidValue(value, "bIsLizTrainer");
                ReportPropertyChanged("bIsLizTrainer");
            }
        }
        private global::System.Boolean _bIsLizTrainer;
    
        /// <summary>
        /// Metadata Field C__sysChangeTxBsn is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysChangeTxBsn
        {
            get
            {
                return _C__sysChangeTxBsn;
            }
            set
            {
                // Same Int64 nullable column as on the other entity classes. Its setter has no
                // equality guard.
                ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
        private Nullable<global::System.Int64> _C__sysChangeTxBsn;
    
        /// <summary>
        /// Metadata Field C__sysInsertTxBsn is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> C__sysInsertTxBsn
        {
            get
            {
                return _C__sysInsertTxBsn;
            }
            set
            {
                ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
        private Nullable<global::System.Int64> _C__sysInsertTxBsn;
    
        /// <summary>
        /// Metadata Field C__sysTrackingContext is not documented or metadata document is missing. 
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> C__sysTrackingContext
        {
            get
            {
                return _C__sysTrackingContext;
            }
            set
            {
                // The last of the three C__sys columns on this class. It is a nullable Guid and
                // raises change notifications on every assignment.
                ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                ReportPropertyChanged("C__sysTrackingContext");
            }
        }
        private Nullable<global::System.Guid> _C__sysTrackingContext;

        #endregion

    }
    

    #endregion

    #endregion

}
