using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using LT.Client.Data;
using LT.Client.Properties;
using LT.Client.SyncClient;
using LT.Client.SyncServer;
using LT.Controls.Form;
using LT.Library;
using LT.Library.Events;
using LT.Library.Net;
using LT.Library.Security;

using Microsoft.Synchronization;
using Microsoft.Synchronization.Data;

namespace LT.Client.LTSettings
{
    /*  State after Load-Form  */
    /*    pInfo      Visible=False*/
    /*    pLogin     Visible=False*/
    /*    pSplash    Visible=True */
    /*    pSync      Visible=False*/

    public partial class frmSplash : Form
    {
        private int _iCuT;
        private int _TotalChanges;
        private int _SyncPercentageCompleted;
        private int _ResyncAttemps;
        private string _StatusText;
        private string _sUpdateExeFileName;

        private string _statusTextTableDetails;
        private int _iMaxT = 5;
        private _LTObjectModel m_oModel = null;

        private string _sDownloadingChanges = "Synchronisation läuft...";
        private string _sChanges = "Änderungen";
        private string _sDownloadSubStatus = "";

        private SplashWindowMode _mode  = SplashWindowMode.Login;
        private string _sUpdateExeArguments = "";
        private DataTable _dtVenuesAll;
        private List<int> _GamesToSync;
        private List<int> _NextGamesSelected;
        private Guid _SyncSetId;
        private bool fromLoad = true;

        private const int c_Height = 296;

        /// <summary>
        /// Calls InvokeIsOnline with the current state so that the buttons and the status icon are
        /// right before the first connection event arrives.
        /// </summary>
        public frmSplash(_LTObjectModel omod)
        {
            this.InitializeComponent();

            this.Height = c_Height;
            this.m_oModel = omod;
            this.loadLables();

            Program.OnWebSerivceConnectionChanged += new LT.Library.Events.WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);
            InvokeIsOnline(Program.IsOnline);
        }


        private void frmSplash_Load(object sender, EventArgs e)
        {
            // In Info mode the form stays on pInfo. Otherwise a background thread switches to
            // Login after one second.
            if (this._mode != SplashWindowMode.Info)
            {
                Thread thr = new Thread(new ThreadStart(wait));
                thr.IsBackground = true;
                thr.Start();
            }
        }

        private void loadLables()
        {
            ResManager.Instance.SetControlText(this.panel2, typeof(Label));
            ResManager.Instance.SetControlText(pLogin, typeof(Label));
            ResManager.Instance.SetControlText(pSplash, typeof(Label));
            ResManager.Instance.SetControlText(pSync, typeof(Label));
            ResManager.Instance.SetControlText(pGames, typeof(Label));
            ResManager.Instance.SetControlText(pGNewGames, typeof(Label));
            ResManager.Instance.SetControlText(pGOpenGames, typeof(Label));
            ResManager.Instance.SetControlText(pInfo);

            this.lblInfoCopyRight.Text = ResManager.Instance.GetText(this.lblInfoCopyRight.Tag.ToString()).Replace("[now]", DateTime.Now.Year.ToString());
            this.lblVersion.Text = m_oModel.ProgramVersion;

            this.btnOK.Text = ResManager.Instance.GetText("txt0018");
            this.btnCancel.Text = ResManager.Instance.GetText("txt0019");

            this.btnGOk.Text = ResManager.Instance.GetText("txt0018");
            this.btnGCancel.Text = ResManager.Instance.GetText("txt0019");

            this.btnOffline.Text = ResManager.Instance.GetText("txt0018");

            this.btnLogFile.Text = ResManager.Instance.GetText(this.btnLogFile.Tag.ToString());
            this.linkRegister.Text = ResManager.Instance.GetText("txt0393");

            this._sDownloadingChanges = ResManager.Instance.GetText("txt0189");
            this._sChanges = ResManager.Instance.GetText("txt0198");

            this._sDownloadSubStatus = ResManager.Instance.GetText("txt0205");

            this.colDatum.Text = ResManager.Instance.GetText("txt0029");
            this.colGast.Text = ResManager.Instance.GetText("txt0031");
            this.colHeim.Text = ResManager.Instance.GetText("txt0030");
            this.colLiga.Text = ResManager.Instance.GetText("txt0032");
            this.colSNr.Text = ResManager.Instance.GetText("txt0028");

            
            this.colDatumN.Text = ResManager.Instance.GetText("txt0029");
            this.colGastN.Text = ResManager.Instance.GetText("txt0031");
            this.colHeimN.Text = ResManager.Instance.GetText("txt0030");
            this.colLigaN.Text = ResManager.Instance.GetText("txt0032");
            this.colSNrN.Text = ResManager.Instance.GetText("txt0028");
        }

