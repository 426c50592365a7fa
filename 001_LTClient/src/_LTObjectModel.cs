/*
 * Holds the client's session state and its link to the sync service: program version, the local
 * SQL CE cache, the WCF client, the logged-in user, the selected game and the live ticker
 * controller. The constructor reads the version and probes the cache. Only when the cache answers
 * does it load the last sync time and client id and create the controller; otherwise it starts the
 * external updater. The service client is built lazily from decrypted settings and must exist
 * before the many methods that read the m_SyncServiceClient field directly. Most upload helpers
 * swallow errors and report at most a bool.
 */
using LT.Client.Data;
using LT.Client.SyncClient;
using LT.Library;
using LT.Library.Security;
using Microsoft.Synchronization.Data;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Windows.Forms;

namespace LT.Client
{
    /// <summary>
    /// ObjectModel of current client instance
    /// </summary>
    public class _LTObjectModel
    {
        /// <summary>
        /// Created or replaced only by initSyncServiceClient. Methods that read this field instead
        /// of the SyncServiceClient property rely on an earlier property access or
        /// ResetSyncServiceClient having built it.
        /// </summary>
        private LT.Client.SyncServer.SyncServiceClient m_SyncServiceClient;
        /// <summary>
        /// Set only by LogIn. It is null before any login and is set back to null by an offline
        /// login with a wrong password. Many upload methods read LoginId from it without a null
        /// check.
        /// </summary>
        private LT.Client.Data.SysLogin m_LoggedInUser;
        /// <summary>
        /// Assigned only in the constructor, and only when the cache is reachable. The SelectedGame
        /// setter and initSyncServiceClient both call into it.
        /// </summary>
        private _LTTickController m_LTController;
        /// <summary>
        /// Backing field of SelectedGame. The upload methods below read it directly, so it must
        /// hold the game whose data they send.
        /// </summary>
        private LT.Client.Data.vSpiel m_SelectedGame;

        /// <summary>
        /// Filled on the first read of configValues and then kept for the lifetime of this object.
        /// Rows changed in the cache afterwards are not seen until a new instance is created.
        /// </summary>
        private List<tblSysConfiguration> _cachedConfigSettings;
        /// <summary>
        /// Filled on the first read of ActionLogTextTable and never reloaded.
        /// </summary>
        private List<tblActionLogText> m_tblActionLogText;
        /// <summary>
        /// Set by CheckAndDoUpdate. It stays null until then, and also when both configuration
        /// calls in getLTConfiguration fail; GetVersionForTitle returns an empty string while it is
        /// null.
        /// </summary>
        internal LT.Client.SyncServer.LTConfigInfo ConfigInfo { get; set; }

        /// <summary>
        /// Gets or Sets the current selected and cached Game
        /// </summary>
        internal LT.Client.Data.vSpiel SelectedGame
        {
            get
            {
                return m_SelectedGame;
            }
            // Any assignment, including null or the same game again, makes the controller reload
            // through LoadLC.
            set
            {
                m_SelectedGame = value;
                // Runs after the field is set, so LoadLC already sees the new game through this
                // object.
                m_LTController.LoadLC(this);
            }
        }
        /// <summary>
        /// With no cached game, the value comes from the cache: 0 when no row is marked selected,
        /// and null when the lookup throws, for example before any login.
        /// </summary>
        internal int? SelectedGameId
        {
            get { return (SelectedGame != null) ? (int?)SelectedGame.DORLERIXSpielId : getSelectedSpielId(); } //if user closed App without saving selection: just pick the game, that's selected without any user relation
        }

        /// <summary>
        /// Gets or Sets the Unique Id of the current Client instance
        /// </summary>
        internal Guid SyncClientId { get; set; }

        internal bool LiveTickerActive { get; set; }

        /// <summary>
        /// True only when the constructor reached the cache. When false, the updater was started
        /// and the controller, client id and last sync time were never loaded.
        /// </summary>
        internal bool IsInit { get; set; }

        #region Construct

        /// <summary>
        /// Creates a new instance
        /// </summary>
        public _LTObjectModel()
        {
            // The version must be known first: ResetClientDataBase passes ProgramVersion to the
            // updater when the cache probe fails.
            loadCurrentVersion(); // no database access. Uses registry access
            if (ClientCacheIsAccessible) // tests the db connectivity
            {
                IsInit = true;
                // Null when reading the history failed; in that case a message box has already
                // been shown.
                LastSynchronisation = getLastSync();
                // Guid.Empty when neither the registry nor the cache could supply an id.
                SyncClientId = getSyncClientId() ?? Guid.Empty;
                // Created last, after the ids are loaded, because it receives this instance, and
                // because initSyncServiceClient later calls into it.
                m_LTController = new _LTTickController(this);
            }
            else
            {
                IsInit = false;
                // This instance stays usable only in part: there is no controller, so building the
                // service client will fail at its call to initSyncClientEventHandlers.
                ResetClientDataBase();
            }
        }

        /// <summary>
        /// starts Database updater
        /// </summary>
        public void ResetClientDataBase()
        {
            // The updater executable is expected in the application's base directory next to the
            // client.
            string sDoResyncPath = AppDomain.CurrentDomain.BaseDirectory + "Updater.exe";
            // Arguments, in order: the verify code, the quoted program title with version, the
            // quoted mode "DoDBResync", and ProgramVersion. During construction ConfigInfo is
            // still null, so GetVersionForTitle returns "" and the title ends in a space.
            string sArgs = PasswordGenerator.ConvertSecureStringToString(updateVerifyCode)
                                + " \"" + Properties.Settings.Default.ProgramTitle + " " + GetVersionForTitle() + "\""
                                + " \"DoDBResync\""
                                + " " + ProgramVersion;
            Helper.OpenProcess(sDoResyncPath, sArgs);
        }

        /// <summary>
        /// Drops every table in the cache database except those whose name starts with lc_ or __s,
        /// compared case-insensitively, and tblhalle; __syncArticles is dropped even though it has
        /// the __s prefix. All drops share one transaction, and any failure rolls them all back
        /// without telling the caller.
        /// </summary>
        internal void DeleteAllSyncTables()
        {
            using (SqlCeConnection conn = new SqlCeConnection(ClientCacheSqlCeConnectionString))
            {

                // Lists every table in the SQL CE file; its TABLE_NAME column drives the drop
                // loop.
                SqlCeCommand command = new SqlCeCommand("SELECT * from information_schema.tables", conn);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(command);

                // The adapter's select command uses conn, so this opens the connection that the
                // transaction and all later commands share.
                adapter.SelectCommand.Connection.Open();
                // Begun before the schema read so that the read and every DROP run under the same
                // transaction.
                SqlCeTransaction tran = conn.BeginTransaction();
                command.Transaction = tran;

                try
                {

                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    // One command object is reused for each DROP. It is bound to the same
                    // transaction, so the drops are committed or rolled back together.
                    command = new SqlCeCommand("", conn);
                    command.Transaction = tran;

                    // Compared against the first three characters of each name, lowercased.
                    // Example: "LC_Spiel" gives "lc_" and is kept, "tblSpiel" gives "tbl" and is
                    // dropped, and "tblHalle" is kept through additionalTables.
                    List<string> lcTables = new List<string> { "lc_", "__s" };
                    List<string> additionalTables = new List<string> { "tblhalle" };
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A table is dropped when it has neither a kept prefix nor a kept full
                        // name, or when its name is exactly "__syncArticles" (a case-sensitive
                        // comparison).
                        if ((!lcTables.Contains(dr["TABLE_NAME"].ToString().Substring(0, 3).ToLower()) && !additionalTables.Contains(dr["TABLE_NAME"].ToString().ToLower())) || (dr["TABLE_NAME"].ToString() == "__syncArticles"))
                        {
                            //delete
                            command.CommandText = "DROP TABLE " + dr["TABLE_NAME"].ToString();
                            command.ExecuteNonQuery();
                        }
                    }

                    // Commits only when every drop succeeded; the catch below undoes a partial
                    // run.
                    tran.Commit();
                }
                catch (Exception)
                {
                    tran.Rollback();
                }
            }
        }

        /// <summary>
        /// Starts a new process of the same executable before asking the current one to exit, so
        /// for a moment two instances run.
        /// </summary>
        internal void RestartApplication()
        {
            var exe = Application.ExecutablePath;
            Process.Start(new ProcessStartInfo(exe));
            Application.Exit();
        }
        #endregion Construct

        #region 1. load methods



        /// <summary>
        /// Loads the program Version from registry
        /// </summary>
        private void loadCurrentVersion()
        {
            // Reads a value named after the program title plus " Version" under a fixed HKLM
            // software key. When the key is missing, OpenSubKey returns null and the following
            // call throws, which the catch turns into the assembly version.
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ZENMERIO");
                ProgramVersion = key.GetValue(Properties.Settings.Default.ProgramTitle + @" Version", "0.0.0.0").ToString();
            }
            catch
            {
                // Fallback when the registry cannot be read.
                ProgramVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            if (ProgramVersion == "0.0.0.0")
            {
                ProgramVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Finds the last synchronisation Date
        /// </summary>
        /// <returns></returns>
        private DateTime? getLastSync()
        {
            // Returns the newest dlc from the sync history. On any error the messages are shown to
            // the user and null is returned.
            try
            {
                LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString);
                return context.lc_tblSysSyncClientHistory.OrderByDescending(x => x.dlc).Select(x => x.dlc).FirstOrDefault();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + Environment.NewLine + ((e.InnerException != null) ? e.InnerException.Message : ""));
                return null;
            }
        }

