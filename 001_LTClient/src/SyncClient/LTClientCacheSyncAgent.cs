/*
 * Sets up a Sync Framework agent for a fixed list of 19 client cache tables, with one nested
 * SyncTable subclass per table. Both constructors install the local provider and then build every
 * table, giving each its own sync group and registering it in Configuration.SyncTables. The second
 * constructor also wraps a caller-supplied proxy object as the remote provider. After
 * construction, callers can swap single tables through their properties, rebuild the whole list
 * with ReInitializeSyncTables, and send a set id with each synchronization through the @SyncSetId
 * sync parameter. ClientId reads a GUID from the local machine registry on every access.
 */
using LT.Client;
using Microsoft.Synchronization;
using Microsoft.Synchronization.Data;
using Microsoft.Win32;
using System;
using System.Data.SqlClient;

namespace LT.Client.SyncClient
{
    /// <summary>
    /// Keeps a typed field for each table so callers can reach it by name, while the base
    /// Configuration.SyncTables holds the list the framework actually synchronizes; the property
    /// setters and InitializeSyncTables are the places that keep field and collection in step.
    /// </summary>
    public class LTClientCacheSyncAgent : SyncAgent
    {

        Guid _SyncSetId;

        /// <summary>
        /// Not cached: every get does a fresh registry lookup, so a value written later is seen on
        /// the next read. A value that is absent yields Guid.Empty instead of an exception, so
        /// callers must treat Guid.Empty as "no id".
        /// </summary>
        public Guid ClientId
        {
            get
            {
                Guid value;

                // Looks under HKEY_LOCAL_MACHINE at the name held in Program.RegSyncClientId; the
                // out value is only returned when the helper reports success.
                if (Client.Data.RegistryHelper.TryGetFromRegistry(Microsoft.Win32.Registry.LocalMachine, Program.RegSyncClientId, out value))
                {
                    // Found case: the stored GUID is returned as read, with no further check.
                    return value;
                }
                else
                {
                    // Registry value does not exist
                    // Return Guid.Empty
                    return Guid.Empty;
                }
            }
        }

        public Guid SyncSetId
        {
            get
            {
                // Returns the field, not the parameter value, so a change made directly to the
                // @SyncSetId parameter elsewhere is not reflected here.
                return _SyncSetId;
            }
            set
            {
                // Stored before touching the parameters so the field and the parameter both hold
                // the same value once the setter returns.
                _SyncSetId = value;
                // Updates the entry when it is present and adds one otherwise. For example,
                // setting A and then B leaves exactly one @SyncSetId entry holding B, instead of a
                // second parameter with the same name.
                if (this.Configuration.SyncParameters.Contains("@SyncSetId"))
                {
                    this.Configuration.SyncParameters["@SyncSetId"].Value = _SyncSetId;
                }
                else
                {
                    this.Configuration.SyncParameters.Add("@SyncSetId", _SyncSetId);
                }
            }
        }

        /// <summary>
        /// Providers first, then tables. RemoteProvider is not assigned here and stays whatever the
        /// base class holds until a caller sets it.
        /// </summary>
        public LTClientCacheSyncAgent()
        {
            this.InitializeSyncProviders();
            this.InitializeSyncTables();

        }

        /// <summary>
        /// Same setup as the parameterless constructor, then the given object becomes the server
        /// side of the sync.
        /// </summary>
        public LTClientCacheSyncAgent(object remoteSyncProviderProxy)
        {
            this.InitializeSyncProviders();
            this.InitializeSyncTables();
            // Assigned after the tables are registered. The argument is handed to the Sync
            // Framework proxy type unchanged, and each call builds a new proxy wrapper.
            this.RemoteProvider = new Microsoft.Synchronization.Data.ServerSyncProviderProxy(remoteSyncProviderProxy);
        }

        /// <summary>
        /// One field per table; the field mirrors the entry added to Configuration.SyncTables, and
        /// the setter below keeps the two in step.
        /// </summary>
        private tblActionLogImageSyncTable _tblActionLogImageSyncTable;

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over these accessors, like the other members
        /// marked the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public tblActionLogImageSyncTable tblActionLogImage
        {
            get
            {
                return this._tblActionLogImageSyncTable;
            }
            set
            {
                // Removal uses the old reference, so it must run before the field is overwritten;
                // otherwise the previous table would stay registered alongside the new one.
                this.Configuration.SyncTables.Remove(this._tblActionLogImageSyncTable);
                this._tblActionLogImageSyncTable = value;
                // Add appends, so a replaced table moves to the end of the SyncTables order
                // instead of keeping its original position.
                this.Configuration.SyncTables.Add(this._tblActionLogImageSyncTable);
            }
        }

