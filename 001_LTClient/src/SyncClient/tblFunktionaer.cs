/*
 * Defines an Entity Framework entity for the Model type tblFunktionaer. A row is identified by a
 * composite key made of two int ids and a function string, and it also carries two name strings, a
 * nullable date and three nullable columns prefixed C__sys. Every setter wraps its field write
 * between ReportPropertyChanging and ReportPropertyChanged, so an ObjectContext tracking the
 * instance records the change, and stores the value through StructuralObject.SetValidValue. The
 * factory fills only the three key members, which are also the only non-nullable ones, and leaves
 * every other member null. With IsReference=true, data contract serialization keeps shared
 * references shared.
 */
namespace LT.Client.SyncClient
{
    /// <summary>
    /// Es stehen keine Metadatendokumentationen für '"Model".tblFunktionaer' zur Verfügung.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Model", Name="tblFunktionaer")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tblFunktionaer : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factorymethode

        /// <summary>
        /// Erstellen Sie ein neues tblFunktionaer-Objekt.
        /// </summary>
        /// <param name="dorleRixPersonId">Anfangswert der DORLERIXPersonId-Eigenschaft.</param>
        /// <param name="dorleRixFunktionaerId">Anfangswert der DORLERIXFunktionaerId-Eigenschaft.</param>
        /// <param name="dorleRixFunktion">Anfangswert der DORLERIXFunktion-Eigenschaft.</param>
        public static tblFunktionaer CreatetblFunktionaer(int dorleRixPersonId, int dorleRixFunktionaerId, string dorleRixFunktion)
        {
            // The new entity is attached to no context and its fields hold defaults, 0 for the ids
            // and null for all strings and nullables.
            tblFunktionaer tblFunktionaer = new tblFunktionaer();
            // Because the key setters skip equal values, passing 0 stores nothing and reports
            // nothing, since 0 is already the field default, while passing 5 reports one
            // Changing/Changed pair.
            tblFunktionaer.DORLERIXPersonId = dorleRixPersonId;
            tblFunktionaer.DORLERIXFunktionaerId = dorleRixFunktionaerId;
            // Passing null here does not throw. The field already holds null, so the setter's
            // inequality check skips SetValidValue, and the non-null rule is never applied.
            tblFunktionaer.DORLERIXFunktion = dorleRixFunktion;
            return tblFunktionaer;
        }

        #endregion

        #region Primitive-Eigenschaften

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'DORLERIXPersonId' zur Verfügung.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DORLERIXPersonId
        {
            get
            {
                return _DORLERIXPersonId;
            }
            set
            {
                // Only a differing value goes further, so reassigning the current key value is a
                // no-op and raises no change notifications, even on a tracked entity.
                if (_DORLERIXPersonId != value)
                {
                    // Changing must come before the field write and Changed after it. The change
                    // tracker pairs the two calls by property name, so the name string must match
                    // the property exactly.
                    this.ReportPropertyChanging("DORLERIXPersonId");
                    _DORLERIXPersonId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DORLERIXPersonId");
                    this.ReportPropertyChanged("DORLERIXPersonId");
                }
            }
        }
        /// <summary>
        /// Backing field for DORLERIXPersonId, defaulting to 0 until the factory or the setter
        /// assigns it.
        /// </summary>
        private int _DORLERIXPersonId;

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'DORLERIXFunktionaerId' zur Verfügung.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DORLERIXFunktionaerId
        {
            get
            {
                return _DORLERIXFunktionaerId;
            }
            set
            {
                if (_DORLERIXFunktionaerId != value)
                {
                    // Key member, like DORLERIXPersonId. Together with DORLERIXPersonId and DORLERIXFunktion it
                    // forms the composite key, so all three must be set before the entity is
                    // attached.
                    this.ReportPropertyChanging("DORLERIXFunktionaerId");
                    _DORLERIXFunktionaerId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DORLERIXFunktionaerId");
                    this.ReportPropertyChanged("DORLERIXFunktionaerId");
                }
            }
        }
        /// <summary>
        /// Backing field for DORLERIXFunktionaerId, written only through the guarded setter above.
        /// </summary>
        private int _DORLERIXFunktionaerId;

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'strName' zur Verfügung.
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
                // Unlike the key setters, there is no equality guard. Assigning the same name
                // again still sends the Changing/Changed pair to the tracker.
                this.ReportPropertyChanging("strName");
                // With isNullable set to true, SetValidValue accepts null, so a null clears the
                // name, and an empty string is stored as given.
                _strName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strName");
                this.ReportPropertyChanged("strName");
            }
        }
        private string _strName;

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'strVorname' zur Verfügung.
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
                // Same unguarded pattern as strName. Each assignment is reported, whether or not
                // the value differs.
                this.ReportPropertyChanging("strVorname");
                _strVorname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "strVorname");
                this.ReportPropertyChanged("strVorname");
            }
        }
        private string _strVorname;

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'sdtGeburtGruendung' zur Verfügung.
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
                // A null clears the date, and any DateTime value is stored, with no range check
                // applied here.
                this.ReportPropertyChanging("sdtGeburtGruendung");
                _sdtGeburtGruendung = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sdtGeburtGruendung");
                this.ReportPropertyChanged("sdtGeburtGruendung");
            }
        }
        private global::System.Nullable<global::System.DateTime> _sdtGeburtGruendung;

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'C__sysChangeTxBsn' zur Verfügung.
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
                // None of the three C__sys members is a key member, so they may be changed on a
                // tracked entity without touching its identity.
                this.ReportPropertyChanging("C__sysChangeTxBsn");
                _C__sysChangeTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysChangeTxBsn");
                this.ReportPropertyChanged("C__sysChangeTxBsn");
            }
        }
        private global::System.Nullable<long> _C__sysChangeTxBsn;

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'C__sysInsertTxBsn' zur Verfügung.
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
                // Same pattern as C__sysChangeTxBsn. A null value is allowed and is reported like
                // any other change.
                this.ReportPropertyChanging("C__sysInsertTxBsn");
                _C__sysInsertTxBsn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysInsertTxBsn");
                this.ReportPropertyChanged("C__sysInsertTxBsn");
            }
        }
        private global::System.Nullable<long> _C__sysInsertTxBsn;

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'C__sysTrackingContext' zur Verfügung.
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
                // A null Guid is allowed. Guid.Empty is a distinct non-null value and is stored as
                // such.
                this.ReportPropertyChanging("C__sysTrackingContext");
                _C__sysTrackingContext = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "C__sysTrackingContext");
                this.ReportPropertyChanged("C__sysTrackingContext");
            }
        }
        private global::System.Nullable<global::System.Guid> _C__sysTrackingContext;

        /// <summary>
        /// Es stehen keine Metadatendokumentationen für 'DORLERIXFunktion' zur Verfügung.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DORLERIXFunktion
        {
            get
            {
                return _DORLERIXFunktion;
            }
            set
            {
                // The != operator on strings compares values, not references. When the field and
                // the new value are both null the block is skipped, so the non-null check below
                // runs only for a value that differs from the stored one.
                if (_DORLERIXFunktion != value)
                {
                    this.ReportPropertyChanging("DORLERIXFunktion");
                    // With isNullable set to false, SetValidValue rejects null. Changing "A" to
                    // null throws, while changing "A" to an empty string passes.
                    _DORLERIXFunktion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DORLERIXFunktion");
                    this.ReportPropertyChanged("DORLERIXFunktion");
                }
            }
        }
        /// <summary>
        /// Backing field for the string key member. It stays null until a non-null value is
        /// assigned through the setter.
        /// </summary>
        private string _DORLERIXFunktion;

        #endregion
    }
}
