/*
 * Runs the Live-Ticker Windows Forms client. Main sets up a temp-folder log, creates the shared
 * object model and starts a background thread that polls the sync service. It then shows the
 * splash dialog, and only if that returns OK it starts a second thread that polls for remote
 * commands and runs the menu form. Both threads read the static model and the _IsOnline flag and
 * report changes through the static events, so subscribers are called on those background threads.
 * Form lookup, logging and version comparison are static helpers for the rest of the client.
 */
using LT.Client.Interface;
using LT.Client.SyncServer;
using LT.Library;
using LT.Library.Events;
using Microsoft.Win32;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.ServiceModel;

namespace LT.Client
{
    static class Program
    {
        private static LT.Library.Logger _Logger;
        /// <summary>
        /// Captured when the class is first used and passed to LogEnd on process exit, so the
        /// logged session length runs from startup.
        /// </summary>
        static DateTime _SessionStartDate = DateTime.Now;
        private static _LTObjectModel m_oModel;
        static Dictionary<String, ILTForm> m_OpenForms = new Dictionary<string, ILTForm>();
        private static LiveStreamController m_LiveStreamController = null;
        private static bool _IsOnline = false;
        /// <summary>
        /// Serialized form of the last diagnostics result. A failure is logged in full only when
        /// the new result differs from this value, so repeated identical failures don't flood the
        /// log.
        /// </summary>
        private static string _DiagResultBase64 = "";
        /// <summary>
        /// Counts failed checks with unchanged diagnostics. It is reset to zero when the connection
        /// comes back and decides how often "still offline" is logged.
        /// </summary>
        private static int _failedConnectionAttempsInRow = 0;
        /// <summary>
        /// Set once the clock-difference message has been shown, so the message box appears at most
        /// once per process.
        /// </summary>
        private static bool _timeErrorShowed = false;
        internal static string UninstallProductName = "Live-Ticker";
        internal static string RegKeyDB = "UpdateDBFile";
        internal static string RegSyncClientId = "SyncClientId";
        internal static string RegKeyLiveStreamSetting = "LiveStreamSetting";
        internal static string RegKeyPersonalSettings = "PersonalSettings";
        internal static string RegKeyMyLangauge = "Live-Ticker Langauge";

        internal static string LOC_ClientLogFileName = "lt_client.log";
        internal static string LOC_LivestreamLogFileName = "lt_client.livestream.log";
        /// <summary>
        /// The LT_SERVICE_URL environment variable overrides the built-in address when it is set.
        /// Here the value is only the target of the diagnostics run after a failed check.
        /// </summary>
        internal static string LOC_ServiceUrl = Environment.GetEnvironmentVariable("LT_SERVICE_URL") ?? "https://liveticker-service.example/SyncService.svc/secure";
        internal static string LOC_RegisterUrl = "https://register.example/de/RecoverRegister/Register";