        /// <summary>
        /// Backs tblActionLogText; it starts as the instance InitializeSyncTables creates.
        /// </summary>
        private tblActionLogTextSyncTable _tblActionLogTextSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblActionLogTextSyncTable tblActionLogText
        {
            get
            {
                return this._tblActionLogTextSyncTable;
            }
            set
            {
                // Same remove-then-add order as tblActionLogImage: the old instance is taken out
                // first, then the new one is appended.
                this.Configuration.SyncTables.Remove(this._tblActionLogTextSyncTable);
                this._tblActionLogTextSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblActionLogTextSyncTable);
            }
        }

        /// <summary>
        /// Holds the registered tblEinsatzFunktionaer table; reassigning it through the property
        /// also replaces the collection entry.
        /// </summary>
        private tblEinsatzFunktionaerSyncTable _tblEinsatzFunktionaerSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblEinsatzFunktionaerSyncTable tblEinsatzFunktionaer
        {
            get
            {
                return this._tblEinsatzFunktionaerSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblEinsatzFunktionaerSyncTable);
                this._tblEinsatzFunktionaerSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblEinsatzFunktionaerSyncTable);
            }
        }

        /// <summary>
        /// Backs tblFarbe, which is registered fourth on a fresh build.
        /// </summary>
        private tblFarbeSyncTable _tblFarbeSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblFarbeSyncTable tblFarbe
        {
            get
            {
                return this._tblFarbeSyncTable;
            }
            set
            {
                // A new value replaces the registered instance and also takes on the last position
                // in the collection.
                this.Configuration.SyncTables.Remove(this._tblFarbeSyncTable);
                this._tblFarbeSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblFarbeSyncTable);
            }
        }

        /// <summary>
        /// Backs tblHalle; the getter returns exactly the instance registered for synchronization.
        /// </summary>
        private tblHalleSyncTable _tblHalleSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblHalleSyncTable tblHalle
        {
            get
            {
                return this._tblHalleSyncTable;
            }
            set
            {
                // Assigning the instance already held still removes it and adds it back, which
                // moves it to the end of the collection.
                this.Configuration.SyncTables.Remove(this._tblHalleSyncTable);
                this._tblHalleSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblHalleSyncTable);
            }
        }

        /// <summary>
        /// Backs tblFunktionaer, registered right after tblHalle on a fresh build.
        /// </summary>
        private tblFunktionaerSyncTable _tblFunktionaerSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblFunktionaerSyncTable tblFunktionaer
        {
            get
            {
                return this._tblFunktionaerSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblFunktionaerSyncTable);
                this._tblFunktionaerSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblFunktionaerSyncTable);
            }
        }

        /// <summary>
        /// Backs tblGruppeRunde; same replace pattern as the properties above.
        /// </summary>
        private tblGruppeRundeSyncTable _tblGruppeRundeSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblGruppeRundeSyncTable tblGruppeRunde
        {
            get
            {
                return this._tblGruppeRundeSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblGruppeRundeSyncTable);
                this._tblGruppeRundeSyncTable = value;
                // A table assigned here keeps whatever SyncGroup the caller gave it; the setter
                // does not assign one the way InitializeSyncTables does.
                this.Configuration.SyncTables.Add(this._tblGruppeRundeSyncTable);
            }
        }

        /// <summary>
        /// Backs tblLigaCup, registered eighth on a fresh build.
        /// </summary>
        private tblLigaCupSyncTable _tblLigaCupSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblLigaCupSyncTable tblLigaCup
        {
            get
            {
                return this._tblLigaCupSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblLigaCupSyncTable);
                this._tblLigaCupSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblLigaCupSyncTable);
            }
        }

        /// <summary>
        /// Backs tblPosition; same replace pattern as the other tables.
        /// </summary>
        private tblPositionSyncTable _tblPositionSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblPositionSyncTable tblPosition
        {
            get
            {
                return this._tblPositionSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblPositionSyncTable);
                this._tblPositionSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblPositionSyncTable);
            }
        }

        /// <summary>
        /// Backs tblSpiel; its setter swaps the registered table and moves the new one to the end.
        /// </summary>
        private tblSpielSyncTable _tblSpielSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblSpielSyncTable tblSpiel
        {
            get
            {
                return this._tblSpielSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblSpielSyncTable);
                this._tblSpielSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblSpielSyncTable);
            }
        }

        /// <summary>
        /// Backs tblSpieler, registered right after tblSpiel on a fresh build.
        /// </summary>
        private tblSpielerSyncTable _tblSpielerSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblSpielerSyncTable tblSpieler
        {
            get
            {
                return this._tblSpielerSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblSpielerSyncTable);
                this._tblSpielerSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblSpielerSyncTable);
            }
        }

        /// <summary>
        /// Backs tblTeam; the getter and the collection stay in step as long as changes go through
        /// this property.
        /// </summary>
        private tblTeamSyncTable _tblTeamSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblTeamSyncTable tblTeam
        {
            get
            {
                return this._tblTeamSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblTeamSyncTable);
                this._tblTeamSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblTeamSyncTable);
            }
        }

        /// <summary>
        /// Backs tblTeamSpieler; same replace pattern as the other tables.
        /// </summary>
        private tblTeamSpielerSyncTable _tblTeamSpielerSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblTeamSpielerSyncTable tblTeamSpieler
        {
            get
            {
                return this._tblTeamSpielerSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblTeamSpielerSyncTable);
                this._tblTeamSpielerSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblTeamSpielerSyncTable);
            }
        }

        /// <summary>
        /// Backs tblSpielerManuell, registered right after tblTeamSpieler on a fresh build.
        /// </summary>
        private tblSpielerManuellSyncTable _tblSpielerManuellSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblSpielerManuellSyncTable tblSpielerManuell
        {
            get
            {
                return this._tblSpielerManuellSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblSpielerManuellSyncTable);
                this._tblSpielerManuellSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblSpielerManuellSyncTable);
            }
        }

        /// <summary>
        /// Backs tblSpielInfoText; same replace pattern as the other tables.
        /// </summary>
        private tblSpielInfoTextSyncTable _tblSpielInfoTextSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblSpielInfoTextSyncTable tblSpielInfoText
        {
            get
            {
                return this._tblSpielInfoTextSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblSpielInfoTextSyncTable);
                this._tblSpielInfoTextSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblSpielInfoTextSyncTable);
            }
        }

        /// <summary>
        /// Backs tblTeamSpielerEinsatz, whose group name is written with a leading underscore in
        /// InitializeSyncTables.
        /// </summary>
        private tblTeamSpielerEinsatzSyncTable _tblTeamSpielerEinsatzSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblTeamSpielerEinsatzSyncTable tblTeamSpielerEinsatz
        {
            get
            {
                return this._tblTeamSpielerEinsatzSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblTeamSpielerEinsatzSyncTable);
                this._tblTeamSpielerEinsatzSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblTeamSpielerEinsatzSyncTable);
            }
        }

        /// <summary>
        /// Backs tblTeamStaffEinsatz, whose group name also carries a leading underscore.
        /// </summary>
        private tblTeamStaffEinsatzSyncTable _tblTeamStaffEinsatzSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblTeamStaffEinsatzSyncTable tblTeamStaffEinsatz
        {
            get
            {
                return this._tblTeamStaffEinsatzSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblTeamStaffEinsatzSyncTable);
                this._tblTeamStaffEinsatzSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblTeamStaffEinsatzSyncTable);
            }
        }

        /// <summary>
        /// Backs tblSysConfiguration, registered eighteenth on a fresh build.
        /// </summary>
        private tblSysConfigurationSyncTable _tblSysConfigurationSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblSysConfigurationSyncTable tblSysConfiguration
        {
            get
            {
                return this._tblSysConfigurationSyncTable;
            }
            set
            {
                this.Configuration.SyncTables.Remove(this._tblSysConfigurationSyncTable);
                this._tblSysConfigurationSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblSysConfigurationSyncTable);
            }
        }

        /// <summary>
        /// Backs tblSpielLivestreamInterface, the last table registered on a fresh build.
        /// </summary>
        private tblSpielLivestreamInterfaceSyncTable _tblSpielLivestreamInterfaceSyncTable;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tblSpielLivestreamInterfaceSyncTable tblSpielLivestreamInterface
        {
            get
            {
                return this._tblSpielLivestreamInterfaceSyncTable;
            }
            set
            {
                // Removing this table and adding a replacement leaves its position unchanged,
                // because it was already last in the fresh order.
                this.Configuration.SyncTables.Remove(this._tblSpielLivestreamInterfaceSyncTable);
                this._tblSpielLivestreamInterfaceSyncTable = value;
                this.Configuration.SyncTables.Add(this._tblSpielLivestreamInterfaceSyncTable);
            }
        }

        /// <summary>
        /// Called once by each constructor, before the tables are built; it installs a new local
        /// provider instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeSyncProviders()
        {
            this.LocalProvider = new LTClientCacheSyncProvider();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal void ReInitializeSyncTables()
        {
            // Without the Clear, the old entries would stay registered next to the new ones,
            // because InitializeSyncTables only adds.
            Configuration.SyncTables.Clear();
            InitializeSyncTables();
        }

        /// <summary>
        /// Creates 19 tables and gives each one a SyncGroup of its own before adding it, so no two
        /// tables share a group. The order of the Add calls here sets the initial order of
        /// Configuration.SyncTables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeSyncTables()
        {
            // Each table follows the same three steps: create it and store it in its field, name
            // its group, then register it. Storing it in the field first means the property
            // getters return the very instance the collection holds.
            this._tblActionLogImageSyncTable = new tblActionLogImageSyncTable();
            // Each group name is the table class name plus "SyncGroup", so every table gets a
            // distinct group.
            this._tblActionLogImageSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblActionLogImageSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblActionLogImageSyncTable);
            this._tblActionLogTextSyncTable = new tblActionLogTextSyncTable();
            this._tblActionLogTextSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblActionLogTextSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblActionLogTextSyncTable);
            this._tblEinsatzFunktionaerSyncTable = new tblEinsatzFunktionaerSyncTable();
            this._tblEinsatzFunktionaerSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblEinsatzFunktionaerSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblEinsatzFunktionaerSyncTable);
            this._tblFarbeSyncTable = new tblFarbeSyncTable();
            this._tblFarbeSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblFarbeSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblFarbeSyncTable);
            this._tblHalleSyncTable = new tblHalleSyncTable();
            this._tblHalleSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblHalleSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblHalleSyncTable);
            this._tblFunktionaerSyncTable = new tblFunktionaerSyncTable();
            this._tblFunktionaerSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblFunktionaerSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblFunktionaerSyncTable);
            this._tblGruppeRundeSyncTable = new tblGruppeRundeSyncTable();
            this._tblGruppeRundeSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblGruppeRundeSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblGruppeRundeSyncTable);
            this._tblLigaCupSyncTable = new tblLigaCupSyncTable();
            this._tblLigaCupSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblLigaCupSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblLigaCupSyncTable);
            this._tblPositionSyncTable = new tblPositionSyncTable();
            this._tblPositionSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblPositionSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblPositionSyncTable);
            // From here on, tblSpiel and the tables after it are registered in the order listed,
            // each still in its own group.
            this._tblSpielSyncTable = new tblSpielSyncTable();
            this._tblSpielSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblSpielSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblSpielSyncTable);
            this._tblSpielerSyncTable = new tblSpielerSyncTable();
            this._tblSpielerSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblSpielerSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblSpielerSyncTable);
            this._tblTeamSyncTable = new tblTeamSyncTable();
            this._tblTeamSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblTeamSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblTeamSyncTable);
            this._tblTeamSpielerSyncTable = new tblTeamSpielerSyncTable();
            this._tblTeamSpielerSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblTeamSpielerSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblTeamSpielerSyncTable);
            this._tblSpielerManuellSyncTable = new tblSpielerManuellSyncTable();
            this._tblSpielerManuellSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblSpielerManuellSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblSpielerManuellSyncTable);
            this._tblSpielInfoTextSyncTable = new tblSpielInfoTextSyncTable();
            this._tblSpielInfoTextSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblSpielInfoTextSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblSpielInfoTextSyncTable);
            this._tblTeamSpielerEinsatzSyncTable = new tblTeamSpielerEinsatzSyncTable();
            // Group names are used exactly as written; this one and the next start with an
            // underscore, unlike the others.
            this._tblTeamSpielerEinsatzSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("_tblTeamSpielerEinsatzSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblTeamSpielerEinsatzSyncTable);
            this._tblTeamStaffEinsatzSyncTable = new tblTeamStaffEinsatzSyncTable();
            this._tblTeamStaffEinsatzSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("_tblTeamStaffEinsatzSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblTeamStaffEinsatzSyncTable);
            // tblSysConfiguration is added second to last, just before
            // tblSpielLivestreamInterface.
            this._tblSysConfigurationSyncTable = new tblSysConfigurationSyncTable();
            this._tblSysConfigurationSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblSysConfigurationSyncTableSyncGroup");
            this.Configuration.SyncTables.Add(this._tblSysConfigurationSyncTable);
            this._tblSpielLivestreamInterfaceSyncTable = new tblSpielLivestreamInterfaceSyncTable();
            this._tblSpielLivestreamInterfaceSyncTable.SyncGroup = new Microsoft.Synchronization.Data.SyncGroup("tblSpielLivestreamInterfaceSyncTableSyncGroup");
            // Last Add call, so this table ends the collection until a property setter appends
            // another table behind it.
            this.Configuration.SyncTables.Add(this._tblSpielLivestreamInterfaceSyncTable);
        }

        /// <summary>
        /// Each nested SyncTable subclass only fixes a table name and a creation option in its
        /// constructor; the agent assigns the group, not the table.
        /// </summary>
        public class tblActionLogImageSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblActionLogImageSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                // The name is the class name without its SyncTable suffix, the same pattern every
                // nested class follows.
                this.TableName = "tblActionLogImage";
                // UploadExistingOrCreateNewTable keeps a table that already exists on the client
                // and uploads its rows; when the table is missing, it is created.
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Same shape as tblActionLogImageSyncTable, bound to tblActionLogText.
        /// </summary>
        public class tblActionLogTextSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblActionLogTextSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblActionLogText";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Same shape as the classes above, bound to tblEinsatzFunktionaer.
        /// </summary>
        public class tblEinsatzFunktionaerSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblEinsatzFunktionaerSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblEinsatzFunktionaer";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblFarbe with the same creation option as every other table here.
        /// </summary>
        public class tblFarbeSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblFarbeSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblFarbe";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblHalle; options are set once, in the constructor.
        /// </summary>
        public class tblHalleSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblHalleSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblHalle";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblFunktionaer; same options as the rest.
        /// </summary>
        public class tblFunktionaerSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblFunktionaerSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblFunktionaer";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblGruppeRunde; same options as the rest.
        /// </summary>
        public class tblGruppeRundeSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblGruppeRundeSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblGruppeRunde";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblLigaCup; same options as the rest.
        /// </summary>
        public class tblLigaCupSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblLigaCupSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblLigaCup";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblPosition; same options as the rest.
        /// </summary>
        public class tblPositionSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblPositionSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblPosition";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblSpiel; same options as the rest.
        /// </summary>
        public class tblSpielSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblSpielSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblSpiel";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblSpieler; same options as the rest.
        /// </summary>
        public class tblSpielerSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblSpielerSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblSpieler";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblTeam; same options as the rest.
        /// </summary>
        public class tblTeamSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblTeamSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblTeam";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblTeamSpieler; same options as the rest.
        /// </summary>
        public class tblTeamSpielerSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblTeamSpielerSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblTeamSpieler";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblSpielerManuell; same options as the rest.
        /// </summary>
        public class tblSpielerManuellSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblSpielerManuellSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblSpielerManuell";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblSpielInfoText; same options as the rest.
        /// </summary>
        public class tblSpielInfoTextSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblSpielInfoTextSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblSpielInfoText";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblTeamSpielerEinsatz. The table name carries no underscore, unlike the group
        /// name the agent gives this table.
        /// </summary>
        public class tblTeamSpielerEinsatzSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblTeamSpielerEinsatzSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblTeamSpielerEinsatz";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblTeamStaffEinsatz; the same difference between table name and group name
        /// applies.
        /// </summary>
        public class tblTeamStaffEinsatzSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblTeamStaffEinsatzSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblTeamStaffEinsatz";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblSysConfiguration; same options as the rest.
        /// </summary>
        public class tblSysConfigurationSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblSysConfigurationSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                this.TableName = "tblSysConfiguration";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

        /// <summary>
        /// Bound to tblSpielLivestreamInterface, the last of the 19 table classes.
        /// </summary>
        public class tblSpielLivestreamInterfaceSyncTable : Microsoft.Synchronization.Data.SyncTable
        {
            public tblSpielLivestreamInterfaceSyncTable()
            {
                this.InitializeTableOptions();
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitializeTableOptions()
            {
                // Changing a name here means the matching property, field and group name above no
                // longer follow the shared naming pattern, so they would need to be edited
                // together.
                this.TableName = "tblSpielLivestreamInterface";
                this.CreationOption = Microsoft.Synchronization.Data.TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }

    }
}
