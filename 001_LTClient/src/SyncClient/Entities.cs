/*
 * Maps database tables to .NET objects through the Entity Framework ObjectContext API.
 * LTClientEntities is the unit of work: it opens its connection when needed, exposes one queryable
 * ObjectSet per entity set, and tracks every loaded or added entity until SaveChanges writes the
 * changes back. The entity classes at the end derive from EntityObject, so each property setter
 * reports its change to the context's state manager. Their navigation properties go through the
 * RelationshipManager, using the one-to-many association declared by the assembly-level attribute.
 * A caller creates a context, queries or adds entities through it, then saves; objects built by
 * the factory methods stay detached until they are added.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

[assembly: EdmRelationshipAttribute("Model", "C__syncArticles_FK", "C__syncSubscriptions", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LT.Client.SyncClient.C__syncSubscriptions), "C__syncArticles", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LT.Client.SyncClient.C__syncArticles), true)]

namespace LT.Client.SyncClient
{
    /// <summary>
    /// One instance holds an identity map and change tracking for every entity it has loaded or
    /// added. It is meant for a single unit of work on one thread, and because ObjectContext
    /// implements IDisposable it belongs in a using block.
    /// </summary>
    public class LTClientEntities : ObjectContext
    {
        #region Konstruktoren
        /// <summary>
        /// Initialisiert einen neuen LTClientEntities-Kontext.
        /// </summary>
        public LTClientEntities()
            : base("name=LTClientEntities", "LTClientEntities")
        {
            // The base call looks up the connection string named LTClientEntities in the
            // application configuration and uses LTClientEntities as the default container name,
            // which has to match the EntityContainer in the model metadata. Lazy loading makes
            // navigation properties such as C__syncArticles.C__syncSubscriptions query the
            // database the first time they are read on an attached entity; without it they stay
            // null or empty unless the caller loads them explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialisiert einen neuen LTClientEntities-Kontext.
        /// </summary>
        public LTClientEntities(string connectionString)
            : base(connectionString, "LTClientEntities")
        {
            // connectionString may be a full EntityClient connection string with metadata,
            // provider and provider connection string, or a "name=" reference to a configuration
            // entry. Lazy loading is switched on here as well, so navigation behaviour does not
            // depend on which constructor was used.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialisiert einen neuen LTClientEntities-Kontext.
        /// </summary>
        public LTClientEntities(EntityConnection connection)
            : base(connection, "LTClientEntities")
        {
            // Uses an EntityConnection the caller has already built instead of creating one, so
            // that connection's metadata must describe the LTClientEntities container. Lazy
            // loading is enabled as in the other two constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet-Eigenschaften
        /// <summary>
        /// Gibt alle lc_tblSysLogins-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_tblSysLogins> lc_tblSysLogins
        {
            // The set for an entity set is created on the first read and cached in the backing
            // field, so repeated reads on one context return the same ObjectSet instance.
            get
            {
                // Null here only means the property has not been read yet on this context; once
                // assigned, the field is never cleared.
                if ((_lc_tblSysLogins == null))
                {
                    // The string is the entity set name in the container, not the CLR type name;
                    // if it did not match the model, this first access would throw instead of
                    // returning a set.
                    _lc_tblSysLogins = base.CreateObjectSet<lc_tblSysLogins>("lc_tblSysLogins");
                }
                // Queries composed from the returned set run only when enumerated, and the
                // entities they return are tracked by this context.
                return _lc_tblSysLogins;
            }
        }
        /// <summary>
        /// Backing field for the cached set; it stays null until the getter first runs.
        /// </summary>
        private ObjectSet<lc_tblSysLogins> _lc_tblSysLogins;

        /// <summary>
        /// Gibt alle lc_tblSysSyncClient-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_tblSysSyncClient> lc_tblSysSyncClient
        {
            get
            {
                if ((_lc_tblSysSyncClient == null))
                {
                    // CreateObjectSet fails if the named entity set does not hold
                    // lc_tblSysSyncClient entities, so the type argument and the name must change
                    // together.
                    _lc_tblSysSyncClient = base.CreateObjectSet<lc_tblSysSyncClient>("lc_tblSysSyncClient");
                }
                return _lc_tblSysSyncClient;
            }
        }
        private ObjectSet<lc_tblSysSyncClient> _lc_tblSysSyncClient;

        /// <summary>
        /// Gibt alle lc_tblSysSyncClientHistory-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_tblSysSyncClientHistory> lc_tblSysSyncClientHistory
        {
            get
            {
                if ((_lc_tblSysSyncClientHistory == null))
                {
                    // Creating the set object does not touch the database; only enumerating a
                    // query over it does.
                    _lc_tblSysSyncClientHistory = base.CreateObjectSet<lc_tblSysSyncClientHistory>("lc_tblSysSyncClientHistory");
                }
                return _lc_tblSysSyncClientHistory;
            }
        }
        private ObjectSet<lc_tblSysSyncClientHistory> _lc_tblSysSyncClientHistory;

        /// <summary>
        /// Gibt alle C__syncArticles-Objekte zurück.
        /// </summary>
        public ObjectSet<C__syncArticles> C__syncArticles
        {
            get
            {
                if ((_C__syncArticles == null))
                {
                    // Articles loaded through this set take part in the C__syncArticles_FK
                    // association, so each one can reach its subscription through its navigation
                    // property.
                    _C__syncArticles = base.CreateObjectSet<C__syncArticles>("C__syncArticles");
                }
                return _C__syncArticles;
            }
        }
        private ObjectSet<C__syncArticles> _C__syncArticles;

        /// <summary>
        /// Gibt alle C__syncSubscriptions-Objekte zurück.
        /// </summary>
        public ObjectSet<C__syncSubscriptions> C__syncSubscriptions
        {
            get
            {
                if ((_C__syncSubscriptions == null))
                {
                    // Subscriptions loaded here expose their articles through the C__syncArticles
                    // collection, which lazy loading fills on first access.
                    _C__syncSubscriptions = base.CreateObjectSet<C__syncSubscriptions>("C__syncSubscriptions");
                }
                return _C__syncSubscriptions;
            }
        }
        private ObjectSet<C__syncSubscriptions> _C__syncSubscriptions;

        /// <summary>
        /// Gibt alle C__syncTransactions-Objekte zurück.
        /// </summary>
        public ObjectSet<C__syncTransactions> C__syncTransactions
        {
            get
            {
                if ((_C__syncTransactions == null))
                {
                    // C__syncTransactions has no navigation properties, so entities from this set
                    // never trigger lazy loads.
                    _C__syncTransactions = base.CreateObjectSet<C__syncTransactions>("C__syncTransactions");
                }
                return _C__syncTransactions;
            }
        }
        private ObjectSet<C__syncTransactions> _C__syncTransactions;

        /// <summary>
        /// Gibt alle tblFarbe-Objekte zurück.
        /// </summary>
        public ObjectSet<tblFarbe> tblFarbe
        {
            get
            {
                if ((_tblFarbe == null))
                {
                    _tblFarbe = base.CreateObjectSet<tblFarbe>("tblFarbe");
                }
                return _tblFarbe;
            }
        }
        private ObjectSet<tblFarbe> _tblFarbe;

        /// <summary>
        /// Gibt alle tblFunktionaer-Objekte zurück.
        /// </summary>
        public ObjectSet<tblFunktionaer> tblFunktionaer
        {
            get
            {
                if ((_tblFunktionaer == null))
                {
                    // Reading this property is cheap after the first time: it only returns the
                    // cached field.
                    _tblFunktionaer = base.CreateObjectSet<tblFunktionaer>("tblFunktionaer");
                }
                return _tblFunktionaer;
            }
        }
        private ObjectSet<tblFunktionaer> _tblFunktionaer;

        /// <summary>
        /// Gibt alle tblGruppeRunde-Objekte zurück.
        /// </summary>
        public ObjectSet<tblGruppeRunde> tblGruppeRunde
        {
            get
            {
                if ((_tblGruppeRunde == null))
                {
                    // Because the set is cached, LINQ queries written against tblGruppeRunde in
                    // different places share one ObjectSet, but each query still builds its own
                    // command.
                    _tblGruppeRunde = base.CreateObjectSet<tblGruppeRunde>("tblGruppeRunde");
                }
                return _tblGruppeRunde;
            }
        }
        private ObjectSet<tblGruppeRunde> _tblGruppeRunde;

        /// <summary>
        /// Gibt alle tblLigaCup-Objekte zurück.
        /// </summary>
        public ObjectSet<tblLigaCup> tblLigaCup
        {
            get
            {
                if ((_tblLigaCup == null))
                {
                    // Entities returned through this set are identity-resolved: loading the same
                    // key twice in one context yields the same tblLigaCup object.
                    _tblLigaCup = base.CreateObjectSet<tblLigaCup>("tblLigaCup");
                }
                return _tblLigaCup;
            }
        }
        private ObjectSet<tblLigaCup> _tblLigaCup;

        /// <summary>
        /// Gibt alle tblPosition-Objekte zurück.
        /// </summary>
        public ObjectSet<tblPosition> tblPosition
        {
            get
            {
                if ((_tblPosition == null))
                {
                    // With the default MergeOption.AppendOnly, querying tblPosition again does not
                    // overwrite values already tracked in this context.
                    _tblPosition = base.CreateObjectSet<tblPosition>("tblPosition");
                }
                return _tblPosition;
            }
        }
        private ObjectSet<tblPosition> _tblPosition;

        /// <summary>
        /// Gibt alle tblSpiel-Objekte zurück.
        /// </summary>
        public ObjectSet<tblSpiel> tblSpiel
        {
            get
            {
                if ((_tblSpiel == null))
                {
                    // tblSpiel entities loaded here stay in the state manager until the context is
                    // disposed or they are detached, so a long-lived context grows with every
                    // query.
                    _tblSpiel = base.CreateObjectSet<tblSpiel>("tblSpiel");
                }
                return _tblSpiel;
            }
        }
        private ObjectSet<tblSpiel> _tblSpiel;

        /// <summary>
        /// Gibt alle tblTeam-Objekte zurück.
        /// </summary>
        public ObjectSet<tblTeam> tblTeam
        {
            get
            {
                if ((_tblTeam == null))
                {
                    // Adding through tblTeam.AddObject and through AddTotblTeam below has the same
                    // effect.
                    _tblTeam = base.CreateObjectSet<tblTeam>("tblTeam");
                }
                return _tblTeam;
            }
        }
        private ObjectSet<tblTeam> _tblTeam;

        /// <summary>
        /// Gibt alle tblTeamSpieler-Objekte zurück.
        /// </summary>
        public ObjectSet<tblTeamSpieler> tblTeamSpieler
        {
            get
            {
                if ((_tblTeamSpieler == null))
                {
                    // The same set name string appears again in AddTotblTeamSpieler; both must be
                    // changed together if the entity set is renamed in the model.
                    _tblTeamSpieler = base.CreateObjectSet<tblTeamSpieler>("tblTeamSpieler");
                }
                return _tblTeamSpieler;
            }
        }
        private ObjectSet<tblTeamSpieler> _tblTeamSpieler;

        /// <summary>
        /// Gibt alle lc_CurrentSpielFunktionaere-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_CurrentSpielFunktionaere> lc_CurrentSpielFunktionaere
        {
            get
            {
                if ((_lc_CurrentSpielFunktionaere == null))
                {
                    // Deleting means calling DeleteObject on this set or the context and then
                    // saving; dropping an object from a query result has no effect on the
                    // database.
                    _lc_CurrentSpielFunktionaere = base.CreateObjectSet<lc_CurrentSpielFunktionaere>("lc_CurrentSpielFunktionaere");
                }
                return _lc_CurrentSpielFunktionaere;
            }
        }
        private ObjectSet<lc_CurrentSpielFunktionaere> _lc_CurrentSpielFunktionaere;

        /// <summary>
        /// Gibt alle lc_CurrentSpielLivestreamSettings-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_CurrentSpielLivestreamSettings> lc_CurrentSpielLivestreamSettings
        {
            get
            {
                if ((_lc_CurrentSpielLivestreamSettings == null))
                {
                    // Changes to entities obtained here reach the database only through
                    // SaveChanges on this context, together with all other pending changes.
                    _lc_CurrentSpielLivestreamSettings = base.CreateObjectSet<lc_CurrentSpielLivestreamSettings>("lc_CurrentSpielLivestreamSettings");
                }
                return _lc_CurrentSpielLivestreamSettings;
            }
        }
        private ObjectSet<lc_CurrentSpielLivestreamSettings> _lc_CurrentSpielLivestreamSettings;

        /// <summary>
        /// Gibt alle lc_CurrentSpielTeamSpieler-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_CurrentSpielTeamSpieler> lc_CurrentSpielTeamSpieler
        {
            get
            {
                if ((_lc_CurrentSpielTeamSpieler == null))
                {
                    // An entity can be tracked by only one context at a time, so an object coming
                    // from another context has to be detached there before it is attached here.
                    _lc_CurrentSpielTeamSpieler = base.CreateObjectSet<lc_CurrentSpielTeamSpieler>("lc_CurrentSpielTeamSpieler");
                }
                return _lc_CurrentSpielTeamSpieler;
            }
        }
        private ObjectSet<lc_CurrentSpielTeamSpieler> _lc_CurrentSpielTeamSpieler;

        /// <summary>
        /// Gibt alle lc_CurrentSpielTeamStaff-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_CurrentSpielTeamStaff> lc_CurrentSpielTeamStaff
        {
            get
            {
                if ((_lc_CurrentSpielTeamStaff == null))
                {
                    // The cache lives in an instance field, so every new LTClientEntities starts
                    // without any created sets.
                    _lc_CurrentSpielTeamStaff = base.CreateObjectSet<lc_CurrentSpielTeamStaff>("lc_CurrentSpielTeamStaff");
                }
                return _lc_CurrentSpielTeamStaff;
            }
        }
        private ObjectSet<lc_CurrentSpielTeamStaff> _lc_CurrentSpielTeamStaff;

        /// <summary>
        /// Gibt alle tblEinsatzFunktionaer-Objekte zurück.
        /// </summary>
        public ObjectSet<tblEinsatzFunktionaer> tblEinsatzFunktionaer
        {
            get
            {
                if ((_tblEinsatzFunktionaer == null))
                {
                    // Attach on this set adds an existing entity in the Unchanged state, while
                    // AddObject marks it Added for insert.
                    _tblEinsatzFunktionaer = base.CreateObjectSet<tblEinsatzFunktionaer>("tblEinsatzFunktionaer");
                }
                return _tblEinsatzFunktionaer;
            }
        }
        private ObjectSet<tblEinsatzFunktionaer> _tblEinsatzFunktionaer;

        /// <summary>
        /// Gibt alle lc_CurrentSpiel-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_CurrentSpiel> lc_CurrentSpiel
        {
            get
            {
                if ((_lc_CurrentSpiel == null))
                {
                    // Queries over this set return rows from the database merged with tracked
                    // entities; Added entities not yet saved are not part of query results.
                    _lc_CurrentSpiel = base.CreateObjectSet<lc_CurrentSpiel>("lc_CurrentSpiel");
                }
                return _lc_CurrentSpiel;
            }
        }
        private ObjectSet<lc_CurrentSpiel> _lc_CurrentSpiel;

        /// <summary>
        /// Gibt alle tblSpieler-Objekte zurück.
        /// </summary>
        public ObjectSet<tblSpieler> tblSpieler
        {
            get
            {
                if ((_tblSpieler == null))
                {
                    // Two tracked entities of this set cannot share one key; the context throws
                    // when the second is attached.
                    _tblSpieler = base.CreateObjectSet<tblSpieler>("tblSpieler");
                }
                return _tblSpieler;
            }
        }
        private ObjectSet<tblSpieler> _tblSpieler;

        /// <summary>
        /// Gibt alle lc_CurrentSpielPhasen-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_CurrentSpielPhasen> lc_CurrentSpielPhasen
        {
            get
            {
                if ((_lc_CurrentSpielPhasen == null))
                {
                    _lc_CurrentSpielPhasen = base.CreateObjectSet<lc_CurrentSpielPhasen>("lc_CurrentSpielPhasen");
                }
                return _lc_CurrentSpielPhasen;
            }
        }
        private ObjectSet<lc_CurrentSpielPhasen> _lc_CurrentSpielPhasen;

        /// <summary>
        /// Gibt alle lc_CurrentActionLog-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_CurrentActionLog> lc_CurrentActionLog
        {
            get
            {
                if ((_lc_CurrentActionLog == null))
                {
                    _lc_CurrentActionLog = base.CreateObjectSet<lc_CurrentActionLog>("lc_CurrentActionLog");
                }
                return _lc_CurrentActionLog;
            }
        }
        private ObjectSet<lc_CurrentActionLog> _lc_CurrentActionLog;

        /// <summary>
        /// Gibt alle tblActionLogImage-Objekte zurück.
        /// </summary>
        public ObjectSet<tblActionLogImage> tblActionLogImage
        {
            get
            {
                if ((_tblActionLogImage == null))
                {
                    _tblActionLogImage = base.CreateObjectSet<tblActionLogImage>("tblActionLogImage");
                }
                return _tblActionLogImage;
            }
        }
        private ObjectSet<tblActionLogImage> _tblActionLogImage;

        /// <summary>
        /// Gibt alle tblActionLogText-Objekte zurück.
        /// </summary>
        public ObjectSet<tblActionLogText> tblActionLogText
        {
            get
            {
                if ((_tblActionLogText == null))
                {
                    _tblActionLogText = base.CreateObjectSet<tblActionLogText>("tblActionLogText");
                }
                return _tblActionLogText;
            }
        }
        private ObjectSet<tblActionLogText> _tblActionLogText;

        /// <summary>
        /// Gibt alle lc_LTController-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_LTController> lc_LTController
        {
            get
            {
                if ((_lc_LTController == null))
                {
                    _lc_LTController = base.CreateObjectSet<lc_LTController>("lc_LTController");
                }
                return _lc_LTController;
            }
        }
        private ObjectSet<lc_LTController> _lc_LTController;

        /// <summary>
        /// Gibt alle tblSysConfiguration-Objekte zurück.
        /// </summary>
        public ObjectSet<tblSysConfiguration> tblSysConfiguration
        {
            get
            {
                if ((_tblSysConfiguration == null))
                {
                    // Only the set object is cached here, not query results, so each enumeration
                    // of a tblSysConfiguration query reads current rows.
                    _tblSysConfiguration = base.CreateObjectSet<tblSysConfiguration>("tblSysConfiguration");
                }
                return _tblSysConfiguration;
            }
        }
        private ObjectSet<tblSysConfiguration> _tblSysConfiguration;

        /// <summary>
        /// Gibt alle tblSpielLivestreamInterface-Objekte zurück.
        /// </summary>
        public ObjectSet<tblSpielLivestreamInterface> tblSpielLivestreamInterface
        {
            get
            {
                if ((_tblSpielLivestreamInterface == null))
                {
                    _tblSpielLivestreamInterface = base.CreateObjectSet<tblSpielLivestreamInterface>("tblSpielLivestreamInterface");
                }
                return _tblSpielLivestreamInterface;
            }
        }
        private ObjectSet<tblSpielLivestreamInterface> _tblSpielLivestreamInterface;

        /// <summary>
        /// Gibt alle tblSpielerManuell-Objekte zurück.
        /// </summary>
        public ObjectSet<tblSpielerManuell> tblSpielerManuell
        {
            get
            {
                if ((_tblSpielerManuell == null))
                {
                    _tblSpielerManuell = base.CreateObjectSet<tblSpielerManuell>("tblSpielerManuell");
                }
                return _tblSpielerManuell;
            }
        }
        private ObjectSet<tblSpielerManuell> _tblSpielerManuell;

        /// <summary>
        /// Gibt alle lc_UpdateServerActionLog-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_UpdateServerActionLog> lc_UpdateServerActionLog
        {
            get
            {
                if ((_lc_UpdateServerActionLog == null))
                {
                    // Apart from the entity set name and element type, this getter is identical to
                    // every other set property in the class.
                    _lc_UpdateServerActionLog = base.CreateObjectSet<lc_UpdateServerActionLog>("lc_UpdateServerActionLog");
                }
                return _lc_UpdateServerActionLog;
            }
        }
        private ObjectSet<lc_UpdateServerActionLog> _lc_UpdateServerActionLog;

        /// <summary>
        /// Gibt alle tblSpielInfoText-Objekte zurück.
        /// </summary>
        public ObjectSet<tblSpielInfoText> tblSpielInfoText
        {
            get
            {
                if ((_tblSpielInfoText == null))
                {
                    _tblSpielInfoText = base.CreateObjectSet<tblSpielInfoText>("tblSpielInfoText");
                }
                return _tblSpielInfoText;
            }
        }
        private ObjectSet<tblSpielInfoText> _tblSpielInfoText;

        /// <summary>
        /// Gibt alle tblTeamSpielerEinsatz-Objekte zurück.
        /// </summary>
        public ObjectSet<tblTeamSpielerEinsatz> tblTeamSpielerEinsatz
        {
            get
            {
                if ((_tblTeamSpielerEinsatz == null))
                {
                    _tblTeamSpielerEinsatz = base.CreateObjectSet<tblTeamSpielerEinsatz>("tblTeamSpielerEinsatz");
                }
                return _tblTeamSpielerEinsatz;
            }
        }
        private ObjectSet<tblTeamSpielerEinsatz> _tblTeamSpielerEinsatz;

        /// <summary>
        /// Gibt alle tblTeamStaffEinsatz-Objekte zurück.
        /// </summary>
        public ObjectSet<tblTeamStaffEinsatz> tblTeamStaffEinsatz
        {
            get
            {
                if ((_tblTeamStaffEinsatz == null))
                {
                    _tblTeamStaffEinsatz = base.CreateObjectSet<tblTeamStaffEinsatz>("tblTeamStaffEinsatz");
                }
                return _tblTeamStaffEinsatz;
            }
        }
        private ObjectSet<tblTeamStaffEinsatz> _tblTeamStaffEinsatz;

        /// <summary>
        /// Gibt alle tblHalle-Objekte zurück.
        /// </summary>
        public ObjectSet<tblHalle> tblHalle
        {
            get
            {
                if ((_tblHalle == null))
                {
                    _tblHalle = base.CreateObjectSet<tblHalle>("tblHalle");
                }
                return _tblHalle;
            }
        }
        private ObjectSet<tblHalle> _tblHalle;

        /// <summary>
        /// Gibt alle lc_tblSysLoginsActionKeyboardMapping-Objekte zurück.
        /// </summary>
        public ObjectSet<lc_tblSysLoginsActionKeyboardMapping> lc_tblSysLoginsActionKeyboardMapping
        {
            get
            {
                if ((_lc_tblSysLoginsActionKeyboardMapping == null))
                {
                    // Each set property keeps its own backing field directly after it, and this
                    // pattern holds for all of them.
                    _lc_tblSysLoginsActionKeyboardMapping = base.CreateObjectSet<lc_tblSysLoginsActionKeyboardMapping>("lc_tblSysLoginsActionKeyboardMapping");
                }
                return _lc_tblSysLoginsActionKeyboardMapping;
            }
        }
        private ObjectSet<lc_tblSysLoginsActionKeyboardMapping> _lc_tblSysLoginsActionKeyboardMapping;

        #endregion
        #region AddTo-Methoden

        /// <summary>
        /// Eine neue lc_tblSysLogins-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_tblSysLogins(lc_tblSysLogins lc_tblSysLogins)
        {
            // Marks the entity Added in the named entity set so the next SaveChanges inserts it,
            // which is the same as calling AddObject on the matching ObjectSet property. Passing
            // null throws, and so does passing an entity tracked by another context.
            base.AddObject("lc_tblSysLogins", lc_tblSysLogins);
        }

        /// <summary>
        /// Eine neue lc_tblSysSyncClient-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_tblSysSyncClient(lc_tblSysSyncClient lc_tblSysSyncClient)
        {
            // AddObject follows the object graph, so new entities reachable through navigation
            // properties of the added one are added too.
            base.AddObject("lc_tblSysSyncClient", lc_tblSysSyncClient);
        }

        /// <summary>
        /// Eine neue lc_tblSysSyncClientHistory-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_tblSysSyncClientHistory(lc_tblSysSyncClientHistory lc_tblSysSyncClientHistory)
        {
            base.AddObject("lc_tblSysSyncClientHistory", lc_tblSysSyncClientHistory);
        }

        /// <summary>
        /// Eine neue C__syncArticles-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddToC__syncArticles(C__syncArticles c__syncArticles)
        {
            // If the article's C__syncSubscriptions reference points to a subscription that is not
            // yet tracked, that subscription is added as well, and both are inserted on save.
            base.AddObject("C__syncArticles", c__syncArticles);
        }

        /// <summary>
        /// Eine neue C__syncSubscriptions-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddToC__syncSubscriptions(C__syncSubscriptions c__syncSubscriptions)
        {
            // A subscription added with articles already in its C__syncArticles collection brings
            // those articles along as Added entities.
            base.AddObject("C__syncSubscriptions", c__syncSubscriptions);
        }

        /// <summary>
        /// Eine neue C__syncTransactions-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddToC__syncTransactions(C__syncTransactions c__syncTransactions)
        {
            // C__syncTransactions has no associations, so only the given object enters the
            // context.
            base.AddObject("C__syncTransactions", c__syncTransactions);
        }

        /// <summary>
        /// Eine neue tblFarbe-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblFarbe(tblFarbe tblFarbe)
        {
            base.AddObject("tblFarbe", tblFarbe);
        }

        /// <summary>
        /// Eine neue tblFunktionaer-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblFunktionaer(tblFunktionaer tblFunktionaer)
        {
            base.AddObject("tblFunktionaer", tblFunktionaer);
        }

        /// <summary>
        /// Eine neue tblGruppeRunde-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblGruppeRunde(tblGruppeRunde tblGruppeRunde)
        {
            base.AddObject("tblGruppeRunde", tblGruppeRunde);
        }

        /// <summary>
        /// Eine neue tblLigaCup-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblLigaCup(tblLigaCup tblLigaCup)
        {
            base.AddObject("tblLigaCup", tblLigaCup);
        }

        /// <summary>
        /// Eine neue tblPosition-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblPosition(tblPosition tblPosition)
        {
            base.AddObject("tblPosition", tblPosition);
        }

        /// <summary>
        /// Eine neue tblSpiel-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblSpiel(tblSpiel tblSpiel)
        {
            // The set name string must equal the one used by the tblSpiel property so that both
            // paths target the same entity set.
            base.AddObject("tblSpiel", tblSpiel);
        }

        /// <summary>
        /// Eine neue tblTeam-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblTeam(tblTeam tblTeam)
        {
            base.AddObject("tblTeam", tblTeam);
        }

        /// <summary>
        /// Eine neue tblTeamSpieler-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblTeamSpieler(tblTeamSpieler tblTeamSpieler)
        {
            base.AddObject("tblTeamSpieler", tblTeamSpieler);
        }

        /// <summary>
        /// Eine neue lc_CurrentSpielFunktionaere-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_CurrentSpielFunktionaere(lc_CurrentSpielFunktionaere lc_CurrentSpielFunktionaere)
        {
            base.AddObject("lc_CurrentSpielFunktionaere", lc_CurrentSpielFunktionaere);
        }

        /// <summary>
        /// Eine neue lc_CurrentSpielLivestreamSettings-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_CurrentSpielLivestreamSettings(lc_CurrentSpielLivestreamSettings lc_CurrentSpielLivestreamSettings)
        {
            base.AddObject("lc_CurrentSpielLivestreamSettings", lc_CurrentSpielLivestreamSettings);
        }

        /// <summary>
        /// Eine neue lc_CurrentSpielTeamSpieler-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_CurrentSpielTeamSpieler(lc_CurrentSpielTeamSpieler lc_CurrentSpielTeamSpieler)
        {
            base.AddObject("lc_CurrentSpielTeamSpieler", lc_CurrentSpielTeamSpieler);
        }

        /// <summary>
        /// Eine neue lc_CurrentSpielTeamStaff-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_CurrentSpielTeamStaff(lc_CurrentSpielTeamStaff lc_CurrentSpielTeamStaff)
        {
            base.AddObject("lc_CurrentSpielTeamStaff", lc_CurrentSpielTeamStaff);
        }

        /// <summary>
        /// Eine neue tblEinsatzFunktionaer-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblEinsatzFunktionaer(tblEinsatzFunktionaer tblEinsatzFunktionaer)
        {
            base.AddObject("tblEinsatzFunktionaer", tblEinsatzFunktionaer);
        }

        /// <summary>
        /// Eine neue lc_CurrentSpiel-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_CurrentSpiel(lc_CurrentSpiel lc_CurrentSpiel)
        {
            base.AddObject("lc_CurrentSpiel", lc_CurrentSpiel);
        }

        /// <summary>
        /// Eine neue tblSpieler-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblSpieler(tblSpieler tblSpieler)
        {
            base.AddObject("tblSpieler", tblSpieler);
        }

        /// <summary>
        /// Eine neue lc_CurrentSpielPhasen-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_CurrentSpielPhasen(lc_CurrentSpielPhasen lc_CurrentSpielPhasen)
        {
            base.AddObject("lc_CurrentSpielPhasen", lc_CurrentSpielPhasen);
        }

        /// <summary>
        /// Eine neue lc_CurrentActionLog-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_CurrentActionLog(lc_CurrentActionLog lc_CurrentActionLog)
        {
            // If SaveChanges fails, the entity remains Added in the context, so a later save
            // attempts the insert again.
            base.AddObject("lc_CurrentActionLog", lc_CurrentActionLog);
        }

        /// <summary>
        /// Eine neue tblActionLogImage-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblActionLogImage(tblActionLogImage tblActionLogImage)
        {
            base.AddObject("tblActionLogImage", tblActionLogImage);
        }

        /// <summary>
        /// Eine neue tblActionLogText-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblActionLogText(tblActionLogText tblActionLogText)
        {
            base.AddObject("tblActionLogText", tblActionLogText);
        }

        /// <summary>
        /// Eine neue lc_LTController-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_LTController(lc_LTController lc_LTController)
        {
            base.AddObject("lc_LTController", lc_LTController);
        }

        /// <summary>
        /// Eine neue tblSysConfiguration-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblSysConfiguration(tblSysConfiguration tblSysConfiguration)
        {
            base.AddObject("tblSysConfiguration", tblSysConfiguration);
        }

        /// <summary>
        /// Eine neue tblSpielLivestreamInterface-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblSpielLivestreamInterface(tblSpielLivestreamInterface tblSpielLivestreamInterface)
        {
            base.AddObject("tblSpielLivestreamInterface", tblSpielLivestreamInterface);
        }

        /// <summary>
        /// Eine neue tblSpielerManuell-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblSpielerManuell(tblSpielerManuell tblSpielerManuell)
        {
            base.AddObject("tblSpielerManuell", tblSpielerManuell);
        }

        /// <summary>
        /// Eine neue lc_UpdateServerActionLog-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_UpdateServerActionLog(lc_UpdateServerActionLog lc_UpdateServerActionLog)
        {
            // A newly added entity is not returned by queries on the set until it is saved, though
            // the ObjectStateManager already holds it.
            base.AddObject("lc_UpdateServerActionLog", lc_UpdateServerActionLog);
        }

        /// <summary>
        /// Eine neue tblSpielInfoText-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblSpielInfoText(tblSpielInfoText tblSpielInfoText)
        {
            base.AddObject("tblSpielInfoText", tblSpielInfoText);
        }

        /// <summary>
        /// Eine neue tblTeamSpielerEinsatz-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblTeamSpielerEinsatz(tblTeamSpielerEinsatz tblTeamSpielerEinsatz)
        {
            base.AddObject("tblTeamSpielerEinsatz", tblTeamSpielerEinsatz);
        }

        /// <summary>
        /// Eine neue tblTeamStaffEinsatz-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblTeamStaffEinsatz(tblTeamStaffEinsatz tblTeamStaffEinsatz)
        {
            base.AddObject("tblTeamStaffEinsatz", tblTeamStaffEinsatz);
        }

        /// <summary>
        /// Eine neue tblHalle-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTotblHalle(tblHalle tblHalle)
        {
            base.AddObject("tblHalle", tblHalle);
        }

        /// <summary>
        /// Eine neue lc_tblSysLoginsActionKeyboardMapping-Entität zum ObjectSet hinzufügen.
        /// </summary>
        public void AddTolc_tblSysLoginsActionKeyboardMapping(lc_tblSysLoginsActionKeyboardMapping lc_tblSysLoginsActionKeyboardMapping)
        {
            // Like every AddTo method in this class, this is a thin wrapper over AddObject with a
            // fixed entity set name.
            base.AddObject("lc_tblSysLoginsActionKeyboardMapping", lc_tblSysLoginsActionKeyboardMapping);
        }

        #endregion
    }
    #region Entitäten
    
    /// <summary>
    /// Mapped to the model type Model.C__syncArticles; EntityObject supplies the change-tracking
    /// plumbing the setters call. IsReference=true lets DataContractSerializer keep object
    /// identity, so the cycle between an article and its subscription is written once instead of
    /// recursing.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="C__syncArticles")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class C__syncArticles : EntityObject
    {
        #region Fabrikmethode
        /// <summary>
        /// Erstellt ein neues C__syncArticles-Objekt.
        /// </summary>
        /// <param name="tableName">Anfänglicher Wert der TableName-Eigenschaft.</param>
        /// <param name="clientId">Anfänglicher Wert der ClientId-Eigenschaft.</param>
        public static C__syncArticles CreateC__syncArticles(global::System.String tableName, global::System.Guid clientId)
        {
            // A new instance is Detached and is not tracked until it is added to a context.
            C__syncArticles c__syncArticles = new C__syncArticles();
            // Assignment goes through the TableName setter, so a null tableName throws
            // ConstraintException inside the factory.
            c__syncArticles.TableName = tableName;
            c__syncArticles.ClientId = clientId;
            // SentAnchor, ReceivedAnchor and the subscription reference are left unset, which
            // their nullable mapping allows.
            return c__syncArticles;
        }
        #endregion
        #region Primitive-Eigenschaften

        /// <summary>
        /// TableName alone is the entity key, so one context cannot track two articles with the
        /// same TableName.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                // Key setters compare first, so writing the current value does nothing. Changing
                // the key of an entity attached to a context throws, which makes this guard what
                // keeps repeated identical assignments harmless.
                if (_TableName != value)
                {
                    // Changing has to be reported before the field is written so the state manager
                    // can record the original value; Changed afterwards marks TableName as
                    // modified.
                    ReportPropertyChanging("TableName");
                    // The false argument makes the property non-nullable: a null value throws
                    // ConstraintException before the field is written.
                    _TableName = StructuralObject.SetValidValue(value, false, "TableName");
                    ReportPropertyChanged("TableName");
                }
            }
        }
        private global::System.String _TableName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] SentAnchor
        {
            get
            {
                // GetValidValue returns a copy of the array, so editing the returned bytes in
                // place neither alters the entity nor marks it modified; assign a new array
                // instead.
                return StructuralObject.GetValidValue(_SentAnchor);
            }
            set
            {
                // There is no equality check here, so every assignment, even of identical bytes,
                // reports a change and marks the property modified.
                ReportPropertyChanging("SentAnchor");
                // The true argument allows null, matching IsNullable=true on the mapping.
                _SentAnchor = StructuralObject.SetValidValue(value, true, "SentAnchor");
                ReportPropertyChanged("SentAnchor");
            }
        }
        private global::System.Byte[] _SentAnchor;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] ReceivedAnchor
        {
            get
            {
                // As with SentAnchor, callers receive a copy of the stored array.
                return StructuralObject.GetValidValue(_ReceivedAnchor);
            }
            set
            {
                ReportPropertyChanging("ReceivedAnchor");
                _ReceivedAnchor = StructuralObject.SetValidValue(value, true, "ReceivedAnchor");
                ReportPropertyChanged("ReceivedAnchor");
            }
        }
        private global::System.Byte[] _ReceivedAnchor;

        /// <summary>
        /// ClientId is required but is not part of the key, so it can change on an attached article
        /// without the key guard TableName uses.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                ReportPropertyChanging("ClientId");
                // The Guid overload simply records the value; as a value type it can never be
                // null.
                _ClientId = StructuralObject.SetValidValue(value, "ClientId");
                ReportPropertyChanged("ClientId");
            }
        }
        private global::System.Guid _ClientId;
        #endregion
    
        #region Navigationseigenschaften
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP serialization from following into
        /// the related subscription, while DataMember still includes it for DataContract
        /// serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "C__syncArticles_FK", "C__syncSubscriptions")]
        public C__syncSubscriptions C__syncSubscriptions
        {
            get
            {
                // Finds the association end by relationship name and target role. Value is the
                // related subscription, or null when none is set or loaded; with lazy loading on
                // and the article attached, the first read loads it from the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<C__syncSubscriptions>("Model.C__syncArticles_FK", "C__syncSubscriptions").Value;
            }
            // Assigning a subscription links the article to it and updates that subscription's
            // C__syncArticles collection; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<C__syncSubscriptions>("Model.C__syncArticles_FK", "C__syncSubscriptions").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself for explicit Load, IsLoaded checks or reading the
        /// related EntityKey, and Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<C__syncSubscriptions> C__syncSubscriptionsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<C__syncSubscriptions>("Model.C__syncArticles_FK", "C__syncSubscriptions");
            }
            set
            {
                // Null is ignored, so deserializing a missing reference leaves the current one in
                // place. A non-null reference is wired in through InitializeRelatedReference,
                // which serves detached entities during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<C__syncSubscriptions>("Model.C__syncArticles_FK", "C__syncSubscriptions", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Mapped to Model.C__syncSubscriptions, the one side of C__syncArticles_FK: one subscription
    /// can own many articles.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="C__syncSubscriptions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class C__syncSubscriptions : EntityObject
    {
        #region Fabrikmethode
        /// <summary>
        /// Erstellt ein neues C__syncSubscriptions-Objekt.
        /// </summary>
        /// <param name="clientId">Anfänglicher Wert der ClientId-Eigenschaft.</param>
        /// <param name="serverId">Anfänglicher Wert der ServerId-Eigenschaft.</param>
        /// <param name="machineId">Anfänglicher Wert der MachineId-Eigenschaft.</param>
        public static C__syncSubscriptions CreateC__syncSubscriptions(global::System.Guid clientId, global::System.Guid serverId, global::System.Guid machineId)
        {
            // All three Guid properties are required, so the factory takes a value for each one.
            C__syncSubscriptions c__syncSubscriptions = new C__syncSubscriptions();
            c__syncSubscriptions.ClientId = clientId;
            c__syncSubscriptions.ServerId = serverId;
            c__syncSubscriptions.MachineId = machineId;
            return c__syncSubscriptions;
        }
        #endregion
        #region Primitive-Eigenschaften

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                // ClientId is the key, so the setter skips identical writes in the same way
                // TableName does on articles.
                if (_ClientId != value)
                {
                    ReportPropertyChanging("ClientId");
                    _ClientId = StructuralObject.SetValidValue(value, "ClientId");
                    ReportPropertyChanged("ClientId");
                }
            }
        }
        private global::System.Guid _ClientId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ServerId
        {
            get
            {
                return _ServerId;
            }
            set
            {
                // ServerId and MachineId are ordinary required columns, and their setters report a
                // change on every write, equal or not.
                ReportPropertyChanging("ServerId");
                _ServerId = StructuralObject.SetValidValue(value, "ServerId");
                ReportPropertyChanged("ServerId");
            }
        }
        private global::System.Guid _ServerId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid MachineId
        {
            get
            {
                return _MachineId;
            }
            set
            {
                ReportPropertyChanging("MachineId");
                _MachineId = StructuralObject.SetValidValue(value, "MachineId");
                ReportPropertyChanged("MachineId");
            }
        }
        private global::System.Guid _MachineId;
        #endregion
    
        #region Navigationseigenschaften
    
        /// <summary>
        /// Collection end of C__syncArticles_FK; XmlIgnore and SoapIgnore keep XML serialization
        /// from following it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "C__syncArticles_FK", "C__syncArticles")]
        public EntityCollection<C__syncArticles> C__syncArticles
        {
            get
            {
                // Returns the live EntityCollection, so adding or removing an article here also
                // updates that article's C__syncSubscriptions reference. With lazy loading on and
                // the subscription attached, the first read loads its articles.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<C__syncArticles>("Model.C__syncArticles_FK", "C__syncArticles");
            }
            set
            {
                // Null is ignored; a non-null collection is installed through
                // InitializeRelatedCollection when a detached subscription is deserialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<C__syncArticles>("Model.C__syncArticles_FK", "C__syncArticles", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Mapped to Model.C__syncTransactions; it has only its key property and takes part in no
    /// association.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="C__syncTransactions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class C__syncTransactions : EntityObject
    {
        #region Fabrikmethode
        /// <summary>
        /// Erstellt ein neues C__syncTransactions-Objekt.
        /// </summary>
        /// <param name="syncBsn">Anfänglicher Wert der SyncBsn-Eigenschaft.</param>
        public static C__syncTransactions CreateC__syncTransactions(global::System.Int64 syncBsn)
        {
            // SyncBsn is the key and the only property, so the factory sets it and nothing else.
            C__syncTransactions c__syncTransactions = new C__syncTransactions();
            c__syncTransactions.SyncBsn = syncBsn;
            return c__syncTransactions;
        }
        #endregion
        #region Primitive-Eigenschaften

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SyncBsn
        {
            get
            {
                return _SyncBsn;
            }
            set
            {
                // Same key guard as the other key setters: assigning the current SyncBsn again
                // raises no change events.
                if (_SyncBsn != value)
                {
                    ReportPropertyChanging("SyncBsn");
                    // The Int64 overload accepts any long value, negative ones included.
                    _SyncBsn = StructuralObject.SetValidValue(value, "SyncBsn");
                    ReportPropertyChanged("SyncBsn");
                }
            }
        }
        private global::System.Int64 _SyncBsn;
        #endregion
    
    }

    #endregion
    
}