        internal static string SPEC_LT730Config = "PD94bWwgdmVyc2lvbj0iMS4wIiBlbmNvZGluZz0idXRmLTgiPz4NCjxjb25maWd1cmF0aW9uPg0KICA8Y29uZmlnU2VjdGlvbnM+DQogICAgPHNlY3Rpb25Hcm91cCBuYW1lPSJ1c2VyU2V0dGluZ3MiIHR5cGU9IlN5c3RlbS5Db25maWd1cmF0aW9uLlVzZXJTZXR0aW5nc0dyb3VwLCBTeXN0ZW0sIFZlcnNpb249NC4wLjAuMCwgQ3VsdHVyZT1uZXV0cmFsLCBQdWJsaWNLZXlUb2tlbj1iNzdhNWM1NjE5MzRlMDg5Ij4NCiAgICAgIDxzZWN0aW9uIG5hbWU9IkxULkNsaWVudC5Qcm9wZXJ0aWVzLlNldHRpbmdzIiB0eXBlPSJTeXN0ZW0uQ29uZmlndXJhdGlvbi5DbGllbnRTZXR0aW5nc1NlY3Rpb24sIFN5c3RlbSwgVmVyc2lvbj00LjAuMC4wLCBDdWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkiIGFsbG93RXhlRGVmaW5pdGlvbj0iTWFjaGluZVRvTG9jYWxVc2VyIiByZXF1aXJlUGVybWlzc2lvbj0iZmFsc2UiLz4NCiAgICA8L3NlY3Rpb25Hcm91cD4NCiAgICA8c2VjdGlvbkdyb3VwIG5hbWU9ImFwcGxpY2F0aW9uU2V0dGluZ3MiIHR5cGU9IlN5c3RlbS5Db25maWd1cmF0aW9uLkFwcGxpY2F0aW9uU2V0dGluZ3NHcm91cCwgU3lzdGVtLCBWZXJzaW9uPTQuMC4wLjAsIEN1bHR1cmU9bmV1dHJhbCwgUHVibGljS2V5VG9rZW49Yjc3YTVjNTYxOTM0ZTA4OSI+DQogICAgICA8c2VjdGlvbiBuYW1lPSJMVC5DbGllbnQuUHJvcGVydGllcy5TZXR0aW5ncyIgdHlwZT0iU3lzdGVtLkNvbmZpZ3VyYXRpb24uQ2xpZW50U2V0dGluZ3NTZWN0aW9uLCBTeXN0ZW0sIFZlcnNpb249NC4wLjAuMCwgQ3VsdHVyZT1uZXV0cmFsLCBQdWJsaWNLZXlUb2tlbj1iNzdhNWM1NjE5MzRlMDg5IiByZXF1aXJlUGVybWlzc2lvbj0iZmFsc2UiLz4NCiAgICA8L3NlY3Rpb25Hcm91cD4NCiAgPC9jb25maWdTZWN0aW9ucz4NCiAgPHN0YXJ0dXA+DQogICAgPHN1cHBvcnRlZFJ1bnRpbWUgdmVyc2lvbj0idjQuMCIgc2t1PSIuTkVURnJhbWV3b3JrLFZlcnNpb249djQuOC4xIi8+DQogIDwvc3RhcnR1cD4NCiAgPGFwcFNldHRpbmdzPg0KICAgIDxhZGQga2V5PSJFbmFibGVXaW5kb3dzRm9ybXNIaWdoRHBpQXV0b1Jlc2l6aW5nIiB2YWx1ZT0idHJ1ZSIvPg0KICA8L2FwcFNldHRpbmdzPg0KICA8YXBwbGljYXRpb25TZXR0aW5ncz4NCiAgICA8TFQuQ2xpZW50LlByb3BlcnRpZXMuU2V0dGluZ3M+DQogICAgICA8c2V0dGluZyBuYW1lPSJhdXRoVXNlciIgc2VyaWFsaXplQXM9IlN0cmluZyI+DQogICAgICAgIDx2YWx1ZT5rTlVUQ0JVSnZOUDZMNWpJRFlXQVQ2TGUwR1prNzhRUUgvNmVlUnIrNWJ3PTwvdmFsdWU+DQogICAgICA8L3NldHRpbmc+DQogICAgICA8c2V0dGluZyBuYW1lPSJDbGllbnREQkNvbm5lY3Rpb24iIHNlcmlhbGl6ZUFzPSJTdHJpbmciPg0KICAgICAgICA8dmFsdWU+bkVOTGtVTEZIWUdjWlArT09nN2pSQUJuSHliTThqTVFjYS81N2VIUk9aVT08L3ZhbHVlPg0KICAgICAgPC9zZXR0aW5nPg0KICAgICAgPHNldHRpbmcgbmFtZT0iYXV0aFB3ZCIgc2VyaWFsaXplQXM9IlN0cmluZyI+DQogICAgICAgIDx2YWx1ZT43NjdSYndPdWF0blM5MHErTVJWUFl3NFg1bU9lQS9teStQZ1hyQkd0djBNPTwvdmFsdWU+DQogICAgICA8L3NldHRpbmc+DQogICAgICA8c2V0dGluZyBuYW1lPSJTZXJ2aWNlVGltZW91dFNlY29uZHMiIHNlcmlhbGl6ZUFzPSJTdHJpbmciPg0KICAgICAgICA8dmFsdWU+MjA8L3ZhbHVlPg0KICAgICAgPC9zZXR0aW5nPg0KICAgICAgPHNldHRpbmcgbmFtZT0iUHJvZ3JhbVRpdGxlIiBzZXJpYWxpemVBcz0iU3RyaW5nIj4NCiAgICAgICAgPHZhbHVlPkxpdmUtVGlja2VyPC92YWx1ZT4NCiAgICAgIDwvc2V0dGluZz4NCiAgICAgIDxzZXR0aW5nIG5hbWU9ImF1dGhTYWx0IiBzZXJpYWxpemVBcz0iU3RyaW5nIj4NCiAgICAgICAgPHZhbHVlPnVIamR6JmFtcDtyPC92YWx1ZT4NCiAgICAgIDwvc2V0dGluZz4NCiAgICA8L0xULkNsaWVudC5Qcm9wZXJ0aWVzLlNldHRpbmdzPg0KICA8L2FwcGxpY2F0aW9uU2V0dGluZ3M+DQo8L2NvbmZpZ3VyYXRpb24+";

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {

            // Logging
            try
            {
                // The log goes to the user's temp directory. If creating the logger or writing its
                // header throws, _Logger may stay null, and TryLog and OnProcessExit then skip
                // logging.
                _Logger = LT.Library.Logger.GetInstance(System.IO.Path.Combine(System.IO.Path.GetTempPath(), LOC_ClientLogFileName),
                                                                true,
                                                                8);

                _Logger.LogHeader(new string[0], true);
            }
            catch { }

            // Reading ObjectModel creates m_oModel, so the model exists before either monitor
            // thread starts; those threads use m_oModel directly and would fail without it.
            if (ObjectModel.IsInit)
            {
                AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
                // Background threads don't keep the process alive, so closing the last form ends
                // the process even though this loop never exits.
                new Thread(new ThreadStart(monitorConnectionStatus)) { IsBackground = true, Priority = ThreadPriority.BelowNormal }.Start();
                Application.SetCompatibleTextRenderingDefault(false);

                LTSettings.frmSplash frm = new LTSettings.frmSplash(m_oModel);
                // If the splash is cancelled, neither the command thread nor the menu starts and
                // Main returns.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    new Thread(new ThreadStart(monitorLTCommand)) { IsBackground = true, Priority = ThreadPriority.BelowNormal }.Start();
                    Application.Run(new frmMenu());
                }
            }
            else
            {
                Application.Exit();
            }
        }

