/*
 * Defines an Entity Framework entity for one staff row of a team in a game, identified by a
 * composite key of three integers. It does this as a tracked EntityObject whose public properties
 * wrap private backing fields. Each setter brackets its assignment with change-tracking
 * notifications, so the ObjectContext holding the entity sees the edit. The attributes make the
 * type usable with both binary serialization and DataContract serialization, and IsReference=true
 * keeps object identity when a graph is serialized.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LT.Client.SyncClient
{
    [Serializable]
    [EdmEntityType(NamespaceName="Model", Name="lc_CurrentSpielTeamStaff")]
    [DataContract(IsReference=true)]
    public class lc_CurrentSpielTeamStaff : EntityObject
    {
        /// <summary>
        /// Sets only the three key properties, and they go through their setters. Every nullable
        /// property stays null and Name stays null. Because the key setters skip unchanged values,
        /// passing 0 for a key raises no notification, since each field already starts at 0.
        /// </summary>
        public static lc_CurrentSpielTeamStaff Createlc_CurrentSpielTeamStaff(global::System.Int32 dorleRixSpielId, global::System.Int32 dorleRixTeamId, global::System.Int32 staffId)
        {
            return new lc_CurrentSpielTeamStaff {DORLERIXSpielId = dorleRixSpielId, DORLERIXTeamId = dorleRixTeamId, StaffId = staffId};
        }
        /// <summary>
        /// This is one of three key parts, with DORLERIXTeamId and StaffId. Two instances are the
        /// same entity only when all three match.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public int DORLERIXSpielId
        {
            get
            {
                return _DORLERIXSpielId;
            }
            set
            {
                // Assigning the value the key already holds, for example 7 over 7, returns without
                // notifying. A redundant assignment is therefore never reported as a key change.
                if (_DORLERIXSpielId != value)
                {
                    // Changing must come before the field write and Changed after it. That order
                    // lets the change tracker capture the old value and then the new one.
                    ReportPropertyChanging("DORLERIXSpielId");
                    _DORLERIXSpielId = StructuralObject.SetValidValue(value, "DORLERIXSpielId");
                    ReportPropertyChanged("DORLERIXSpielId");
                }
            }
        }
        /// <summary>
        /// This field starts at 0 until the factory or a setter assigns it.
        /// </summary>
        private int _DORLERIXSpielId;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public int DORLERIXTeamId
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
        /// <summary>
        /// Second part of the composite key, kept with the same guarded setter pattern as the other
        /// two key parts.
        /// </summary>
        private int _DORLERIXTeamId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<int> i2minStartTotalElapsed
        {
            get
            {
                return _i2minStartTotalElapsed;
            }
            set
            {
                // Non-key setters have no equality guard. Assigning the same value again still
                // raises both notifications, so a tracked entity can record the property as
                // modified.
                ReportPropertyChanging("i2minStartTotalElapsed");
                // For a nullable int, SetValidValue hands the value back unchanged, including
                // null.
                _i2minStartTotalElapsed = StructuralObject.SetValidValue(value, "i2minStartTotalElapsed");
                ReportPropertyChanged("i2minStartTotalElapsed");
            }
        }
        private Nullable<int> _i2minStartTotalElapsed;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<int> i2minStrafeSeconds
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
        private Nullable<int> _i2minStrafeSeconds;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<bool> bVerwarnung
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
        private Nullable<bool> _bVerwarnung;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public int StaffId
        {
            get
            {
                return _StaffId;
            }
            set
            {
                if (_StaffId != value)
                {
                    ReportPropertyChanging("StaffId");
                    _StaffId = StructuralObject.SetValidValue(value, "StaffId");
                    ReportPropertyChanged("StaffId");
                }
            }
        }
        /// <summary>
        /// Third key part. The factory takes it as its last argument, though it is declared after
        /// the non-key properties here.
        /// </summary>
        private int _StaffId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The true argument allows null. With false, SetValidValue would reject a null
                // string with a ConstraintException.
                _Name = StructuralObject.SetValidValue(value, true, "Name");
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<int> Anz2min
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
        private Nullable<int> _Anz2min;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string ActionLogEvents
        {
            get
            {
                return _ActionLogEvents;
            }
            set
            {
                ReportPropertyChanging("ActionLogEvents");
                // The true argument lets this string be null, matching IsNullable=true in the
                // attribute above.
                _ActionLogEvents = StructuralObject.SetValidValue(value, true, "ActionLogEvents");
                ReportPropertyChanged("ActionLogEvents");
            }
        }
        private string _ActionLogEvents;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<bool> bDisqualifikation
        {
            get
            {
                return _bDisqualifikation;
            }
            set
            {
                // Uses the same unguarded notify, assign, notify sequence as the other nullable
                // properties.
                ReportPropertyChanging("bDisqualifikation");
                _bDisqualifikation = StructuralObject.SetValidValue(value, "bDisqualifikation");
                ReportPropertyChanged("bDisqualifikation");
            }
        }
        private Nullable<bool> _bDisqualifikation;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<int> iIndex
        {
            get
            {
                return _iIndex;
            }
            set
            {
                // Every non-key property, this one included, is nullable and outside the key. Its
                // value never affects which entity an instance represents.
                ReportPropertyChanging("iIndex");
                _iIndex = StructuralObject.SetValidValue(value, "iIndex");
                ReportPropertyChanged("iIndex");
            }
        }
        private Nullable<int> _iIndex;
    }
}