        /// <summary>
        /// gets the config values for a specific type, sections are ignored!
        /// </summary>
        /// <param name="Type"></param>
        /// <returns></returns>
        internal List<tblSysConfiguration> GetConfigValues(string Type)
        {
            // Compares the type case-insensitively and ignores the section. The first call loads
            // all configuration rows through configValues.
            return configValues.Where(y => y.configType.Equals(Type, StringComparison.InvariantCultureIgnoreCase)).ToList();
        }

        internal List<tblSysConfiguration> GetConfigValues(string Type, string Section)
        {
            // Like the overload above, but the section must also match, case-insensitively.
            return configValues.Where(y => y.configType.Equals(Type, StringComparison.InvariantCultureIgnoreCase) && y.configSection.Equals(Section, StringComparison.InvariantCultureIgnoreCase)).ToList();
        }

        internal string GetConfigValue(string Type, string Section, string Param)
        {
            // Returns the value of the first matching row, or "" when nothing matches or the
            // stored value is null.
            return (configValues.Where(y => y.configType.Equals(Type, StringComparison.InvariantCultureIgnoreCase) && y.configSection.Equals(Section, StringComparison.InvariantCultureIgnoreCase) && y.configParam.Equals(Param, StringComparison.InvariantCultureIgnoreCase)).Select(y => y.configValue).FirstOrDefault()) ?? "";
        }

        internal Dictionary<string, string> GetConfigValuesAsDictionary(string Type, string Section)
        {
            // Keys use the default case-sensitive string comparer, so "A" and "a" both become
            // keys. Two rows with the same configParam in one type and section make ToDictionary
            // throw an ArgumentException.
            return GetConfigValues(Type, Section).ToDictionary(y => y.configParam, y => y.configValue);
        }





        private List<tblSysConfiguration> configValues
        {
            get
            {
                // Loads once and caches. If the load throws, the field stays null and the next
                // access tries again.
                return _cachedConfigSettings ?? (_cachedConfigSettings = loadCachedConfigSettings());
            }
        }

        private List<tblSysConfiguration> loadCachedConfigSettings()
        {
            // The list is built with ToList before the context is disposed at the end of the using
            // block.
            using (LTClientContext context = LT.Client.Data.Objects.GetNewDataContext())
            {
                return context.tblSysConfiguration.ToList(); // global for caching setting used for every call
            }
        }