        private static void OnProcessExit(object sender, EventArgs e)
        {
            if (_Logger != null)
            {
                // Writes the log footer with the time elapsed since _SessionStartDate.
                _Logger.LogEnd(_SessionStartDate);
            }
        }

        internal static bool IsWinXPorLess
        {
            get
            {
                // Only an NT platform with major version 6 or higher counts as newer. For example,
                // version 6.1 returns false, while 5.1 or any non-NT platform returns true.
                if (System.Environment.OSVersion.Platform == PlatformID.Win32NT &&
                    System.Environment.OSVersion.Version.Major >= 6)
                {
                    return false;
                }

                return true;
            }
        }


        private static void cleanUpVersionBridgeInstaller()
        {
        }

        #region Objectmodel managment

        /// <summary>
        /// ObjectModel
        /// </summary>
        public static _LTObjectModel ObjectModel
        {
            // Creates the model on first access and returns the same instance after that.
            get { return m_oModel ?? (m_oModel = new _LTObjectModel()); }
        }

        #endregion // Objectmodel managment

        #region Form management

        /// <summary>
        /// Liste der geöffneten Forms
        /// </summary>
        internal static Dictionary<String, ILTForm> OpenForms
        {
            get { return m_OpenForms; }
        }

        /// <summary>
        /// Form anhand des Namens zurückgeben
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        internal static ILTForm GetForm(String Name)
        {
            // Returns null for an unknown name instead of throwing.
            if (m_OpenForms.ContainsKey(Name))
                return m_OpenForms[Name];
            return null;
        }

        internal static void RemoveOpenForm(String Name)
        {
            // Does nothing for a null or unregistered name.
            if (Name != null && m_OpenForms.ContainsKey(Name))
            {
                m_OpenForms.Remove(Name);
            }
        }

        /// <summary>
        /// Form anhand des Namens beenden
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        internal static void CloseForm(String Name)
        {
            // Asks the form to close itself through ILTForm and does nothing if the name isn't
            // registered.
            ILTForm frm = GetForm(Name);
            if (frm != null)
                frm.CloseForm();
        }