        private void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            InvokeIsOnline(Connected);
        }

        #region Methods

        public void InvokeIsOnline(bool value)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    // Exceptions from Invoke, for example after the form has closed, are ignored.
                    this.Invoke(new Action<bool>(InvokeIsOnline), new object[] { value });
                }
                catch
                { }
            }
            else
            {
                btnOffline.Enabled = value;
                
                btnTeamViewer.Visible = false;
                linkRegister.Visible = value;
                
                this.checkSearchGameEnabled();
                
                if (value)
                {
                    btnLogFile.Visible = false;
                    this.imgOnlineStatus.Image = Resources.web_ok;
                    // Coming back online while choosing a game reloads the venues and cached
                    // games.
                    if (this._mode == SplashWindowMode.Choose_Game)
                    {
                        this.loadVenues();
                    }
                }
                else
                {
                    this.imgOnlineStatus.Image = Resources.web_offline;
                    btnLogFile.Visible = true;
                    
                }
            }
        }

        public void InvokeIsEnabled(Control InvokeControl, bool value)
        {
            if (InvokeControl.InvokeRequired)
            {
                InvokeControl.Invoke(new Action<Control, bool>(InvokeIsEnabled), new object[] { InvokeControl, value});
            }
            else
            {
                InvokeControl.Enabled = value;
            }
        }

        /// <summary>
        /// A new dictionary is built on every access. These heights are applied when a panel is
        /// shown. The designer sizes of the hidden panels are smaller (for example pSync is 35
        /// there).
        /// </summary>
        private Dictionary<string, int> _panelControlHeights
        {
            get
            {
                return new Dictionary<string, int>() 
                {
                    { pInfo.Name    , 155 },
                    { pLogin.Name   , 152 }, 
                    { pSplash.Name  , 143 }, 
                    { pSync.Name    , 129 },
                    { pGames.Name   , 382 }
                };
            }
        }
        public void SetWindowMode(SplashWindowMode Mode)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<SplashWindowMode>(SetWindowMode), new object[] { Mode });
                return;
            }
            // Every panel is hidden and disabled first, so exactly one is shown afterwards. The
            // icon and title are restored because Info mode replaces them.
            _mode = Mode;

            pSplash.Enabled = false;
            pSync.Enabled = false;
            pLogin.Enabled = false;
            this.pInfo.Enabled = false;
            pSplash.Visible = false;
            pSync.Visible = false;
            pLogin.Visible = false;
            this.pInfo.Visible = false;
            pGames.Visible = false;

            this.Height = c_Height;

            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSplash));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

            this.Text = Properties.Settings.Default.ProgramTitle;
            lblUserDisplayName.Visible = false;

            switch (Mode)
            {
                case SplashWindowMode.Loading:
                    pSplash.Visible = true;
                    pSplash.Enabled = true;
                    pSplash.Height = _panelControlHeights[pSplash.Name];
                    break;

                case SplashWindowMode.Login:
                    pLogin.Visible = true;
                    pLogin.Enabled = true;
                    pLogin.Height = _panelControlHeights[pLogin.Name];
                    txtUsername.Focus();
                    break;

                case SplashWindowMode.Sync:
                    pSync.Visible = true;
                    pSync.Enabled = true;
                    pSync.Height = _panelControlHeights[pSync.Name];
                    break;

                case SplashWindowMode.Info:
                    pLogin.Visible = false;
                    this.pInfo.Visible = true;
                    this.pInfo.Enabled = true;
                    this.pInfo.Height = _panelControlHeights[pInfo.Name];
                    this.Text = ResManager.Instance.GetText("txt0091");
                    this.Icon = LT.Client.Properties.Resources.tsOptionsInfo_ICON;
                    
                    loadInfo();
                    break;
                // Requires a logged-in user. Labels are reloaded and the form is enlarged to fit
                // pGames. btnGOk stays disabled until the games have loaded.
                case SplashWindowMode.Choose_Game:
                    this.loadLables();
                    lblUserDisplayName.Visible = true;
                    lblUserDisplayName.Text = string.Format("{0} {1}", ResManager.Instance.GetText("txt0116"), m_oModel.LoggedInUser.GivenName);
                    pGames.Visible = true;
                    pGames.Height = _panelControlHeights[pGames.Name];
                    this.lvGNextGames.Items.Clear();
                    this.btnGOk.Enabled = false;
                    this.btnGCancel.Enabled = true;

                    this.Height = 521;
                    this.btnGOk.Select();
                    break;
            }
        }
        #endregion

        private void wait()
        {
            Thread.Sleep(1000);
            SetWindowMode(SplashWindowMode.Login);
        }

        private void loadInfo()
        {
            lBoxModules.Items.Clear();
            ArrayList assemblies = new ArrayList();
            assemblies.Add(Assembly.GetAssembly(typeof(frmMenu)));
            assemblies.Add(Assembly.GetAssembly(typeof(ImageComboBox)));
            assemblies.Add(Assembly.GetAssembly(typeof(GameSelectedEventHandler)));
            foreach (Assembly asm in assemblies)
            {
                // Each listed assembly must carry an AssemblyTitleAttribute. Index 0 throws
                // otherwise.
                AssemblyTitleAttribute attributes = (AssemblyTitleAttribute)asm.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0];
                this.lBoxModules.Items.Add(attributes.Title + " - Version: " + asm.GetName().Version.ToString());
            }
        }

        #region Properties

        public string StatusInfo
        {
            set
            {
                _StatusText = value;
                this.ChangeStatusText();
            }
            get
            {
                return _StatusText;
            }
        }

        #endregion

        #region Update Status-Texte

        void ChangeStatusText()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(this.ChangeStatusText));
                }
                else
                {
                    lblStatusInfo.Text = _StatusText;
                }
            }
            catch { }
        }

        private void setDBSyncText(string Text)
        {
            if (lblDBSync.InvokeRequired)
            {
                lblDBSync.Invoke(new Action<string>(setDBSyncText), new object[] { Text });
            }
            else
            {
                lblDBSync.Text = Text;
            }

        }

        private void setSyncStatusText(string Text)
        {
            if (lblSyncStatus.InvokeRequired)
            {
                lblSyncStatus.Invoke(new Action<string>(setSyncStatusText), new object[] { Text });
            }
            else
            {
                lblSyncStatus.Text = Text;
            }

        }

        #endregion

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either the user name or the password box submits the login.
            if(e.KeyData == Keys.Return)
                this.btnOK_Click(null, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.btnOK.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnLogFile.Enabled = false;

            // Lets the disabled buttons repaint before the blocking login call on the UI thread.
            // All three are re-enabled at the end on every path.
            System.Windows.Forms.Application.DoEvents();

            if (_LTObjectModel.ClientDBExists)
            {
                try
                {
                    string LoginMessageId;
                    if (Program.ObjectModel.LogIn(this.txtUsername.Text, this.txtPassword.Text, out LoginMessageId))
                    {
                        if (Program.IsOnline)
                        {
                            // An update, if one is needed, takes precedence over choosing games.
                            if(m_oModel.CheckAndDoUpdate())
                                this.doUpdate();
                            else
                                loadVenues();
                        }
                        else
                        {
                            //check for Cached Games 
                            int iOpenGamesCount = m_oModel.getCachedGames().Count();
                            // Offline with cached games, the dialog closes at once. Without cached
                            // games, the game chooser opens without syncing the venue list.
                            if (iOpenGamesCount > 0)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                loadVenues();
                            }
                        }
                    }
                    else
                    {
                        // _iCuT counts failed logins. The _iMaxT-th failure (5 by default) ends
                        // the dialog.
                        this._iCuT++;
                        if (this._iCuT >= this._iMaxT)
                        {
                            System.Windows.Forms.MessageBox.Show(ResManager.Instance.GetText("txt0115"), ResManager.Instance.GetText("txt0014"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Ends the dialog as Cancel does, so that Program.Main ends: Application.Exit inside
                            // the modal dialog left the process running without a window under Mono.
                            this.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            // A message id returned by the login is used as the text key. txt0114
                            // is the fallback.
                            string loginErrorMessage = string.IsNullOrEmpty(LoginMessageId) ? "txt0114" : LoginMessageId;
                            System.Windows.Forms.MessageBox.Show(ResManager.Instance.GetText(loginErrorMessage), ResManager.Instance.GetText("txt0014"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        
                        // The password is cleared after every failed login.
                        this.txtPassword.Text = "";
                        this.txtPassword.Focus();
                    }
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(ResManager.Instance.GetText("txt0113"), ResManager.Instance.GetText("txt0014"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                System.Windows.Forms.MessageBox.Show(ResManager.Instance.GetText("txt0112"), ResManager.Instance.GetText("txt0014"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        
            this.btnOK.Enabled = true;
            this.btnCancel.Enabled = true;
            this.btnLogFile.Enabled = true;

            System.Windows.Forms.Application.DoEvents();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOffline_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        #region Do Update
        private void doUpdate()
        {
            SetWindowMode(SplashWindowMode.Sync);
            this.btnOffline.Visible = true;
            this.btnOffline.Enabled = false;
            this.setDBSyncText(ResManager.Instance.GetText("txt0204"));
            DownloadThread file = new DownloadThread();
            file.DownloadUrl = m_oModel.ConfigInfo.IsMSIMode ? m_oModel.ConfigInfo.MSIUrl : m_oModel.ConfigInfo.ZIPUrl;
            file.CompleteCallback += new DownloadCompleteHandler(this.dlUpdate_DownloadCompleteCallback);
            file.ProgressCallback += new DownloadProgressHandler(this.dlUpdate_DownloadProgressCallback);
            // The download thread is a foreground thread, so the process stays alive until the
            // download finishes.
            Thread thr = new Thread(new ThreadStart(file.Download));
            thr.Start();
        }

        private void dlUpdate_DownloadCompleteCallback(byte[] dataDownloaded, Exception ex)
        {
            if (ex == null)
            {
                string sUri = m_oModel.ConfigInfo.ZIPUrl;
                if (m_oModel.ConfigInfo.IsMSIMode)
                {
                    sUri = m_oModel.ConfigInfo.MSIUrl;
                }
                // The file name is the part of the URL after the last '/', written to the temp
                // directory. FileMode.Create overwrites an earlier download. A URL without '/'
                // does nothing further.
                int iLength = sUri.LastIndexOf("/");
                if (iLength > -1)
                {
                    string FileFromUri = sUri.Substring(iLength + 1);
                    string sFileName = Path.GetTempPath() + FileFromUri;
                    _sUpdateExeFileName = sFileName;

                    // In MSI mode the downloaded file itself is opened. In ZIP mode, Updater.exe
                    // from the application directory is started instead. Its arguments are: the
                    // verify code, the quoted "title version", the quoted ZIP path and the current
                    // version.
                    if (!m_oModel.ConfigInfo.IsMSIMode)
                    {
                        _sUpdateExeFileName = AppDomain.CurrentDomain.BaseDirectory + @"Updater.exe";
                        _sUpdateExeArguments = PasswordGenerator.ConvertSecureStringToString(_LTObjectModel.updateVerifyCode) + " \"" + Properties.Settings.Default.ProgramTitle  + " " + m_oModel.GetVersionForTitle() + "\" \"" + sFileName + "\" " + m_oModel.ConfigInfo.CurrentVersion;
                    }

                    System.IO.FileStream fs = new FileStream(sFileName, FileMode.Create, FileAccess.Write);
                    fs.Write(dataDownloaded, 0, dataDownloaded.Length);
                    fs.Close();

                    openUpdater(_sUpdateExeFileName, _sUpdateExeArguments);
                }
            }
            else
            {
                // On a failed download the error stays visible for 3 seconds. After that the
                // database sync runs on the UI thread instead of the update.
                this.updateSyncProgress(0, ResManager.Instance.GetText("txt0206") + ": " + ex.Message);
                Thread.Sleep(3000);
                this.Invoke(new MethodInvoker(this.syncDB));
            }
        }

        private void openUpdater(string UpdateFileName, string Arguments)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string, string>(openUpdater), new object[] { UpdateFileName, Arguments });
            }
            else
            {
                LT.Library.Helper.OpenProcess(UpdateFileName, Arguments, true);
            }
        }

        private void dlUpdate_DownloadProgressCallback(int bytesSoFar, int totalBytes)
        {
            if (totalBytes > 0)
            {
                // Percentage of bytes received, rounded by Convert.ToInt32. Example: 512000 of
                // 2048000 bytes gives 25. A totalBytes of 0 is skipped to avoid dividing by zero.
                int pct = Convert.ToInt32(Convert.ToDouble(bytesSoFar) / (Convert.ToDouble(totalBytes) / 100.0D));
                this.updateSyncProgress(pct, _sDownloadSubStatus.Replace("[@x]", LT.Library.Helper.FormatBytes(bytesSoFar)).Replace("[@y]", LT.Library.Helper.FormatBytes(totalBytes)));
            }
        }
        #endregion

        #region Sync-DB

        /// <summary>
        /// Online, a fresh sync runs in a background worker. Offline, the dialog closes with OK if
        /// cached games exist. Otherwise it returns to the login panel with the credentials
        /// cleared.
        /// </summary>
        private void syncDB()
        {
            if (Program.IsOnline)
            {
                this.setDBSyncText(ResManager.Instance.GetText("txt0110"));
                SetWindowMode(SplashWindowMode.Sync);
                this.btnOffline.Visible = true;
                this.btnOffline.Enabled = false;

                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(doSync);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(doSync_RunWorkerCompleted);
                bw.RunWorkerAsync();
            }
            else
            {
                //check for Cached Games 
                int iOpenGamesCount = m_oModel.getCachedGames().Count();
                if (iOpenGamesCount > 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    btnGCancel_Click(null, null);
                }
            }
        }

        private void doSync(object sender, DoWorkEventArgs e)
        {

            LTClientCacheSyncAgent syncAgent = new LTClientCacheSyncAgent(m_oModel.SyncServiceClient);
            syncAgent.SyncSetId = _SyncSetId;
            syncAgent.SessionProgress += SyncAgent_SessionProgress;

            _statusTextTableDetails = "";
            _SyncPercentageCompleted = 0;

            try
            {
                SyncStatistics syncStatistics = syncAgent.Synchronize();
                // The sync counts as successful only if SessionProgress drove the progress to 100.
                // _SyncPercentageCompleted is written by updateSyncProgress on the UI thread and
                // reset to 0 just above for each attempt.
                if (_SyncPercentageCompleted == 100)
                {
                    this.updateSyncProgress(100, ResManager.Instance.GetText("txt0179").Replace("[anzahl]", syncStatistics.DownloadChangesApplied.ToString()));
                    m_oModel.removeSyncSetInfos(_SyncSetId);
                    m_oModel.ClientSyncCompleted(syncAgent.ClientId, syncStatistics);
                    e.Result = true;
                }
                else
                {
                    this.updateSyncProgress(0, ResManager.Instance.GetText("txt0240"));
                    e.Result = false;
                }
            }
            catch (Exception)
            {
                e.Result = false;
            }

            #region Einige Versuche lang neu synchronisieren ggf. asl Wiederherstellung anbieten...
            // _ResyncAttemps is incremented in doSync_RunWorkerCompleted after each failure, so
            // this block is first reached on the fourth consecutive failed attempt. Answering Yes
            // resets the client database and the counter and leaves the result false, so another
            // sync is started from scratch. In every other case the result is forced to true,
            // which closes the dialog with OK.
            if (!(bool)e.Result && _ResyncAttemps >= 3)
            {
                if (Program.IsOnline)
                {
                    bool hasGames = false;
                    //check for Cached Games 
                    int iOpenGamesCount = m_oModel.getCachedGames().Count();
                    if (iOpenGamesCount > 0)
                        hasGames = true;
                    //check for selected Game
                    if (m_oModel.SelectedGameId != null)
                        hasGames = true;

                    if (hasGames)
                    {
                        if (System.Windows.Forms.MessageBox.Show(ResManager.Instance.GetText("txt0239"), ResManager.Instance.GetText("txt0004"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            m_oModel.ResetClientDataBase();
                            _ResyncAttemps = 0;
                        }
                        else
                            e.Result = true;
                    }
                    else
                        e.Result = true;
                }
                else
                    e.Result = true;
            }
            #endregion

        }

        private void doSync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success the dialog closes with OK. On failure the sync tables are deleted, the
            // service client is reset and syncDB runs again. If the connection has dropped by
            // then, syncDB falls back to the cached-games check.
            if ((bool)e.Result)
            {
                this.btnOffline.Enabled = true;
                this.btnOffline.Focus();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                //Delete MetaData, Create Cache DB and Sync Again
                m_oModel.DeleteAllSyncTables();
                this._ResyncAttemps++;
                m_oModel.ResetSyncServiceClient();
                syncDB();
            }
        }

        private void SyncAgent_SessionProgress(object sender, SessionProgressEventArgs e)
        {
            // Example text: "Synchronisation läuft... (42.50%) -- 120 Änderungen". The number
            // format follows the current culture. _TotalChanges accumulates over all batches that
            // report table progress.
            string progressText = _sDownloadingChanges + " (" + (e.PercentCompleted).ToString("n2") + "%)";
            if (e.BatchProgress != null && e.BatchProgress.Progress != null)
            {
                SyncGroupProgress syncGroupProgress = e.BatchProgress.Progress as SyncGroupProgress;
                if (syncGroupProgress.TablesProgress.Count > 0)
                {
                    _TotalChanges += syncGroupProgress.TotalChangesApplied;
                }
                _statusTextTableDetails = " -- " + _TotalChanges + " " + _sChanges;
            }
            this.updateSyncProgress(e.PercentCompleted, progressText + _statusTextTableDetails);
        }

        private void updateSyncProgress(int PercentCompleted, string Text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int, string>(updateSyncProgress), new object[] { PercentCompleted, Text });
            }
            else
            {
                // The last percentage is stored here because doSync uses it to decide success.
                // Values at or above progBar.Maximum are clamped to it.
                _SyncPercentageCompleted = PercentCompleted;
                if (PercentCompleted < this.progBar.Maximum)
                {
                    this.progBar.Value = PercentCompleted;
                }
                else
                {
                    this.progBar.Value = this.progBar.Maximum;
                }
                this.lblSyncStatus.Text = Text;
            }
        }
        #endregion

        #region Games Choose&Sync

        private void btnReadme_Click(object sender, EventArgs e)
        {
            try
            {
                Process proc = new Process();
                ProcessStartInfo psi = new ProcessStartInfo();

                // Falls back to the default-culture readme if no readme exists for the current
                // culture.
                string file = ResManager.Instance.GetCurrentCulturedFileFromResourceDirectory("{0}\\readme.{1}.txt");
                FileInfo fi = new FileInfo(file);
                if (!fi.Exists)
                    file = ResManager.Instance.GetDefaultCulturedFileFromResourceDirectory("{0}\\readme.{1}.txt");
                psi.FileName = file;
                proc.StartInfo = psi;
                proc.Start();
            }
            catch (Exception)
            {}
        }

        private void loadVenues()
        {
            SetWindowMode(SplashWindowMode.Choose_Game);

            // _GamesToSync is rebuilt on every load from the synced games in loadLoadedGames.
            this._GamesToSync = new List<int>();
            this.lvGNextGames.Enabled = false;
            this.lvOpenGames.Enabled = false;
            this.drpVenueOther.Enabled = false;

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(doLoadVenues);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwLoadVenues_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        private void doLoadVenues(object sender, DoWorkEventArgs e)
        {
            // The venue list is synced from the server only when online. The list view and
            // dropdown updates are marshalled to the UI thread.
            if (Program.IsOnline)
                m_oModel.doSyncHallen();

            this.loadLoadedGames();

            this.loadVenueDropdowns();
            
            e.Result = true;
        }

        private void loadVenueDropdowns()
        {
            if (drpVenueOther.InvokeRequired)
            {
                Action a = new Action(this.loadVenueDropdowns);

                drpVenueOther.Invoke(a);
                return;
            }

            this._dtVenuesAll = LT.Client.Data.Objects.GetVenueDrp(false, false);

            this.setdrpVenueAllDataSource(this._dtVenuesAll);

            this.drpVenueOther.Enabled = true;

        }

        private void setdrpVenueAllDataSource(DataTable dtCurrentTable)
        {
            // Works on a copy, so the table currently bound to drpVenueOther is not changed while
            // it is rebuilt.
            this._dtVenuesAll = dtCurrentTable.Copy();

            if (!string.IsNullOrEmpty(m_oModel.LoggedInUser.LCLogin.VenueIdFilterJoinedString))
            {
                // Reorders the venues so favourites come first in favourite order, then the id-0
                // separator, then the remaining venues in their original table order. Example:
                // rows 1,2,3,4 with favourites [3,1]. Reversed plus separator gives [4,3,2,1,0].
                // Moving 1 and then 3 to the end gives [4,2,0,1,3]. The final reverse yields
                // [3,1,0,2,4].
                var venuesDict = _dtVenuesAll.Rows.Cast<DataRow>().Reverse().Select(y => new u<int, string>((int)y[0], y[1].ToString())).ToList();
                // Leere Zeile nachfügen falls noch nicht vorhanden
                if (!venuesDict.Any(y => y.id == 0))
                {
                    venuesDict.Add(new u<int, string>(0, "----------------------------------------------"));
                }
                // Sortieren nach Favoriten
                var favs = m_oModel.LoggedInUser.FavoriteVenueIdList;
                favs.Reverse();
                // Favourite ids that are not in the venue table are skipped.
                favs.ForEach(l =>
                {
                    var x = venuesDict.FirstOrDefault(y => y.id == l);
                    if (x != null)
                    {
                        venuesDict.Remove(x);
                        venuesDict.Add(x);
                    }
                });
                venuesDict.Reverse();
                // Neue Tabelle erstellen
                _dtVenuesAll = LT.Client.Data.Objects.GetDefaultTableForDropdown();
                venuesDict.ForEach(r => 
                {
                    // Rows are added positionally as id then text, matching the "Id" and "Text"
                    // members bound below.
                    _dtVenuesAll.Rows.Add(r.id, r.txt);
                });

            }


            drpVenueOther.DataSource = _dtVenuesAll;
            drpVenueOther.ValueMember = "Id";
            drpVenueOther.DisplayMember = "Text";
        }

        private void bwLoadVenues_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.checkSearchGameEnabled();
            // OK is enabled as soon as cached games exist, even if nothing new is chosen.
            if (lvOpenGames.Items.Count > 0)
            {
                this.lvOpenGames.Enabled = true;
            }
            
            if (lvOpenGames.Enabled)
            {
                this.btnGOk.Enabled = true;
            }
        }


        private void checkSearchGameEnabled()
        {
            if (_mode == SplashWindowMode.Choose_Game)
            {
                // SelectedValue can be a DataRowView rather than an int until ValueMember is set,
                // hence the type test. "> 0" keeps the id-0 separator row from enabling the
                // search.
                btnSearchGames.Enabled = ( Program.IsOnline && this.drpVenueOther.SelectedItem != null && (this.drpVenueOther.SelectedValue is int) && (int)drpVenueOther.SelectedValue > 0);
            }
        }

        private void loadLoadedGames()
        {
            if (this.pGames.InvokeRequired)
            {
                Action a = new Action(this.loadLoadedGames);
                this.pGames.Invoke(a);
                return;
            }
            //load Cached Games

            this.lvOpenGames.Items.Clear();


            var spiele = m_oModel.getSyncedGames().OrderBy(x => x.DatumZeit);
            int? iSelectedGameId = m_oModel.SelectedGameId;

            try
            {
                // Only games with a positive id are listed and queued for sync. Image 1 (finished)
                // overrides image 0 (currently selected game). Any exception leaves the list as
                // far as it was filled.
                foreach (var g in spiele.Where(y => y.DORLERIXSpielId > 0))
                {
                    this._GamesToSync.Add(g.DORLERIXSpielId);
                    ListViewItem item = new ListViewItem("");
                    if (g.DORLERIXSpielId == iSelectedGameId)
                    {
                        item.ImageIndex = 0;
                    }
                    if (g.Spiel != null)
                    {
                        if (g.Spiel.bFinished.GetValueOrDefault())
                        {
                            item.ImageIndex = 1;
                        }
                    }
                    item.Text = g.DatumZeit.ToString("dd.MM.yyyy HH:mm");
                    item.SubItems.Add(g.SpielNummer.ToString());
                    item.SubItems.Add(g.LigaCupShort?.ToString());
                    item.SubItems.Add(g.TeamHeimName);
                    item.SubItems.Add(g.TeamGastName);
                    this.lvOpenGames.Items.Add(item);
                }
            }
            catch
            {
            }
        }

        #region Load Next Games Calling Webservice
        private void doSearchNextGames()
        {
            // Each search starts with an empty selection.
            this._NextGamesSelected = new List<int>();
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(doSearchNextGamesAction);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwLoadGames_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        private void doSearchNextGamesAction(object sender, DoWorkEventArgs e)
        {

            setLoadingText(true);
            if (Program.IsOnline)
            {
                loadNextGames();
            }

            e.Result = true;
        }

        private void setLoadingText(bool visible)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(setLoadingText), new object[] { visible });
                return;
            }
            this.lblGamesAreLoaded.Visible = visible;
        }

        private IEnumerable<sp_LT_GetOpenGamesByVenueForLocalCacheResult> nextGames;
        private void loadNextGames()
        {

            // The whole method is marshalled to the UI thread because it reads drpVenueOther and
            // fills lvGNextGames. The worker thread only toggles the loading label around it.
            if (pGames.InvokeRequired)
            {
                Action a = new Action(this.loadNextGames);
                pGames.Invoke(a);
                return;
            }
            // The cast depends on btnSearchGames being enabled only when SelectedValue is an int
            // greater than 0 (checkSearchGameEnabled).
            int iVenueId = (int)this.drpVenueOther.SelectedValue;

            // Puts the searched venue at the front of the favourites. Distinct drops the later
            // duplicate. Example: favourites [5,7,9] and venue 7 give [7,5,7,9], then [7,5,9].
            // SequenceEqual also compares order, so a changed order alone is enough to send the
            // list to the server.
            var venues = m_oModel.LoggedInUser.FavoriteVenueIdList.ToList();
            venues.Insert(0, iVenueId);
            venues = venues.Distinct().ToList();
            if (!m_oModel.LoggedInUser.FavoriteVenueIdList.SequenceEqual(venues))
            {
                string errorMessage;
                bool bSuccess = m_oModel.sendVenueFavoritesIds(venues, out errorMessage);
                if (bSuccess)
                {
                    m_oModel.LoggedInUser.LCLogin.VenueIdFilterJoinedString = string.Join(",", venues);
                    m_oModel.SaveLoggedInUser(false);
                }
                // Runs whether or not the favourites were sent successfully.
                setdrpVenueAllDataSource(this._dtVenuesAll);

            }

            nextGames = m_oModel.getOpenGamesForLocalCache(iVenueId).OrderBy(x => x.DatumZeit);

            loadNextGamesListView(nextGames);
        }

        private void loadNextGamesListView(IEnumerable<sp_LT_GetOpenGamesByVenueForLocalCacheResult> games)
        {
            this.lvGNextGames.SuspendLayout();
            this.lvGNextGames.Items.Clear();

            foreach (sp_LT_GetOpenGamesByVenueForLocalCacheResult g in games)
            {
                // Games already in _GamesToSync (the cached games shown in lvOpenGames) are not
                // offered again.
                if (!_GamesToSync.Contains(g.DORLERIXSpielId))
                {
                    // fromLoad suppresses lvGNextGames_ItemChecked while rows are built.
                    // Otherwise, adding a pre-checked item would modify _NextGamesSelected and
                    // btnGOk. The field starts out true, so the handler ignores checks until the
                    // first row has been added.
                    fromLoad = true;
                    ListViewItem item = new ListViewItem();
                    item.Text = g.DatumZeit.Value.ToString("dd.MM.yyyy HH:mm");
                    item.SubItems.Add(g.SplNr.ToString());
                    item.SubItems.Add(ResManager.Instance.Language == Language.FR ? g.LigaF : g.LigaD);
                    item.SubItems.Add(g.Heim);
                    item.SubItems.Add(g.Gast);
                    item.Tag = g.DORLERIXSpielId;

                    if (_NextGamesSelected.Contains(g.DORLERIXSpielId))
                    {
                        item.Checked = true;
                    }
                    this.lvGNextGames.Items.Add(item);
                    fromLoad = false;
                }
            }
            this.lvGNextGames.ResumeLayout(true);
        }

        private void bwLoadGames_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (lvOpenGames.Items.Count > 0)
            {
                this.lvOpenGames.Enabled = true;
            }

            if (lvGNextGames.Items.Count > 0)
            {
                this.lvGNextGames.Enabled = true;
            }
            if (lvOpenGames.Enabled || lvGNextGames.CheckedItems.Count > 0)
            {
                this.btnGOk.Enabled = true;
            }
            if (!lvGNextGames.Enabled)
            {
                this.btnGOk.Focus();
            }
            setLoadingText(false);
        }

        #endregion

        /// <summary>
        /// Keeps _NextGamesSelected in step with the check boxes. Item.Tag always holds the game id
        /// as an int (set in loadNextGamesListView). btnGOk is enabled only while at least one game
        /// is checked.
        /// </summary>
        private void lvGNextGames_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!fromLoad)
            {
                if (e.Item.Checked && !_NextGamesSelected.Contains((int)e.Item.Tag))
                {
                    _NextGamesSelected.Add((int)e.Item.Tag);
                }
                if (!e.Item.Checked && _NextGamesSelected.Contains((int)e.Item.Tag))
                {
                    _NextGamesSelected.Remove((int)e.Item.Tag);
                }
                if (_NextGamesSelected.Count > 0)
                {
                    this.btnGOk.Enabled = true;
                }
                else
                {
                    this.btnGOk.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Also used by syncDB when offline without cached games.
        /// </summary>
        private void btnGCancel_Click(object sender, EventArgs e)
        {
            this.txtUsername.Text = "";
            this.txtPassword.Text = "";
            SetWindowMode(SplashWindowMode.Login);

        }
        private void btnGOk_Click(object sender, EventArgs e)
        {
            if (Program.IsOnline)
            {
                // _NextGamesSelected is created only by doSearchNextGames. Without a search it is
                // null, and only the cached games are sent. Ids are merged without duplicates.
                foreach (int i in _NextGamesSelected == null ? new List<int>() : _NextGamesSelected)
                {
                    if (!this._GamesToSync.Contains(i))
                    {
                        this._GamesToSync.Add(i);
                    }
                }
                // Each confirmation gets a new sync-set id. The sync starts only if the server
                // accepted the set. Offline, syncDB goes straight to the cached-games check.
                _SyncSetId = Guid.NewGuid();
                if (m_oModel.sendSyncSetInfos(_SyncSetId, _GamesToSync))
                {
                    this.syncDB();
                }
            }
            else
            {
                this.syncDB();
            }
        }


        #endregion

        private void btnLogFile_Click(object sender, EventArgs e)
        {
            try
            {
                Process proc = new Process();
                ProcessStartInfo psi = new ProcessStartInfo();

                var logFile = Path.Combine(Path.GetTempPath(), Program.LOC_ClientLogFileName);

                psi.FileName = logFile;
                proc.StartInfo = psi;
                proc.Start();
            }
            catch (Exception)
            {
                  // The error is shown only if the log file does not exist.
                  if (!File.Exists(Path.Combine(Path.GetTempPath(), Program.LOC_ClientLogFileName)))
                        MessageBox.Show(string.Format(ResManager.Instance.GetText("txt0356"), Path.Combine(Path.GetTempPath(), Program.LOC_ClientLogFileName)), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTeamViewer_Click(object sender, EventArgs e)
        {
            try
            {
                Process proc = new Process();
                ProcessStartInfo psi = new ProcessStartInfo();

                var logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "ZENMERIO-Support - TeamViewerQS.exe");

                psi.FileName = logFile;
                proc.StartInfo = psi;
                proc.Start();
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format(ResManager.Instance.GetText("txt0356"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "ZENMERIO-Support - TeamViewerQS.exe")), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process proc = new Process();
                ProcessStartInfo psi = new ProcessStartInfo(Program.LOC_RegisterUrl);

                proc.StartInfo = psi;
                proc.Start();
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format(ResManager.Instance.GetText("txt0356"), Program.LOC_RegisterUrl), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbVenuSetFavorite_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also wired to SelectionChangeCommitted and Leave, so a venue typed with autocomplete is
        /// re-checked when focus leaves the box.
        /// </summary>
        private void drpVenueOther_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.checkSearchGameEnabled();
        }

        private void btnSearchGames_Click(object sender, EventArgs e)
        {
            this.doSearchNextGames();
        }

    }
}