        /// <summary>
        /// gets the clients ID
        /// </summary>
        /// <returns></returns>
        private Guid? getSyncClientId()
        {
            // Takes the first ClientId in the cache, which is Guid.Empty for an empty table. A
            // registry value takes priority and is written into the cache when the two differ.
            // Example: the cache is empty and the registry holds X, so the cache is updated from
            // Empty to X and X is returned.
            try
            {
                LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString);
                Guid ClientId = context.lc_tblSysSyncClient.Select(x => x.ClientId).FirstOrDefault();

                Guid regClientId;

                // Registry.LocalMachine is used, so the id is shared by all users of the machine.
                if (RegistryHelper.TryGetFromRegistry<Guid>(Registry.LocalMachine, Program.RegSyncClientId, out regClientId))
                {
                    if (regClientId != ClientId) { ActionLogManagerStatic.UpdateSyncClientIdInLocalDB(ClientId, regClientId); } // if localDB Client differs from registry, fix it
                    return regClientId;
                }
                // No registry value, so the cache id is used as is, which can be Guid.Empty.
                return ClientId;
            }
            catch (Exception e)
            {
                // Errors are shown to the user; the null result makes the constructor store
                // Guid.Empty.
                MessageBox.Show(e.Message + Environment.NewLine + ((e.InnerException != null) ? e.InnerException.Message : ""));
                return null;
            }
        }

        #endregion 1. load methods

        #region object properties

        #region [methods]
        /// <summary>
        /// Builds the client only on first access. Later reads return the same instance even when
        /// it is faulted; CheckSyncServiceClientInFaultState or ResetSyncServiceClient replaces it.
        /// </summary>
        public SyncServer.SyncServiceClient SyncServiceClient
        {
            get
            {
                initSyncServiceClient(false);
                return m_SyncServiceClient;
            }
        }

        /// <summary>
        /// Returns true only when the current client was in the Faulted state and has been rebuilt;
        /// Message is written to the log as a warning. It reads the field directly, so a client
        /// must already exist.
        /// </summary>
        public bool CheckSyncServiceClientInFaultState(string Message)
        {
            // Cannot initialize WCF contract in Faulted State. on login SyncServiceClient may be faulted
            if (m_SyncServiceClient.State == System.ServiceModel.CommunicationState.Faulted)
            {
                Program.TryLog("WARNING", Message);
                Program.TryLog("SERVICE", "Trying to reload the SyncServiceClient");
                ResetSyncServiceClient();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the currently logged in User
        /// </summary>
        internal SysLogin LoggedInUser
        {
            get
            {
                return m_LoggedInUser;
            }
        }

        public void SaveLoggedInUser(bool SyncToServer = true)
        {
            // The local save is outside the try block, so its exceptions, including a null user,
            // reach the caller. Only the server upload below is guarded.
            m_LoggedInUser.SaveLoggedInUser();

            if (SyncToServer)
            {
                try
                {
                    string serverMessage;
                    // The returned serverMessage text is discarded. Local settings are already
                    // saved above, so a failed upload leaves only the server out of date.
                    m_SyncServiceClient.SetLTLoginSettings(out serverMessage, m_LoggedInUser.GetAsLoginEntityForSync());
                }
                catch { } // this is just a silent standard operation on the background 
            }


        }

        /// <summary>
        /// Saves the login action key mapping.
        /// </summary>
        /// <param name="NewActionKeyMappings">The new action key mappings.</param>
        /// <param name="SyncToServer">if set to <c>true</c> [sync to server].</param>
        public void SaveLoginsActionKeyMapping(List<lc_tblSysLoginsActionKeyboardMapping> NewActionKeyMappings, bool SyncToServer = true)
        {
            // Saved locally first; the upload is optional and its failure is ignored inside
            // SyncLoginsActionKeyMapping.
            m_LoggedInUser.SaveActionKeyMapping(NewActionKeyMappings);
            if (SyncToServer)
            {
                SyncLoginsActionKeyMapping(m_LoggedInUser.LoginId, NewActionKeyMappings);
            }
        }

        /// <summary>
        /// Syncs the logins action key mapping.
        /// </summary>
        /// <param name="LoginId">The login id.</param>
        /// <param name="NewActionKeyMappings">The new action key mappings.</param>
        public void SyncLoginsActionKeyMapping(Guid LoginId, List<lc_tblSysLoginsActionKeyboardMapping> NewActionKeyMappings)
        {
            // Converts cache rows into service mappings and uploads the whole list as one array
            // for LoginId. Any failure, including a null list, is ignored.
            try
            {
                // Taken once, so every mapping without its own LastSyncDateTime gets the same
                // timestamp.
                DateTime dtDefault = DateTime.Now;
                List<SyncServer.SysLoginEntity.ActionToKeyboardMapping> mappingToUpload = NewActionKeyMappings.Select(m => new LT.Client.SyncServer.SysLoginEntity.ActionToKeyboardMapping()
                {
                    ActionId = m.ActionId,
                    ActionLCID = m.ActionLCID,
                    KeyDataId = m.KeyDataId,
                    Control = m.Control,
                    Shift = m.Shift,
                    KeyValue = m.KeyValue,
                    LastSyncDateTime = m.LastSyncDateTime ?? dtDefault
                }).ToList();

                // The server receives the complete list each time, not only the changes.
                m_SyncServiceClient.SetActionToKeyboardSettings(LoginId, mappingToUpload.ToArray());
            }
            catch (Exception)
            {
                // exceptions are of no real care. Sync will be triggered every time.
            }
        }
        #endregion [methods]

        #region [access]

        /// <summary>
        /// Gets the Live Ticker Controller instance
        /// </summary>
        internal _LTTickController LiveTickerController
        {
            get
            {
                return m_LTController;
            }
        }
        /// <summary>
        /// Forces a new client instance even when the current one works; the event handlers on the
        /// controller are registered again.
        /// </summary>
        public void ResetSyncServiceClient()
        {
            initSyncServiceClient(true);
        }

        #endregion [access]
        #endregion object properties

        /// <summary>
        /// Completion handler of the async confirmation sent at the end of an "ltreload" command.
        /// It logs the same line whatever the outcome in e.
        /// </summary>
        private void m_SyncServiceClient_ConfirmCompletedCommandForClientAndGameCompleted(object sender, AsyncCompletedEventArgs e)
        {
            Program.TryLog("INFO", "Central-Command executed");
        }

        /// <summary>
        /// Only the exact, case-sensitive command "ltreload" is handled: the ticker is stopped,
        /// checked and reloaded, the game data is sent again, and the server gets a confirmation. A
        /// null or unknown command returns false and sends no confirmation.
        /// </summary>
        internal bool CheckLTCommandAndExecuteConfirmAction(SyncServer.LTCommand Command)
        {
            try
            {
                if (Command != null)
                {
                    switch (Command.Command)
                    {
                        case "ltreload":
                            // The state worker and ticker are stopped before the reload, so no
                            // tick is sent while the controller is rebuilt.
                            LiveTickerController.StopStateWorker();
                            LiveTickerController.StopTicker();
                            LiveTickerController.CheckTicker();
                            LiveTickerController.ResetLastCompleteSent();

                            // A failed reload is ignored, so the game data below is still sent
                            // again.
                            try
                            {
                                LiveTickerController.ReloadLTController(true);
                            }
                            catch { }

                            try
                            {
                                // Statistics are reset before the header, ticks and squads are
                                // sent again, so the server gets values recomputed from the log.
                                SelectedGame.ActionLogManager.ResetSpielerAndTorStatistik();
                                SendSpielHeaderInfo(SelectedGame, LiveTickerController.LTSessionKey);
                                LiveTickerController.SendMissingTicks(TicksInSegmentType.All_Segments, true);

                                // False sends the player summary for all ticks, not just submitted
                                // ones. Each of these two sends has its own try, so one failing
                                // does not stop the other.
                                try { SendInitialTeamSpieler(false); } catch { }
                                try { SendInitialTeamStaff(); } catch { }
                            }
                            catch { }

                            // The confirmation is sent even when the resends above failed; a
                            // missing game id is sent as 0. True is returned as soon as the call
                            // is started.
                            m_SyncServiceClient.ConfirmCompletedCommandForClientAndGameAsync(SyncClientId, SelectedGameId ?? 0, Command.ActionId);
                            return true;


                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only by failures outside the inner try blocks, such as a missing
                // controller; the command then counts as not executed.
                Program.TryLog("ERROR", "CheckLTCommandAndExecute failed with Error: " + ex.GetMessageWithInnerException());
            }
            return false;
        }
        /// <summary>
        /// Inits the SyncServiceClient
        /// </summary>
        /// <returns>true if the client is initilaized</returns>
        private bool initSyncServiceClient(bool forceInit)
        {
            // Builds a client when none exists or when forceInit is set, and returns true only
            // then. The non-short-circuit | evaluates both sides, which gives the same result
            // here.
            if (m_SyncServiceClient == null | forceInit)
            {
                // The https binding is made in a lambda of its own: Mono lacks BasicHttpsSecurity.Message and
                // fails a method that uses it as a whole, so an http:// address (LT_SERVICE_URL) never compiles it.
                Func<System.ServiceModel.Channels.Binding> httpsBinding = () => new System.ServiceModel.BasicHttpsBinding
                {
                    MaxBufferPoolSize = 2000000000,
                    MaxReceivedMessageSize = 2000000000,
                    AllowCookies = true,
                    ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                    {
                        MaxDepth = 32,
                        MaxStringContentLength = 20971520,
                        MaxArrayLength = 20971520,
                        MaxBytesPerRead = 20971520,
                        MaxNameTableCharCount = 20971520
                    },
                    Security = new System.ServiceModel.BasicHttpsSecurity()
                    {
                        Mode = System.ServiceModel.BasicHttpsSecurityMode.TransportWithMessageCredential,
                        Message = new System.ServiceModel.BasicHttpMessageSecurity()
                        {
                            ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.UserName,
                        },
                        Transport = new System.ServiceModel.HttpTransportSecurity()
                        {
                            ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None
                        }
                    },
                    SendTimeout = new TimeSpan(0, 0, Properties.Settings.Default.ServiceTimeoutSeconds),
                    OpenTimeout = new TimeSpan(0, 0, Properties.Settings.Default.ServiceTimeoutSeconds),
                    UseDefaultWebProxy = true,
                    BypassProxyOnLocal = true
                };

                // Program.LOC_ServiceUrl must be an absolute URI; an invalid one throws from here
                // through the SyncServiceClient property.
                System.ServiceModel.EndpointAddress targetUrl = new System.ServiceModel.EndpointAddress(new Uri(Program.LOC_ServiceUrl));
                // Any scheme other than http, https included, uses the secured binding with user
                // name credentials in the message. Plain http uses BasicHttpBinding with the same
                // sizes and timeouts and no security settings.
                System.ServiceModel.Channels.Binding myBind = targetUrl.Uri.Scheme != Uri.UriSchemeHttp ? httpsBinding() : new System.ServiceModel.BasicHttpBinding
                {
                    MaxBufferPoolSize = 2000000000, MaxReceivedMessageSize = 2000000000, AllowCookies = true,
                    ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas() { MaxDepth = 32, MaxStringContentLength = 20971520, MaxArrayLength = 20971520, MaxBytesPerRead = 20971520, MaxNameTableCharCount = 20971520 },
                    SendTimeout = new TimeSpan(0, 0, Properties.Settings.Default.ServiceTimeoutSeconds), OpenTimeout = new TimeSpan(0, 0, Properties.Settings.Default.ServiceTimeoutSeconds),
                    UseDefaultWebProxy = true, BypassProxyOnLocal = true
                };

                // ServicePointManager is process-wide, so this callback applies to every HTTPS
                // connection the process makes through it, not only to this client. It is set
                // again on each rebuild.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
                    new SSLPolicy().ValidateServerCertificate);

                // Replaces any earlier instance; callers that kept the old one still hold it.
                m_SyncServiceClient = new LT.Client.SyncServer.SyncServiceClient(myBind, targetUrl);
                // Adds the behavior defined at the end of this class, which clears the UI
                // SynchronizationContext for the duration of each call.
                m_SyncServiceClient.Endpoint.Behaviors.Add(new NoUIContextDuringCall());
                // The user name and password are stored encrypted in the settings and decrypted
                // here with authSalt and passKey.
                string ClientAuthUser = PasswordGenerator.GetDecryptedString(Properties.Settings.Default.authUser,
                                                                                   Properties.Settings.Default.authSalt,
                                                                                   passKey);

                string ClientAuthPwd = PasswordGenerator.GetDecryptedString(Properties.Settings.Default.authPwd,
                                                                                   Properties.Settings.Default.authSalt,
                                                                                   passKey);
                // needs Authentication set
                m_SyncServiceClient.ClientCredentials.UserName.UserName = ClientAuthUser;
                // The decrypted password is encrypted again with authKey before use, so the
                // service receives the encrypted form, not the plain one.
                m_SyncServiceClient.ClientCredentials.UserName.Password = PasswordGenerator.GetEncryptedString(ClientAuthPwd,
                                                                                                                PasswordGenerator.ConvertSecureStringToString(authKey),
                                                                                                                passKey);
                // Registered on each new instance, since a rebuilt client has no handlers.
                m_SyncServiceClient.ConfirmCompletedCommandForClientAndGameCompleted += new EventHandler<AsyncCompletedEventArgs>(m_SyncServiceClient_ConfirmCompletedCommandForClientAndGameCompleted);

                // Requires the controller from the constructor, so the service client can only be
                // built on an instance whose cache was reachable.
                m_LTController.initSyncClientEventHandlers(); // concerns several class props of client and LTController instances


                return true;
            }

            return false;
        }


        /// <summary>
        /// Conducts a login for a given user and passwoerd combination
        /// </summary>
        /// <param name="UserName">Loginname</param>
        /// <param name="Password">userpassword</param>
        /// <returns>true if login was successful</returns>
        public bool LogIn(string UserName, string Password, out string MessageTxtNumber)
        {
            // Stays "" unless a specific refusal sets a text key for the UI; generic failures
            // return false with an empty key.
            MessageTxtNumber = "";
            // A fresh random 16-character key encrypts the password for this one call and is sent
            // alongside it.
            string sAuthKey = KeyGenerator.GenerateRandomKey(16);
            Guid uGuid = Guid.Empty;
            // An empty name or password fails at once, without a message key and without touching
            // the service or the cache.
            if ((string.IsNullOrEmpty(UserName)) || (string.IsNullOrEmpty(Password))) { return false; }
            // Online: the service decides and the cache is refreshed. Offline: the entry is
            // checked against the password stored by an earlier online login.
            if (Program.IsOnline)
            {
                // get data from online service
                try
                {
                    bool bDSEConfirmed;
                    // Uses the field directly, so the service client must already be built.
                    // Guid.Empty means the server rejected the credentials.
                    uGuid = m_SyncServiceClient.Login(out bDSEConfirmed, UserName, PasswordGenerator.GetEncryptedString(Password, sAuthKey, passKey), sAuthKey);
                    if (uGuid != Guid.Empty)
                    {
                        using (LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString))
                        {
                            // The cached row for this login, or null on the first login on this
                            // machine.
                            LT.Client.SyncClient.lc_tblSysLogins dbLoginInfo = context.lc_tblSysLogins.Where(y => y.LoginId == uGuid) // select * from ... 
                                                                                                        .FirstOrDefault(); //TOP 1

                            // The login is refused. Only an existing cached row gets its flag
                            // updated, so no new row is created for an unconfirmed user.
                            if (!bDSEConfirmed)
                            {

                                if (dbLoginInfo != null)
                                {
                                    dbLoginInfo.DSEConfirmed = bDSEConfirmed;
                                    context.SaveChanges();
                                }

                                MessageTxtNumber = "txt0434"; // DSEConfirmNeeded!
                                return false;
                            }


                            // load login information
                            LT.Client.SyncServer.SysLoginEntity loginEntity = m_SyncServiceClient.GetLoginEntity(uGuid);

                            // A null entity is refused with its own key and nothing is saved to
                            // the cache.
                            if (loginEntity == null)
                            {
                                MessageTxtNumber = "txt0435"; // Access for non referee UserId
                                return false;
                            }
                            else
                            {
                                // update local cache databse
                                if (dbLoginInfo == null)
                                {
                                    // create a new LoginEntry

                                    dbLoginInfo = new lc_tblSysLogins();
                                    // These fields are set only when the row is created. Later
                                    // logins keep the local values of the clock mode, goalkeeper
                                    // display and ticker setting.
                                    dbLoginInfo.LoginId = loginEntity.LoginGuid;
                                    dbLoginInfo.PersonId = loginEntity.PersonId;
                                    dbLoginInfo.MatchUhrModus = loginEntity.MatchuhrModus;
                                    dbLoginInfo.DisplayGoalKeeperInOwnSection = loginEntity.DisplayGoalKeeperInOwnSection;
                                    dbLoginInfo.LiveTickerLightSetting = loginEntity.LivetickerLightSetting;
                                    context.lc_tblSysLogins.AddObject(dbLoginInfo);
                                }

                                // Globalization Setting
                                string regGlobalSetting;
                                // The server's language is applied only while the registry has no
                                // value; once stored, later logins keep the user's local choice.
                                if (!RegistryHelper.TryGetFromRegistry<string>(Registry.CurrentUser, Program.RegKeyMyLangauge, out regGlobalSetting)) // registry value is still missing => insert globalization identfication string
                                {
                                    ResManager.Instance.GlobalizeApplication(loginEntity.GlobalizationIdentification);
                                    RegistryHelper.SaveToRegistry(Registry.CurrentUser, Program.RegKeyMyLangauge, loginEntity.GlobalizationIdentification, RegistryValueKind.String);
                                }

                                // From here on, fields are refreshed from the server on every
                                // login.
                                dbLoginInfo.LTORoleId = loginEntity.LTORoleId;
                                dbLoginInfo.Sex = loginEntity.Sex;
                                dbLoginInfo.DSEConfirmed = bDSEConfirmed;
                                dbLoginInfo.LoginName = loginEntity.UserName;
                                // The password is stored encrypted with the login guid as key; the
                                // offline branch decrypts it with the same guid.
                                dbLoginInfo.PasswordHashed = PasswordGenerator.GetEncryptedString(Password, loginEntity.LoginGuid.ToString(), passKey); // local password Hash
                                dbLoginInfo.strName = loginEntity.Name;
                                dbLoginInfo.strVorname = loginEntity.GivenName;
                                dbLoginInfo.EmailG = loginEntity.EmailG;
                                dbLoginInfo.EmailP = loginEntity.EmailP;
                                // Each license becomes "FunctionId:Text_DE:Text_FR:From:To",
                                // joined with "|", with To empty for an open-ended license and
                                // dates in the current culture's short format. Example: one open
                                // license with function 7 gives "7:<de>:<fr>:<from>:".
                                dbLoginInfo.LicenseTextAndValidity = string.Join("|", loginEntity.Licenes.Select(y => $"{y.FunctionId}:{y.Text_DE}:{y.Text_FR}:{y.From.ToShortDateString()}:{(y.To.HasValue ? y.To.Value.ToShortDateString() : "")}").ToList());
                                // Example: a national permission plus leagues 5 and 3 gives
                                // "n:1|l:3,5"; with no non-national leagues it gives "n:0|l:".
                                dbLoginInfo.LeagueIdsJoinedString = "n:" + (loginEntity.LeaguePermissions.Any(y => y.IsNati) ? "1" : "0") + "|l:" + string.Join(",", loginEntity.LeaguePermissions.Where(y => !y.IsNati).OrderBy(y => y.LeagueId).Select(y => y.LeagueId.ToString()).ToList());
                                dbLoginInfo.VenueIdFilterJoinedString = loginEntity.VenueIdFilterJoinedString;
                                var maxImageSize = 64; //thumbnail is sufficient!
                                // Only the height is checked. A taller image is reduced to 64 by
                                // 64 and the stored size is set to 64, while a smaller one is
                                // copied unchanged.
                                if (loginEntity.ImageHeight > maxImageSize)
                                {
                                    string mimeTypeOfResizedImage;
                                    dbLoginInfo.ImageData = Helper.GetCroppedImage(loginEntity.ImageData, maxImageSize, maxImageSize, out mimeTypeOfResizedImage, false, loginEntity.ImageMimeType);
                                    dbLoginInfo.ImageHeight = maxImageSize;
                                    dbLoginInfo.ImageWidth = maxImageSize;
                                    dbLoginInfo.ImageMimeType = loginEntity.ImageMimeType;
                                }
                                else
                                {
                                    //update
                                    dbLoginInfo.ImageData = loginEntity.ImageData;
                                    dbLoginInfo.ImageHeight = loginEntity.ImageHeight;
                                    dbLoginInfo.ImageWidth = loginEntity.ImageWidth;
                                    dbLoginInfo.ImageMimeType = loginEntity.ImageMimeType;
                                }

                                //Keyboard Data:
                                DateTime dtLastSyncDateBefore = context.lc_tblSysLoginsActionKeyboardMapping.Where(y => y.LoginId == uGuid).Max(y => y.LastSyncDateTime) ?? DateTime.MinValue;
                                // The newest server timestamp, or MinValue when the list is null
                                // or empty, because a null Count() is not greater than 0.
                                DateTime dtLastSyncDateAfter = loginEntity.ActionKeyboardMappings?.Count() > 0 ? loginEntity.ActionKeyboardMappings.Max(y => y.LastSyncDateTime) : DateTime.MinValue;
                                // The newer side wins. Example: local newest at 10:05 and server
                                // at 10:00, so the local mappings are uploaded; on a tie,
                                // including both MinValue, the server set replaces the local one.
                                if (dtLastSyncDateBefore > dtLastSyncDateAfter)
                                {
                                    SyncLoginsActionKeyMapping(uGuid, context.lc_tblSysLoginsActionKeyboardMapping.Where(y => y.LoginId == uGuid).ToList());
                                }
                                else
                                {
                                    // Local rows are deleted through the static manager; the
                                    // replacements are added to this context and written by the
                                    // SaveChanges below.
                                    ActionLogManagerStatic.DeleteActionToKeyboardMappings(uGuid); // clear actions

                                    // A null server list adds nothing, which leaves the user with
                                    // no mappings.
                                    loginEntity.ActionKeyboardMappings?.ForEach(l =>
                                    {
                                        context.lc_tblSysLoginsActionKeyboardMapping.AddObject(new lc_tblSysLoginsActionKeyboardMapping()
                                        {
                                            ActionId = l.ActionId,
                                            ActionLCID = l.ActionLCID,
                                            KeyDataId = l.KeyDataId,
                                            LoginId = uGuid,
                                            Control = l.Control,
                                            Shift = l.Shift,
                                            KeyValue = l.KeyValue,
                                            LastSyncDateTime = l.LastSyncDateTime
                                        });
                                    });
                                }

                            }
                            // Writes the new or updated login row together with any replacement
                            // key mappings.
                            context.SaveChanges();

                            // update cache _LoggedInUser varibale
                            m_LoggedInUser = new SysLogin(dbLoginInfo);

                            // Local settings that SysLogin reports as different from the server
                            // entity are pushed back to the server; a failed upload is ignored.
                            if (m_LoggedInUser.UpdateSettingsNeeded(loginEntity))
                            {
                                try
                                {
                                    string serverMessage;
                                    m_SyncServiceClient.SetLTLoginSettings(out serverMessage, m_LoggedInUser.GetAsLoginEntityForSync());
                                }
                                catch { }
                            }

                            return true;
                        }
                    }


                    // Reached when the server returned Guid.Empty: wrong credentials, with no
                    // message key.
                    return false;
                }
                catch (Exception)
                {
                    // Any exception on the online path ends as a plain false with an empty message
                    // key.
                    return false;
                    // ignore because user is informed from UI 
                }
            }
            // get data from locally cached source
            else
            {
                using (LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString))
                {
                    // Offline login is by name, so it needs a row written by an earlier online
                    // login of that user.
                    LT.Client.SyncClient.lc_tblSysLogins user = context.lc_tblSysLogins.Where(x => x.LoginName == UserName).FirstOrDefault();
                    if (user != null)
                    {
                        string storedPassword = (string)user.PasswordHashed;
                        Guid uid = (Guid)user.LoginId;
                        // The stored value is decrypted with the row's login guid and compared as
                        // a string with the entered password after both pass through the
                        // PasswordGenerator conversions.
                        if (PasswordGenerator.ConvertSecureStringToString(PasswordGenerator.ConvertStringToSecureString(PasswordGenerator.GetDecryptedString((string)storedPassword, uid.ToString(), passKey))) == PasswordGenerator.ConvertSecureStringToString(PasswordGenerator.ConvertStringToSecureString(Password)))
                        {
                            // Even a correct password is refused while data protection is
                            // unconfirmed in the cache.
                            if (!user.DSEConfirmed)
                            {
                                MessageTxtNumber = "txt0434"; // DSEConfirmNeeded!
                                return false;
                            }
                            m_LoggedInUser = new SysLogin(user);
                            return true;
                        }
                        else
                        {
                            // A wrong password clears any user logged in before, so later calls
                            // that read LoggedInUser see null.
                            m_LoggedInUser = null;
                            uGuid = Guid.Empty;
                        }
                    }
                    else { MessageTxtNumber = "txt0434"; }
                    // An unknown name sets the same key as unconfirmed data protection, while a
                    // wrong password leaves the key empty.
                    return false;
                }
            }

        }

        /// <summary>
        /// Checks and performs an update if needed
        /// </summary>
        /// <returns></returns>
        internal bool CheckAndDoUpdate()
        {
            // Performs no update itself. It stores the server configuration and returns true when
            // Program.CompareVersion reports the server version against the local one; false also
            // covers an unreachable server.
            ConfigInfo = getLTConfiguration();
            return ((ConfigInfo != null) && compareVersion(ConfigInfo.CurrentVersion, ProgramVersion));
        }

        internal string GetVersionForTitle()
        {
            if (ConfigInfo != null)
            {
                // Keeps the first three dot-separated parts. Example: "2.4.1.1234" gives "2.4.1";
                // a version with fewer than three parts throws IndexOutOfRangeException.
                var vInfo = ConfigInfo.CurrentVersion.Split('.');
                return vInfo[0] + "." + vInfo[1] + "." + vInfo[2];
            }
            return "";
        }

        private bool compareVersion(string sDestinationVersion, string sCurrentVersion)
        {
            return Program.CompareVersion(sDestinationVersion, sCurrentVersion);
        }


        private bool DOSTATICLOGIN()
        {
            return true;
        }

        #region Client DataBase handling

        /// <summary>
        /// Tests locally cached Db for access
        /// </summary>
        internal static bool ClientCacheIsAccessible
        {
            // Runs a real query on a new context each time it is read; any failure, such as a
            // missing file or a wrong password, yields false.
            get
            {
                try
                {
                    LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString);
                    context.lc_tblSysSyncClientHistory.OrderByDescending(x => x.dlc).Select(x => x.dlc).FirstOrDefault(); // if not, an exception will be thrown
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// True when the login table can be read, even if it is empty; any exception yields false.
        /// </summary>
        public static bool ClientDBExists
        {
            get
            {
                string conninfo = ClientCacheDataModelConnectionString;
                bool result = false;
                try
                {
                    using (LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString))
                    {
                        var user = context.lc_tblSysLogins.FirstOrDefault();
                        result = true;
                    }
                }
                catch { }
                return result;
            }
        }

        /// <summary>
        /// returns the current cache DB's ConnectionString
        /// </summary>
        public static string ClientCacheDataModelConnectionString // keep in mind, the SqlCEConnection depending on the local DB
        {
            get
            {
                // The database password is stored encrypted in the settings and decrypted with the
                // local key and passKey each time the property is read.
                string encypted = Properties.Settings.Default.ClientDBConnection;
                SecureString DBPass = getLocalDBCSSecString();

                string connInfoDecrypted = PasswordGenerator.GetDecryptedString(encypted,
                                                                                PasswordGenerator.ConvertSecureStringToString(DBPass),
                                                                                passKey);
                // Entity Framework connection string: model metadata from embedded resources, the
                // SQL CE 3.5 provider, and the cache file under |DataDirectory|\Resources, which
                // resolves against the AppDomain's data directory.
                return "metadata=res://*/SyncClient.LTClientModel.csdl|res://*/SyncClient.LTClientModel.ssdl|res://*/SyncClient.LTClientModel.msl"
                    + ";provider=System.Data.SqlServerCe.3.5"
                    + ";provider connection string=\"Data Source=|DataDirectory|\\Resources\\LTClientCache.sdf"
                    + ";Password=" + connInfoDecrypted
                    + ";Persist Security Info=True\"";// also installs on Windows 7

            }
        }

        /// <summary>
        /// Same file and password as the Entity Framework string, but as a plain SqlCe connection
        /// string for direct ADO.NET use such as DeleteAllSyncTables.
        /// </summary>
        public static string ClientCacheSqlCeConnectionString // keep in mind, the SqlCEConnection depending on the local DB
        {
            get
            {
                string encypted = Properties.Settings.Default.ClientDBConnection;
                SecureString DBPass = getLocalDBCSSecString();

                string connInfoDecrypted = PasswordGenerator.GetDecryptedString(encypted,
                                                                                PasswordGenerator.ConvertSecureStringToString(DBPass),
                                                                                passKey);
                return "Data Source=|DataDirectory|\\Resources\\LTClientCache.sdf"
                    + ";Password=" + connInfoDecrypted;// also installs on Windows 7

            }
        }


        /// <summary>
        /// Local password of mdb client file
        /// </summary>
        /// <returns></returns>
        private static SecureString getLocalDBCSSecString()
        {
            // A new SecureString is filled character by character on each call, so every caller
            // gets its own instance.
            SecureString DBPass = new SecureString();
            foreach (char c in "LOCAL_DB_KEY_PLACEHOLDER")
            {
                DBPass.AppendChar(c);
            }
            return DBPass;
        }
        #endregion Client DataBase handling

        #region Security

        /// <summary>
        /// Used only when the service password is encrypted again before it is sent. Each read
        /// returns a new SecureString built from fixed text.
        /// </summary>
        internal static SecureString authKey
        {
            get
            {
                SecureString authCode = new SecureString();
                foreach (char c in "AUTH_KEY_PLACEHOLDER")
                {
                    authCode.AppendChar(c);
                }
                return authCode;
            }
        }
        /// <summary>
        /// The third argument to every PasswordGenerator encrypt and decrypt call in this class;
        /// each read builds a new instance.
        /// </summary>
        internal static SecureString passKey
        {
            get
            {
                SecureString locAdress = new SecureString();
                foreach (char c in "PASS_KEY_PLACEHOLDER")
                {
                    locAdress.AppendChar(c);
                }
                return locAdress;
            }
        }

        /// <summary>
        /// Passed to the updater as its first argument in ResetClientDataBase.
        /// </summary>
        internal static SecureString updateVerifyCode
        {
            get
            {
                SecureString locAdress = new SecureString();
                foreach (char c in "UPDATE_VERIFY_CODE_PLACEHOLDER")
                {
                    locAdress.AppendChar(c);
                }
                return locAdress;
            }
        }

        /// <summary>
        /// Built the same way as the keys above: a fresh SecureString from fixed text on each read.
        /// </summary>
        internal static SecureString regKeyDoDBUpdate
        {
            get
            {
                SecureString regKeyDoDBUpdate = new SecureString();
                foreach (char c in "DB_UPDATE_KEY_PLACEHOLDER")
                {
                    regKeyDoDBUpdate.AppendChar(c);
                }
                return regKeyDoDBUpdate;
            }
        }

        #endregion Security

        #region [ASYNC EVENT HANDLING]

        /// <summary>
        /// Set by the constructor from the sync history and moved to the current time by
        /// ClientSyncCompleted after its save succeeds.
        /// </summary>
        public DateTime? LastSynchronisation { get; set; }
        /// <summary>
        /// Is performed after a Clients Sync 
        /// </summary>
        /// <param name="ClientGuid">Id of the client</param>
        /// <param name="syncStats">statistic informations</param>
        public void ClientSyncCompleted(Guid ClientGuid, SyncStatistics syncStats)
        {
            // Statistics are uploaded asynchronously with machine, network and OS details; a
            // failure to start the call is ignored and the local history is written regardless.
            try
            {
                var os = Environment.OSVersion;
                m_SyncServiceClient.UploadSyncStatisticsAsync(ClientGuid,
                                                              m_LoggedInUser.LoginId,//user id = login id
                                                              syncStats.DownloadChangesApplied,
                                                              ProgramVersion,
                                                              Environment.MachineName,
                                                              GetIPAddress(),
                                                              os.VersionString,
                                                              os.Version.ToString());
            }
            catch { }

            // The first completed sync registers this host in lc_tblSysSyncClient with the given
            // id; later syncs only add history rows.
            LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString);
            if (context.lc_tblSysSyncClient.Select(y => y).Count() == 0)
            {
                lc_tblSysSyncClient hostInfo = new lc_tblSysSyncClient() // to to this BEFORE CLIENT SCHEMA, to be initialized first
                {
                    ClientId = ClientGuid,
                    bInitLoadDone = true,
                    dtInitLoadDone = DateTime.Now,
                    HostName = Environment.MachineName
                };
                context.lc_tblSysSyncClient.AddObject(hostInfo);
            }

            // One history row per completed sync, attributed to the logged-in user, with the
            // number of download changes applied.
            lc_tblSysSyncClientHistory syncHistory = new lc_tblSysSyncClientHistory()
            {
                ClientId = ClientGuid,
                EntryId = Guid.NewGuid(),
                dlc = DateTime.Now,
                UserId = LoggedInUser.LoginId,
                bUploaded = true,
                DownloadChangesApplied = syncStats.DownloadChangesApplied
            };

            context.lc_tblSysSyncClientHistory.AddObject(syncHistory);
            //upate user sync status

            try
            {
                // Only a successful save moves LastSynchronisation and SyncClientId; on failure
                // both keep their old values.
                context.SaveChanges();
                LastSynchronisation = DateTime.Now;
                SyncClientId = ClientGuid;
            }
            catch { }
        }

        /// <summary>
        /// Set by loadCurrentVersion during construction, from the registry or the assembly
        /// version.
        /// </summary>
        internal string ProgramVersion { get; set; }
        #endregion [ASYNC EVENT HANDLING]
        /// <summary>
        /// Returns the IPv4 addresses of active interfaces as a semicolon-terminated list, skipping
        /// 127.0.0.1. Example: two active adapters a and b give "a;b;". When none are found, the
        /// DNS entry of the host name is tried, and "" remains when that also fails.
        /// </summary>
        internal static string GetIPAddress()
        {
            string locIPAddress = "";
            foreach (var ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up 
                    && ni.GetIPProperties().UnicastAddresses.Count > 0 )
                {
                    // Only the first unicast address of each interface is checked, so an interface
                    // whose first address is IPv6 contributes nothing.
                    System.Net.IPAddress ip = ni.GetIPProperties().UnicastAddresses[0].Address;
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)  //ipv4, only interested in that one
                    {
                        string ipA = ip.ToString();
                        locIPAddress += ((ipA != "127.0.0.1") ? ipA + ";" : "");
                    }
                }
                
            }
            //following best practice to retrieve local ipAdress
            if (string.IsNullOrEmpty(locIPAddress))
            {
                try
                {
                    string strHostName = System.Net.Dns.GetHostName();
                    // Fallback used only when the interface scan found nothing; its errors are
                    // ignored.
                    System.Net.IPHostEntry iphostentry = System.Net.Dns.GetHostEntry(strHostName);
                    foreach (System.Net.IPAddress ip in iphostentry.AddressList)
                    {
                        if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)  //ipv4, only interested in that one
                        {
                            string ipA = ip.ToString();
                            locIPAddress += ((ipA != "127.0.0.1") ? ipA + ";" : "");
                        }
                    }
                }
                catch { }
            }

            return locIPAddress;
        }

        /// <summary>
        /// The per-user request is tried first. Any exception, including one from a null logged-in
        /// user, falls back to the request by client id, and null is returned only when both fail.
        /// The property builds the client when needed.
        /// </summary>
        private LT.Client.SyncServer.LTConfigInfo getLTConfiguration()
        {
            try
            {
                return SyncServiceClient.GetLTConfigurationForUser(m_LoggedInUser.LoginId, ProgramVersion);
            }
            catch
            {
                try
                {
                    return SyncServiceClient.GetLTConfiguration(SyncClientId, ProgramVersion);
                }
                catch
                {
                    return null;
                }
            }

        }

        #region [ INTERNAL DATA ACCESS ]

        internal List<LT.Client.SyncServer.spLT_GetKaderlisteSpielerResult> GetKaderlisteSpieler(int TeamId)
        {
            // A call with only a team id binds to this overload, since C# prefers the candidate
            // that needs no omitted optional arguments.
            return GetKaderlisteSpieler(TeamId, false, "%");

        }

        internal List<SyncServer.spLT_GetKaderlisteSpielerResult> GetKaderlisteSpieler(int TeamId, bool SearchAllCH = false, string SearchString = "%")
        {
            // Goes through the property, so the client is built if needed; the current language id
            // is sent along.
            return SyncServiceClient.GetKaderlisteSpieler(TeamId, ResManager.Instance.DORLERIXLanguageId, SearchAllCH, SearchString).ToList();
        }

        /// <summary>
        /// Returns a Table of Spiel-Funktionäre, specified by the spiel funktion (DORLERIX defined)
        /// </summary>
        /// <param name="DORLERIXFunktion">DORLERIX Spielfunktion id</param>
        /// <returns></returns>
        internal List<LT.Client.SyncServer.spLT_GetSpielFunktionaereResult> GetSpielFunktionaere(string DORLERIXFunktion)
        {
            // Online the list comes from the service; offline it is built from the cached
            // tblFunktionaer rows for that function, with OrgShort fixed to "--" and FullName as
            // "Name Vorname", for example "A B".
            if (Program.IsOnline)
            {
                return SyncServiceClient.GetSpielFunktionaere(DORLERIXFunktion, ResManager.Instance.DORLERIXLanguageId).ToList();
            }
            else
            {
                LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString);
                return context.tblFunktionaer.Where(x => x.DORLERIXFunktion == DORLERIXFunktion).Select(x => new LT.Client.SyncServer.spLT_GetSpielFunktionaereResult
                {
                    FullName = x.strName + " " + x.strVorname,
                    Geburt = x.sdtGeburtGruendung,
                    Name = x.strName,
                    Vorname = x.strVorname,
                    OrgShort = "--",
                    DORLERIXFunktion = x.DORLERIXFunktion,
                    DORLERIXFunktionaerId = x.DORLERIXFunktionaerId,
                    DORLERIXPersonId = x.DORLERIXPersonId
                }).ToList();
            }
        }

        /// <summary>
        /// Syncs a Game's ActionLog to Server to provide it outside LT
        /// </summary>
        /// <returns></returns>
        internal bool SyncGame(int CurrentPhaseTypeId, int CurrentSegmentId, DataTable dtActionLogSummarySpiel, DataTable dtActionLogSummarySpieler, DataTable dtActionLogSummaryTW, DataTable dtActionLogSummaryStaff, DataTable dtActionLogSummaryFunktionaer, bool CloseAndFix, int? TotalElapsedSeconds, bool? SRConfirmed = null)
        {
            // Sends only while the ticker is open, otherwise returns false. A team not managed in
            // the central system is sent as id 0, and a missing TotalElapsedSeconds falls back to
            // the game's finished phases and segment. Any exception returns false.
            bool bRes = false;
            try
            {
                if (LiveTickerController.IsOpen)
                    bRes = m_SyncServiceClient.SyncGame(SyncClientId,
                        m_LoggedInUser.LoginId,
                        m_SelectedGame.DORLERIXSpielId,
                        (m_SelectedGame.TeamHeim.TeamManagedByDORLERIX ? m_SelectedGame.TeamHeimId : 0), //0 if not managed in DORLERIX
                        (m_SelectedGame.TeamGast.TeamManagedByDORLERIX ? m_SelectedGame.TeamGastId : 0),
                        CurrentPhaseTypeId,
                        CurrentSegmentId,
                        dtActionLogSummarySpieler,
                        dtActionLogSummaryTW,
                        dtActionLogSummarySpiel,
                        dtActionLogSummaryStaff,
                        dtActionLogSummaryFunktionaer,
                        CloseAndFix,
                        m_LTController.LTSessionKey,
                        TotalElapsedSeconds ?? m_SelectedGame.TotalElapsedSecondsOfFinishedSpielphasenAndSegment, SRConfirmed);
            }
            catch (Exception)
            {
            }
            return bRes;

        }

        /// <summary>
        /// Builds four summary tables under the names the service expects and sends them in one
        /// call. True only when the ticker is open and the call returned without an exception.
        /// </summary>
        internal bool UploadSummaryTables()
        {
            bool bRes = false;
            try
            {
                if (LiveTickerController.IsOpen)
                {
                    // Passes true, the same flag SendInitialTeamSpieler sends as its
                    // submitted-ticks-only value.
                    DataTable dtActionLogSummarySpieler = m_SelectedGame.ActionLogManager.GetActionLogSummaryForSpieler(true);
                    dtActionLogSummarySpieler.TableName = "_dtSpielerSummary";
                    DataTable dtActionLogSummaryTW = m_SelectedGame.ActionLogManager.GetActionLogSummaryForTorwart();
                    dtActionLogSummaryTW.TableName = "_dtTWSummary";
                    DataTable dtActionLogSummaryStaff = m_SelectedGame.ActionLogManager.GetActionLogSummaryForStaff();
                    dtActionLogSummaryStaff.TableName = "_dtStaffSummary";
                    DataTable dtActionLogSummaryFunktionaer = m_SelectedGame.ActionLogManager.GetActionLogSummaryForFunktionaere();
                    dtActionLogSummaryFunktionaer.TableName = "_dtFunkSummary";

                    m_SyncServiceClient.UploadSummaryTables(SyncClientId,
                                                            m_LoggedInUser.LoginId,
                                                            m_SelectedGame.DORLERIXSpielId,
                                                            m_LTController.LTSessionKey,
                                                            dtActionLogSummarySpieler,
                                                            dtActionLogSummaryTW,
                                                            dtActionLogSummaryStaff,
                                                            dtActionLogSummaryFunktionaer);
                    bRes = true;
                }
            }
            catch { }
            return bRes;

        }

        /// <summary>
        /// Sends the game id and total goals; any failure counts as sufficient quality.
        /// </summary>
        internal bool IsActionLogQualitySuficient()
        {
            try
            {
                return m_SyncServiceClient.IsActionLogQualitySuficient(m_SelectedGame.DORLERIXSpielId, m_SelectedGame.ToreHeim + m_SelectedGame.ToreGast);
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Updates the server side and does a force update of all available data for this session
        /// </summary>
        /// <param name="Status"></param>
        /// <param name="CurrentPhaseTypeId"></param>
        /// <param name="CurrentSegmentId"></param>
        internal void SendSpielStatus(Helper.SpielStatus Status, int CurrentPhaseTypeId, int CurrentSegmentId, int? TotalElapsedSeconds, int? ToreHeimHZ, int? ToreGastHZ)
        {
            // The service call runs on a thread-pool task, so this catch covers only starting the
            // task; exceptions inside it are not observed here. The fields are read when the task
            // runs, not when this method is called.
            try
            {
                if (Program.IsOnline)
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        m_SyncServiceClient.SendSpielStatus(Program.ObjectModel.SyncClientId,
                            m_LoggedInUser.LoginId,
                            m_SelectedGame.DORLERIXSpielId,
                            (int)Status,
                            CurrentPhaseTypeId,
                            CurrentSegmentId,
                            m_LTController.LTSessionKey,
                            TotalElapsedSeconds ?? m_SelectedGame.TotalElapsedSecondsOfFinishedSpielphasenAndSegment,
                            ToreHeimHZ, ToreGastHZ);
                    });
            }
            catch { }
        }

        /// <summary>
        /// When the game is finished, all ticks are sent even if only submitted ones were
        /// requested. Example: OnlySubmitedTicks true and bFinished true give false; a null
        /// bFinished counts as not finished.
        /// </summary>
        internal void SendInitialTeamSpieler(bool OnlySubmitedTicks)
        {
            try
            {
                if (LiveTickerController.IsOpen)
                {
                    bool handleAsSubmitedTicksOnly = OnlySubmitedTicks;
                    try
                    {
                        if (OnlySubmitedTicks && (m_SelectedGame != null))
                        {
                            if (m_SelectedGame.Spiel.bFinished ?? false)
                            {
                                handleAsSubmitedTicksOnly = false;
                            }
                        }
                    }
                    catch { }
                    DataTable dtActionLogSumamrySpieler = m_SelectedGame.ActionLogManager.GetActionLogSummaryForSpieler(handleAsSubmitedTicksOnly);
                    // The table name is what the service receives with the serialized DataTable.
                    dtActionLogSumamrySpieler.TableName = "tblActionLogSummarySpieler";

                    m_SyncServiceClient.SendInitialTeamSpielerAsync(m_LTController.LTSessionKey, m_SelectedGame.DORLERIXSpielId, dtActionLogSumamrySpieler);
                }
            }
            catch (Exception) { }
        }
        internal void SendInitialTeamStaff()
        {
            try
            {
                if (LiveTickerController.IsOpen)
                {
                    // Unlike the other summaries, the table keeps the name
                    // GetActionLogSummaryForStaff gives it.
                    DataTable dtActionLogSumamryStaff = m_SelectedGame.ActionLogManager.GetActionLogSummaryForStaff();

                    m_SyncServiceClient.SendInitialTeamStaffAsync(m_LTController.LTSessionKey, m_SelectedGame.DORLERIXSpielId, dtActionLogSumamryStaff);
                }
            }
            catch { }
        }

        internal void SendInitialFunktionaere()
        {
            try
            {
                if (LiveTickerController.IsOpen)
                {
                    DataTable dtActionLogSumamryFunktionaer = m_SelectedGame.ActionLogManager.GetActionLogSummaryForFunktionaere();
                    dtActionLogSumamryFunktionaer.TableName = "tblActionLogSummaryFunktionaer";

                    // Unlike the player and staff sends, this call is synchronous and waits for
                    // the server.
                    m_SyncServiceClient.SendInitialFunktionaere(m_LTController.LTSessionKey, m_SelectedGame.DORLERIXSpielId, dtActionLogSumamryFunktionaer);
                }
            }
            catch { } // fail silent 
        }

        internal void SendSpielInformationen()
        {
            try
            {
                if (LiveTickerController.IsOpen)
                {
                    // Null game values become 0 or "", the fifth argument is always "", and the
                    // last flag is true only for the light ticker setting that makes the ticker
                    // generate the PDF.
                    m_SyncServiceClient.SendSpielInfosAsync(m_LTController.LTSessionKey,
                                                            m_SelectedGame.DORLERIXSpielId,
                                                            m_SelectedGame.Spiel.Zuschauer ?? 0,
                                                            "", //SpielVor
                                                            m_SelectedGame.Spiel.SpielInfoWeb ?? "",
                                                            m_SelectedGame.Spiel.AnlassLong ?? "",
                                                            m_SelectedGame.Spiel.AnlassShort ?? "",
                                                            m_SelectedGame.Spiel.iLiveTickerLightSetting == (int)ELiveTickerLightSetting.yesTickerLTGeneratesPDF);
                }
            }
            catch { }
        }

        internal void SendSpielHeaderInfo(LT.Client.Data.vSpiel SelectedSpiel, string SessionKey)
        {
            try
            {
                // Uses the game and session key passed in rather than the selected ones, and has
                // no open-ticker check, so the ltreload command can send it after a reload.
                m_SyncServiceClient.SendSpielHeaderInfo(Program.ObjectModel.SyncClientId,
                                                        m_LoggedInUser.LoginId,
                                                        SelectedSpiel.DORLERIXSpielId,
                                                        SessionKey,
                                                        SelectedSpiel.ToreHeim ,
                                                        SelectedSpiel.ToreGast ,
                                                        SelectedSpiel.ToreHeimHZ,
                                                        SelectedSpiel.ToreGastHZ);//always sends ALL Infos, do not update only spielstand!
            }
            catch { }
        }


        /// <summary>
        /// Converts the squad rows into the manual-player table, registers a sync set for the
        /// selected game, removes the listed players, uploads the new ones, then downloads them
        /// into the cache and drops the sync set. Every failure is silent.
        /// </summary>
        internal void ManageManuellSpieler(System.Data.DataTable dtKader, int TeamId, bool GastSpielerModus, List<int> SpielerToDelete = null)
        {
            try
            {
                System.Data.DataTable dtManuellSpieler = new System.Data.DataTable("tblSpielerManuell");
                dtManuellSpieler.Columns.Add("ManuellSpielerId", typeof(int));
                dtManuellSpieler.Columns.Add("strName", typeof(string));
                dtManuellSpieler.Columns.Add("strVorname", typeof(string));
                dtManuellSpieler.Columns.Add("sdtGeburtGruendung", typeof(DateTime));
                dtManuellSpieler.Columns.Add("strWurfhand_de", typeof(string));
                dtManuellSpieler.Columns.Add("strWurfhand_fr", typeof(string));
                dtManuellSpieler.Columns.Add("sDressNr", typeof(int));
                dtManuellSpieler.Columns.Add("bGastSpieler", typeof(bool));

                // Squad rows that lack a column or hold a value of the wrong type are skipped one
                // by one; the French throwing hand is always empty.
                foreach (System.Data.DataRow s in dtKader.Rows)
                {
                    try
                    {
                        System.Data.DataRow drSpieler = dtManuellSpieler.NewRow();
                        {
                            drSpieler[0] = s["DORLERIXSpielerId"];
                            drSpieler[1] = s["Name"];
                            drSpieler[2] = s["Vorname"];
                            drSpieler[3] = s["GeburtGruendung"];
                            drSpieler[4] = s["WurfHand"];
                            drSpieler[5] = "";
                            drSpieler[6] = s["DressNr"];
                            drSpieler[7] = GastSpielerModus;
                        }
                        dtManuellSpieler.Rows.Add(drSpieler);
                    }
                    catch { }
                }


                Guid syncSetId = Guid.NewGuid();
                List<int> Spiele = new List<int>();
                Spiele.Add(m_SelectedGame.DORLERIXSpielId);
                // Without a registered sync set nothing is removed or uploaded.
                if (sendSyncSetInfos(syncSetId, Spiele))
                {
                    if (SpielerToDelete != null && SpielerToDelete.Count > 0)
                    {
                        // Each deletion has its own try, so one failed removal does not stop the
                        // others or the upload.
                        SpielerToDelete.ForEach(x =>
                        {
                            try
                            {
                                m_SyncServiceClient.RemoveManuellSpieler(x, TeamId);
                            }
                            catch { }
                        });

                    }
                    m_SyncServiceClient.SendManuellSpieler(dtManuellSpieler, TeamId);

                    // Erst anschliessend synchronisieren da die Manuellen Spieler lokal nicht verfügbar wären
                    LT.Client.SyncClient.SpielerManuellSyncAgent mSpielerManSync = new LT.Client.SyncClient.SpielerManuellSyncAgent(SyncServiceClient);
                    // The set id limits the download to the game registered above.
                    mSpielerManSync.SyncSetId = syncSetId;
                    mSpielerManSync.Synchronize();
                    mSpielerManSync.Dispose();

                    // Runs only when the sync returned normally; an exception from Synchronize
                    // skips both Dispose and this removal.
                    m_SyncServiceClient.RemoveSyncSet(syncSetId, m_LoggedInUser.LoginId);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Uploads ALL TickResults to Server
        /// </summary>
        internal void UpdateActionTickResult(bool OnlySubmitedTicks = true)
        {
            // The table is built only while the ticker is open; the overload checks again before
            // sending.
            if (LiveTickerController.IsOpen)
                UpdateActionTickResult(SelectedGame.ActionLogManager.GetActionLogResultForSpiel(OnlySubmitedTicks));
        }

        /// <summary>
        /// Uploads TickResults to Server
        /// </summary>
        internal void UpdateActionTickResult(DataTable dtActionLogTickResult)
        {
            try
            {
                // Asynchronous send tagged with the client, user, game and session key.
                if( LiveTickerController.IsOpen)
                m_SyncServiceClient.UpdateActionTickResultAsync(SyncClientId, m_LoggedInUser.LoginId, m_SelectedGame.DORLERIXSpielId, dtActionLogTickResult, m_LTController.LTSessionKey);
            }
            catch { }
        }

        #endregion [ INTERNAL DATA ACCESS ]

        /// <summary>
        /// Selects a game and updates the current selection information
        /// </summary>
        /// <param name="DORLERIXSpielId"></param>
        internal void SetSelectedGame(int DORLERIXSpielId) 
        {
            LT.Client.Data.vSpiel selgame = Data.Objects.GetGame(DORLERIXSpielId);
            if (selgame != null)
            {
                // Details are loaded before the assignment, because the setter makes the
                // controller reload from this game at once.
                selgame.LoadSpielDetails();
                SelectedGame = selgame;
            }
            else
                throw new Exception("Game cannot be null");
        }

        /// <summary>
        /// Prefers the logged-in user's selected game and otherwise takes any selected game in the
        /// cache. It returns 0 when nothing is selected, and null when the query throws, for
        /// example with no user logged in.
        /// </summary>
        private int? getSelectedSpielId()
        {
            try
            {
                using (LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString))
                {
                    int DORLERIXSpielId = context.lc_CurrentSpiel
                                            .Where(x => x.LoginId == m_LoggedInUser.LoginId && x.bSelected == true)
                                            .Select(x => x.DORLERIXSpielId)
                                            .FirstOrDefault();
                    // FirstOrDefault yields 0 for no row, which is why 0 triggers the fallback.
                    if (DORLERIXSpielId == 0)
                    {
                        DORLERIXSpielId = context.lc_CurrentSpiel
                                            .Where(x => x.bSelected == true)
                                            .Select(x => x.DORLERIXSpielId)
                                            .FirstOrDefault();
                    }
                    return DORLERIXSpielId;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Restores only the logged-in user's selection, with no fallback to other users; with no
        /// selection SelectedGame becomes null and the controller reloads. Exceptions, such as a
        /// game missing from the cache, leave the current selection as it was.
        /// </summary>
        internal void loadSavedGame()
        {
            try
            {
                LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString);
                lc_CurrentSpiel selGame = context.lc_CurrentSpiel.Where(x => x.LoginId == m_LoggedInUser.LoginId && x.bSelected == true).FirstOrDefault();

                if (selGame != null)
                {
                    var selectedGame = Data.Objects.GetGame(selGame.DORLERIXSpielId);
                    selectedGame.LoadSpielDetails();
                    SelectedGame = selectedGame;
                }
                else
                {
                    SelectedGame = null;
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Returns a deferred query: it runs only when the caller enumerates it, so database errors
        /// surface there, not in this catch, and the context must remain usable until then.
        /// </summary>
        internal IQueryable<lc_CurrentSpiel> getCachedGames()
        {
            try
            {
                LTClientEntities context = LT.Client.Data.Objects.GetNewDataEntities();
                return context.lc_CurrentSpiel.Where(x => x.LoginId == m_LoggedInUser.LoginId);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Every game synced into the cache, also those never selected, whose Spiel is still null.
        /// </summary>
        internal List<LT.Client.Data.vSpiel> getSyncedGames()
        {
            try
            {
                LTClientContext context = LT.Client.Data.Objects.GetNewDataContext();
                // ToList loads all rows first, so each vSpiel is constructed in memory, and all of
                // them share this one context.
                return context.tblSpiel.ToList().Select(x => new LT.Client.Data.vSpiel(x, context)).ToList();
            }
            catch
            {
                return new List<LT.Client.Data.vSpiel>();
            }
        }

        internal bool HasFixedGames()
        {
            try
            {
                LTClientEntities context = new LTClientEntities(ClientCacheDataModelConnectionString);
                // Counts fixed games of every user in the cache, not only the logged-in one.
                return context.lc_CurrentSpiel.Where(x => x.bFixed == true).Select(x => x.DORLERIXSpielId).Count() > 0;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Returns an empty list on any error, so a failed call looks the same as having no open
        /// games.
        /// </summary>
        internal List<LT.Client.SyncServer.sp_LT_GetOpenGamesByVenueForLocalCacheResult> getOpenGamesForLocalCache(int SelectedVenueId)
        {
            try
            {
                //Get all games from current season and sports
                return (m_SyncServiceClient.GetActiveGamesForLocalSync(LoggedInUser.LoginId, SelectedVenueId)).ToList();
            }
            catch (Exception)
            {
                return new List<SyncServer.sp_LT_GetOpenGamesByVenueForLocalCacheResult>();
            }
        }

        internal bool sendVenueFavoritesIds(List<int> VenueIdList, out string ErrorMessage)
        {
            try
            {
                string serverMessage;
                var res = m_SyncServiceClient.SetVenueIdFilter(out serverMessage, LoggedInUser.LoginId, VenueIdList.ToArray());
                ErrorMessage = serverMessage;
                // A null result from the server counts as success; the server's message is passed
                // out in either case.
                return res ?? true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.GetMessageWithInnerException();
                return false;
            }
        }


        internal bool sendSyncSetInfos(Guid SyncSetId, List<int> DORLERIXSpielIds)
        {
            try
            {
                // Registers which games the next sync agent run should cover; an exception yields
                // false, which makes ManageManuellSpieler skip its upload.
                return m_SyncServiceClient.SendSyncSet(SyncSetId, DORLERIXSpielIds.ToArray(), LoggedInUser.LoginId);
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        internal bool removeSyncSetInfos(Guid SyncSetId)
        {
            try
            {
                // Unregisters a set created with sendSyncSetInfos; an exception yields false.
                return m_SyncServiceClient.RemoveSyncSet(SyncSetId, LoggedInUser.LoginId);
            }
            catch
            {
                return false;
            }

        }

        internal List<LT.Client.SyncClient.tblActionLogText> ActionLogTextTable
        {
            get
            {
                if (m_tblActionLogText == null)
                {
                    // Built with an explicit connection string instead of the factory used
                    // elsewhere; the list is kept in m_tblActionLogText and never reloaded.
                    using (LTClientContext context = new LTClientContext(ClientCacheDataModelConnectionString))
                    {
                        m_tblActionLogText = context.tblActionLogText.ToList();
                    }
                }
                return m_tblActionLogText;
            }
        }

        internal string GetActionKurzText(string ActionCode)
        {
            // Matches the action code and the current language, which is read on each call; ""
            // when there is no row or its short text is null.
            return ActionLogTextTable.FirstOrDefault(y => y.lcActionId == ActionCode && y.LanId == ResManager.Instance.DORLERIXLanguageId)?.TextKurz ?? "";
        }


        internal bool doSyncHallen()
        {
            //local repository requird to do this
            if (Program.IsOnline) // get data from online service
            {
                // Offline the method does nothing.
                using (LTClientContext context = LT.Client.Data.Objects.GetNewDataContext())
                {
                    int? iExistingVenues = 0;
                    try
                    {
                        // If the count query fails, the value stays 0 and the venue sync below
                        // still runs.
                        iExistingVenues = context.ExecuteStoreQuery<int?>("\r\n                         SELECT count(*) as qty FROM tblHalle").SingleOrDefault();
                    }
                    catch { }
                    // Syncs venues only while fewer than 15 are cached. A null count compares as
                    // false in C#, so it skips the sync.
                    if (iExistingVenues < 15)
                    {
                        Guid venueSyncSetId = Guid.NewGuid();
                        // Each run uses its own sync set id, which is removed once the agent has
                        // finished.
                        VenueSyncAgent vSyncAgent = new VenueSyncAgent(SyncServiceClient);
                        vSyncAgent.SyncSetId = venueSyncSetId;
                        vSyncAgent.Synchronize();
                        vSyncAgent.Dispose();
                        m_SyncServiceClient.RemoveSyncSet(venueSyncSetId, m_LoggedInUser.LoginId);
                    }
                }
            }
            return false;
        }

        #region Special Classes

        /// <summary>
        /// Decides whether an HTTPS server certificate is accepted. Only ValidateServerCertificate
        /// is wired up, as the callback set in initSyncServiceClient.
        /// </summary>
        internal class SSLPolicy : System.Net.ICertificatePolicy
        {
            /// <summary>
            /// Default constructor
            /// </summary>
            public SSLPolicy() { }

            public bool ValidateServerCertificate(object sender,
                                    System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                                    System.Security.Cryptography.X509Certificates.X509Chain chain,
                                    System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {

                try
                {
                    // A certificate that passed all standard checks is accepted.
                    if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
                    {
                        return true;
                    }
                    // Otherwise the certificate is accepted if its thumbprint equals the fixed
                    // one, or if it has no name mismatch, is present and X509Certificate2.Verify
                    // succeeds. A null certificate or one that is not an X509Certificate2 throws
                    // here and is rejected by the catch.
                    return ((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate).Thumbprint ==
                                                "6CDC8547FB9DFA9E10C2C9B07FF2FB31427A0D3A"           // this is the fixed external hoststar cert of cerrtificateauthroity validated certificate
                            || ((sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch) == 0
                                && (sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateNotAvailable) == 0
                                && ((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate).Verify());   // this is the provate dorlerix certificate stored on the local machine 
                }
                catch (Exception ex)
                {
                    // Any exception is logged and the certificate rejected.
                    Program.TryLog("ERROR", "ValidateServerCertificate failed - " + ex.GetMessageWithInnerException());
                    return false;
                }
            }

            /// <summary>
            /// Member of ICertificatePolicy; only problem code 0 is accepted.
            /// </summary>
            public bool CheckValidationResult(System.Net.ServicePoint srvPoint,
                System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Net.WebRequest request,
                int certificateProblem)
            {
                return certificateProblem == 0;
            }
        }

        /// <summary>
        /// Mono's WCF client waits for an HTTP request whose completion it may post to the calling
        /// thread's SynchronizationContext: a call made on the UI thread then hangs until its
        /// timeout. The call runs without that context; it is set back after the reply, or by the
        /// UI thread's message loop when the call failed.
        /// </summary>
        internal class NoUIContextDuringCall : System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel.Dispatcher.IClientMessageInspector
        {
            public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
            {
                // Only a Windows Forms context is removed; on other threads nothing changes and
                // null is returned.
                WindowsFormsSynchronizationContext ui = System.Threading.SynchronizationContext.Current as WindowsFormsSynchronizationContext;
                if (ui != null)
                {
                    System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                    ui.Post(x => System.Threading.SynchronizationContext.SetSynchronizationContext(ui), null);
                }
                // The return value is WCF's correlation state, handed back to AfterReceiveReply
                // for the same call.
                return ui;
            }

            public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
            {
                // Restores the context only when BeforeSendRequest had removed one.
                if (correlationState != null)
                    System.Threading.SynchronizationContext.SetSynchronizationContext((System.Threading.SynchronizationContext)correlationState);
            }

            /// <summary>
            /// Registers this object as a message inspector on the client runtime. The remaining
            /// members are empty because only the client side is changed.
            /// </summary>
            public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime) { clientRuntime.MessageInspectors.Add(this); }
            public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters) { }
            public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher) { }
            public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint) { }
        }
        #endregion Special Classes
    }
}