        #endregion // Form management

        /// <summary>
        /// Zugriff auf die Datenbankanbindung für die Livestreamkommunikation
        /// </summary>
        public static LiveStreamController LiveStreamDataServiceController
        {
            // Created on first access, like ObjectModel.
            get { return m_LiveStreamController ?? (m_LiveStreamController = new LiveStreamController()); }
        }

        public static bool IsOnline
        {
            get { return _IsOnline; }
        }


        /// <summary>
        /// Runs forever on a background thread. Each pass records the state before the check in
        /// wasAlive, checks the service, raises the change event on a transition and sleeps.
        /// WasOnAtStart records whether the server's check interval has been stored yet.
        /// </summary>
        private static void monitorConnectionStatus()
        {
            bool WasOnAtStart = false;
            while (true)
            {
                bool wasAlive = IsOnline;

                try
                {
                    if (!_IsOnline)
                    {
                        // After an offline result the service client is rebuilt before the next
                        // IsAlive call, so a broken client isn't reused.
                        m_oModel.ResetSyncServiceClient();
                    }
                    _IsOnline = m_oModel.SyncServiceClient.IsAlive();

                    // This runs only on a pass whose previous state was online, so the interval is
                    // fetched one pass after the first successful check. WasOnAtStart is set only
                    // after the save works, so a failed fetch is retried on later online passes.
                    if (wasAlive == true && WasOnAtStart == false)
                    {
                        try
                        {
                            int iServerInterval = m_oModel.SyncServiceClient.GetConnetionCheckWaitInterval();
                            Properties.Settings.Default.ConnectionCheckInterval = iServerInterval;
                            Properties.Settings.Default.Save();
                            WasOnAtStart = true;
                        }
                        catch
                        { }
                    }

                }
                catch (Exception exFaultException)
                {
                    // Any exception from reset, IsAlive or the interval code counts as offline.
                    _IsOnline = false;

                    #region diagnostics
                    try
                    {
                        // Uses the configured service timeout for the diagnostic probes. Any
                        // exception here, including one from convertDiagToBase64, is swallowed by
                        // the catch that ends this region.
                        var diagRes = LT.Library.Diagnostic.GetDiagnostics(LOC_ServiceUrl, Properties.Settings.Default.ServiceTimeoutSeconds);

                        string tmpDiag = convertDiagToBase64(diagRes);
                        if (tmpDiag != _DiagResultBase64)
                        {
                            _DiagResultBase64 = tmpDiag;

                            TryLog("ERROR", $"Connection failed: {exFaultException.GetMessageWithInnerException()}");
                            TryLog("DIAG", $"  Start Diagnostis:");
                            diagRes.ForEach(x => TryLog("DIAG", $"   Result for: [{x.Type.ToString()}], Host: [{x.Host}], Passed: [{x.Passed.ToString()}], Message: [{x.Message}]"));

                            // The clock is checked only when that host passed, meaning general
                            // internet access works while the service still fails. It is also
                            // checked at most once, because _timeErrorShowed is set before the
                            // message box is shown.
                            if (diagRes.Any(x => x.Host == "google.ch" && x.Passed == true) && _timeErrorShowed == false)
                            {
                                // Check if we have wrong Time
                                try
                                {
                                    var res = (new NtpClient()).GetNISTDateTime();
                                    if (res != null)
                                    {
                                        // Positive when the network time is ahead of local UTC.
                                        // For example, 7.5 minutes ahead gives TotalMinutes 7.5,
                                        // which passes the 5-minute test, and the message shows
                                        // Minutes 7 and Seconds 30.
                                        var Diff = res.Value.Subtract(DateTime.Now.ToUniversalTime());
                                        if (Math.Abs(Diff.TotalMinutes) >= 5)
                                        {
                                            _timeErrorShowed = true;
                                            MessageBox.Show(string.Format(ResManager.Instance.GetText("txt0357"), Diff.Minutes, Diff.Seconds, res.Value.ToLocalTime().ToString()),
                                                            ResManager.Instance.GetText("txt0358"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                                catch (Exception exTime)
                                {
                                    TryLog("WARNING", "  Error querying for time: " + exTime.GetMessageWithInnerException());
                                }

                            }
                        }
                        else
                        {
                            // This is reached only when the diagnostics match the last logged
                            // result. Since IsOnline is false here, the count goes up only if the
                            // previous pass was also offline.
                            if (wasAlive == IsOnline)
                            {
                                _failedConnectionAttempsInRow++;
                                // Logger.GetModFactor receives the current count, and a warning is
                                // logged only when the count is a multiple of the factor it
                                // returns.
                                if (_failedConnectionAttempsInRow % Logger.GetModFactor(_failedConnectionAttempsInRow) == 0)
                                {
                                    TryLog("WARNING", "Tried to establish connection: still offline");
                                }
                            }
                        }
                    }
                    catch { /* Fail Silently */ }
                    #endregion

                }

                // The event fires on every change in either direction, on this background thread.
                // Only the online transition checks the ticker and resets the failure count.
                if (wasAlive != IsOnline)
                {
                    if (OnWebSerivceConnectionChanged != null)
                        OnWebSerivceConnectionChanged(IsOnline);

                    if (IsOnline)
                    {
                        TryLog("INFO", "Connection established : LiveTicker connteced");
                        m_oModel.LiveTickerController.CheckTicker();
                        _failedConnectionAttempsInRow = 0;
                    }
                }

                // Polls every second while offline. After an online pass it waits the stored
                // ConnectionCheckInterval, which Thread.Sleep treats as milliseconds.
                int iSleepDelta = 1000;
                if (wasAlive)
                {
                    iSleepDelta = Properties.Settings.Default.ConnectionCheckInterval;
                }
                Thread.Sleep(iSleepDelta);
            }
        }

        /// <summary>
        /// Turns diagnostics into a comparable string. Each result becomes a key "Type_Host" mapped
        /// to Passed; for example, type T and host h give "T_h". A repeated Type and Host pair
        /// makes Dictionary.Add throw.
        /// </summary>
        private static string convertDiagToBase64(List<DiagnosticResult> results)
        {
            Dictionary<string, bool> diagnosticResults  = new Dictionary<string, bool>();

            foreach (var item in results)
            {
                diagnosticResults.Add(string.Format("{0}_{1}", item.Type, item.Host), item.Passed);
            }

            return LT.Library.Serialization.SerializeBase64(diagnosticResults);
        }

        /// <summary>
        /// Every five seconds while online, asks the service for a command for this client and the
        /// selected game, using the default value when no game is selected. Exceptions are ignored
        /// and polling goes on.
        /// </summary>
        private static void monitorLTCommand()
        {
            while (true)
            {
                try
                {
                    if (IsOnline)
                    {
                        LTCommand cmd = m_oModel.SyncServiceClient.GetCommandForClientAndGame(m_oModel.SyncClientId, m_oModel.SelectedGameId.GetValueOrDefault());
                        // The event is raised only when the model reports that it ran the command.
                        // It carries null sender and args and fires on this background thread.
                        if (m_oModel.CheckLTCommandAndExecuteConfirmAction(cmd))
                        {
                            // Launchen, auf den Frontend hin zu bemerken von neu gesendeten Command
                            if (OnControlActionCompleted != null)
                                OnControlActionCompleted(null, null);
                        }
                    }
                }
                catch { /* Fail Silently */}
                System.Threading.Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Never throws: it does nothing without a logger and swallows errors from the write. That
        /// is why the monitor threads log through this method.
        /// </summary>
        public static void TryLog(string Type, string Message)
        {
            if (_Logger != null)
            {
                try
                {
                    _Logger.Log(Type, Message, false);
                }
                catch { /* Fail Silently */}
            }
        }

        internal static bool CompareVersion(string sDestinationVersion, string sCurrentVersion)
        {
            // Hands the comparison of the two version strings to VersionBridge and returns its
            // result.
            return VersionBridge.CompareVersion(sDestinationVersion, sCurrentVersion);
        }

        #region public event
        /// <summary>
        /// Receives the new IsOnline value from monitorConnectionStatus on its background thread,
        /// so form handlers must marshal to the UI thread.
        /// </summary>
        public static event WebServiceConnectionStateChangedEventHandler OnWebSerivceConnectionChanged;
        public static event EventHandler OnControlActionCompleted;
        #endregion
    }
}
