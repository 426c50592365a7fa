/*
 * Lets the user pick a venue, list that venue's open games from the web service, check some,
 * register them as a sync set and then synchronize the local cache with a progress display. Venues
 * are loaded on Load, and games on Search, through BackgroundWorkers whose work marshals back onto
 * the UI thread. Item checks collect ids in _NextGamesSelected, and OK merges them into
 * _GamesToSync before the sync runs. fromLoad suppresses check handling while items are being
 * built. Sync success is judged by the last progress value reaching 100; failures retry up to
 * three times before the dialog offers only closing.
 */
using LT.Client.Data;
using LT.Client.SyncClient;
using LT.Client.SyncServer;
using LT.Library;
using LT.Library.Events;
using Microsoft.Synchronization;
using Microsoft.Synchronization.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LT.Client.LTSettings
{

    /// <summary>
    /// Formular öffnen
    /// </summary>
    public partial class frmOpenGames : Form, ILTForm
    {
        #region Fields

        /// <summary>
        /// Ids (DORLERIXSpielId) of games already synced, loaded on each search; on OK the newly
        /// checked ids are appended and the whole list is sent as the sync set.
        /// </summary>
        private List<Int32> _GamesToSync;

        /// <summary>
        /// Ids the user checked in the current list; recreated empty on every search.
        /// </summary>
        private List<Int32> _NextGamesSelected;

        /// <summary>
        /// New Guid per OK click; given to the sync agent and removed on the server after a
        /// successful sync.
        /// </summary>
        private Guid _SyncSetId;
        private bool _isInit;
        private DataTable _dtVenuesAll;
        Data.SysLogin m_LoggedInUser;

        private string _StatusText;
        private int _iCuT;
        /// <summary>
        /// Running sum of changes applied, shown as the suffix of the sync status text.
        /// </summary>
        private int _TotalChanges;
        private int _SyncPercentageCompleted;
        /// <summary>
        /// Counts failed syncs that triggered a retry; at 3 the form stops retrying.
        /// </summary>
        private int _ResyncAttemps;
        private string _statusTextTableDetails;
        private int _iMaxT = 5;
        /// <summary>
        /// Default texts, replaced from ResManager in ReloadLanguage and used by
        /// SyncAgent_SessionProgress.
        /// </summary>
        private string _sDownloadingChanges = "Synchronisation läuft...";
        private string _sChanges = "Änderungen";
        private string _sDownloadSubStatus = "";
        /// <summary>
        /// True while list items are being built, so lvGNextGames_ItemChecked ignores Checked
        /// changes made by code rather than by the user.
        /// </summary>
        private bool fromLoad = true;

        #endregion Fields

        #region Constructor

        public frmOpenGames()
        {
            // Must run first, because ReloadLanguage and InvokeIsOnline below touch the designer
            // controls.
            InitializeComponent();
            m_LoggedInUser = Program.ObjectModel.LoggedInUser;
            // Connection changes update the status icons and buttons while the form is open.
            Program.OnWebSerivceConnectionChanged += new Library.Events.WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);
            ReloadLanguage();
            setInitialOnlineOffline(Program.IsOnline);
            // Starts with a short window for the venue and game selection panel.
            this.Height = 320;
            _isInit = true;
        }

        #endregion Constructor

        #region Events from Controls

        private void frmOpenGames_Load(object sender, EventArgs e)
        {
            ShowFormData();
        }

        private void frmOpenGames_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unregisters this form from Program's list of open forms under its FormName.
            Program.RemoveOpenForm(FormName);
        }
        /// <summary>
        /// Labels inside both panels are updated through SetControlText; buttons, column headers
        /// and the sync status strings are set one by one.
        /// </summary>
        public void ReloadLanguage()
        {
            this.Text = ResManager.Instance.GetText("txt0248");
            ResManager.Instance.SetControlText(pSyncGames, typeof(Label));
            ResManager.Instance.SetControlText(pOpenGames, typeof(Label));
            btnGOk.Text = ResManager.Instance.GetText("txt0018");
            btnGCancel.Text = ResManager.Instance.GetText("txt0019");
            btnOffline.Text = ResManager.Instance.GetText("txt0018");
            btnSearchGames.Text = ResManager.Instance.GetText(btnSearchGames.Tag.ToString());
            colDatumN.Text = ResManager.Instance.GetText("txt0029");
            colGastN.Text = ResManager.Instance.GetText("txt0031");
            colHeimN.Text = ResManager.Instance.GetText("txt0030");
            colLigaN.Text = ResManager.Instance.GetText("txt0032");
            colSNrN.Text = ResManager.Instance.GetText("txt0028");
            _sDownloadingChanges = ResManager.Instance.GetText("txt0189");
            _sChanges = ResManager.Instance.GetText("txt0198");
            _sDownloadSubStatus = ResManager.Instance.GetText("txt0205");
        }
        #endregion

        #region Implementation of ILTForm
        public string FormName { get; set; }
        /// <summary>
        /// ForceRefresh is ignored; both overloads just reload the venues.
        /// </summary>
        public void ShowFormData(bool ForceRefresh)
        {
            ShowFormData();
        }
        public void ShowFormData()
        {
            loadVenues();

        }
        public void CloseForm()
        {
            Close();
        }
        #endregion

        #region Website Connection
        /// <summary>
        /// Routed through InvokeIsOnline, which handles being called from a non-UI thread.
        /// </summary>
        protected void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            InvokeIsOnline(Connected);
        }
        protected void setInitialOnlineOffline(bool Connected)
        {
            InvokeIsOnline(Connected);
        }

        /// <summary>
        /// Off the UI thread it re-invokes itself synchronously on the UI thread, and any exception
        /// from Invoke is swallowed. On the UI thread it enables btnOffline to match the
        /// connection, rechecks the search button and swaps both status icons.
        /// </summary>
        public void InvokeIsOnline(bool value)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    Action<bool> del = new Action<bool>(InvokeIsOnline);
                    this.Invoke(del, new object[] { value });
                }
                catch { }
            }
            else
            {
                btnOffline.Enabled = value;
                checkSearchGameEnabled();
                if (value)
                {
                    imgOnlineStatus.Image = Properties.Resources.web_ok;
                    imgOnlineStatus2.Image = Properties.Resources.web_ok;
                }
                else
                {
                    imgOnlineStatus.Image = Properties.Resources.web_offline;
                    imgOnlineStatus2.Image = Properties.Resources.web_offline;
                }
            }
        }

        #endregion
        /// <summary>
        /// Generic helper that sets Enabled on the control's own thread.
        /// </summary>
        public void InvokeIsEnabled(Control InvokeControl, bool value)
        {
            if (InvokeControl.InvokeRequired)
            {
                Action<Control, bool> del = new Action<Control, bool>(InvokeIsEnabled);
                InvokeControl.Invoke(del, new object[] { InvokeControl, value });
            }
            else
            {
                InvokeControl.Enabled = value;
            }
        }

        #region Search Next Games

        
        /// <summary>
        /// doLoadVenues runs on a worker thread; the completed handler runs back on the UI thread.
        /// </summary>
        private void loadVenues()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += doLoadVenues;
            bw.RunWorkerCompleted += bwLoadVenues_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        private void doLoadVenues(object sender, DoWorkEventArgs e)
        {
            loadVenueDropdowns();
            e.Result = true;
        }

        /// <summary>
        /// lädt die Hallen in das Dropdown
        /// </summary>
        private void loadVenueDropdowns()
        {

            // The worker only marshals here, so the venue query and the binding both run on the UI
            // thread through Invoke.
            if (drpVenue.InvokeRequired)
            {
                Action del = new Action(loadVenueDropdowns);
                drpVenue.Invoke(del);
            }
            else
            {
                _dtVenuesAll = Data.Objects.GetVenueDrp(false, false);
                setdrpVenueAllDataSource(_dtVenuesAll);

                drpVenue.Enabled = true;
            }
        }
        /// <summary>
        /// With a venue filter set, reorders rows so favorites come first, then an id-0 separator,
        /// then the rest. Example: rows A,B,C,D and favorites C,A give [D,C,B,A], then the
        /// separator is appended, and moving A then C to the end gives D,B,S,A,C; the final reverse
        /// yields C,A,S,B,D.
        /// </summary>
        private void setdrpVenueAllDataSource(DataTable dtCurrentTable)
        {
            // Works on a copy, so it can be called with _dtVenuesAll itself, as loadNextGames
            // does.
            _dtVenuesAll = dtCurrentTable.Copy();
            if (!string.IsNullOrEmpty(m_LoggedInUser.LCLogin.VenueIdFilterJoinedString))
            {
                // Expects the first column to be an int id and the second the display text.
                var Values = _dtVenuesAll.Rows.Cast<DataRow>().Select(y => new { id = (int)y[0], txt = y[1].ToString() }).Reverse().ToList();
                if(!Values.Any(y=> y.id == 0))
                {
                    // The separator has id 0, which checkSearchGameEnabled rejects, so it can't
                    // start a search.
                    Values.Add(new { id = 0, txt = "----------------------------------------------" });
                }
                var FavoriteIds = m_LoggedInUser.FavoriteVenueIdList;
                FavoriteIds.Reverse();
                FavoriteIds.ForEach(l =>
                {
                    var Value = Values.FirstOrDefault(y => y.id == l);
                    // Favorite ids with no matching venue row are skipped.
                    if (Value != null)
                    {
                        Values.Remove(Value);
                        Values.Add(Value);
                    }
                });
                Values.Reverse();
                // Rows are added as (id, text), so this table's first two columns must take those
                // values in that order.
                _dtVenuesAll = Data.Objects.GetDefaultTableForDropdown();
                Values.ForEach(r => _dtVenuesAll.Rows.Add(r.id, r.txt));
            }

            drpVenue.DataSource = _dtVenuesAll;
            drpVenue.ValueMember = "Id";
            drpVenue.DisplayMember = "Text";
        }

        /// <summary>
        /// On the first load the list is empty, so the list and OK stay disabled; they are enabled
        /// only if earlier items exist.
        /// </summary>
        private void bwLoadVenues_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            checkSearchGameEnabled();
            //Suche normal laden
            if (lvGNextGames.Items.Count > 0)
            {
                lvGNextGames.Enabled = true;
            }
            if (lvGNextGames.Enabled)
            {
                btnGOk.Enabled = true;
            }
        }

        /// <summary>
        /// Prüft ob der search Button aktiv werden kann
        /// </summary>
        private void checkSearchGameEnabled()
        {
            // SelectedValue must be an int greater than 0; while binding or on the separator row,
            // Search stays disabled.
            btnSearchGames.Enabled = Program.IsOnline && //Online
                drpVenue.SelectedItem != null &&
                drpVenue.SelectedValue is int &&
                ((int)drpVenue.SelectedValue) > 0; //Halle ist geklickt
        }
        private void setLoadingText(bool visible)
        {
            if (this.InvokeRequired)
            {
                Action<bool> del = new Action<bool>(setLoadingText);
                this.Invoke(del, new object[] { visible });
            }
            else
            {
                lblGamesAreLoaded.Visible = visible;
            }
        }

        private void doSearchNextGames()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += doSearchNextGamesAction;
            bw.RunWorkerCompleted += bwLoadGames_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// When offline nothing loads, but the completed handler still runs and hides the loading
        /// text.
        /// </summary>
        private void doSearchNextGamesAction(object sender, DoWorkEventArgs e)
        {
            if (Program.IsOnline)
            {

                loadNextGames();
            }
            e.Result = true;
        }

        IEnumerable<sp_LT_GetOpenGamesByVenueForLocalCacheResult> nextGames;

        /// <summary>
        /// Nächste Spiele nachladen
        /// </summary>
        private void loadNextGames()
        {
            // The whole load, including the web service calls, runs on the UI thread through
            // Invoke.
            if (lvGNextGames.InvokeRequired)
            {
                Action del = new Action(loadNextGames);
                lvGNextGames.Invoke(del);
            }
            else
            {
                lvGNextGames.SuspendLayout();
                lvGNextGames.Items.Clear();
                setLoadingText(true);
                _NextGamesSelected = new List<int>();
                lvGNextGames.Enabled = false;
                // A null result from getSyncedGames becomes an empty list.
                _GamesToSync = Program.ObjectModel.getSyncedGames()?.Select(x => x.DORLERIXSpielId).ToList() ?? new List<Int32>();
                var iVenue = (int)drpVenue.SelectedValue;
                // The selected venue goes first and Distinct keeps first occurrences. With
                // favorites [5,7], choosing 7 gives [7,5,7] and then [7,5], which differs and is
                // sent. Choosing 5 gives [5,7], which is unchanged, so nothing is sent.
                var venueIds = m_LoggedInUser.FavoriteVenueIdList.ToList();
                venueIds.Insert(0, iVenue);
                venueIds = venueIds.Distinct().ToList();

                if (!m_LoggedInUser.FavoriteVenueIdList.SequenceEqual(venueIds))
                {
                    string errorMessage;
                    // The user's filter string is saved only if the server accepts the new
                    // favorites, but the dropdown is rebuilt either way.
                    if ( Program.ObjectModel.sendVenueFavoritesIds(venueIds, out errorMessage))
                    {
                        m_LoggedInUser.LCLogin.VenueIdFilterJoinedString = String.Join(",", venueIds);
                        Program.ObjectModel.SaveLoggedInUser(false);
                    }
                    setdrpVenueAllDataSource(_dtVenuesAll);
                }

                // Games are sorted by DatumZeit ascending; the field keeps the last result.
                nextGames = Program.ObjectModel.getOpenGamesForLocalCache(iVenue).OrderBy(x=> x.DatumZeit);
                loadNextGamesListView(nextGames);
                lvGNextGames.ResumeLayout(true);
            }
        }

        private void loadNextGamesListView(IEnumerable<sp_LT_GetOpenGamesByVenueForLocalCacheResult> games)
        {
            foreach (sp_LT_GetOpenGamesByVenueForLocalCacheResult game in games)
            {
                // Games already in the synced set are left out of the list.
                if (!_GamesToSync.Contains(game.DORLERIXSpielId))
                {
                    fromLoad = true;
                    var lv = new ListViewItem();

                    // DatumZeit must have a value; Value on a null one throws.
                    lv.Text = game.DatumZeit.Value.ToString("dd.MM.yyyy HH:mm");
                    lv.SubItems.Add(game.SplNr.ToString());
                    // Uses LigaF when the UI language is French, otherwise LigaD.
                    lv.SubItems.Add(ResManager.Instance.Language == Language.FR ? game.LigaF : game.LigaD);
                    lv.SubItems.Add(game.Heim);
                    lv.SubItems.Add(game.Gast);
                    // The game id is stored as a boxed Int32, which lvGNextGames_ItemChecked
                    // unboxes.
                    lv.Tag = game.DORLERIXSpielId;
                    lvGNextGames.Items.Add(lv);

                    if (_GamesToSync.Contains(game.DORLERIXSpielId))
                    {
                        //grau darstellen
                        lv.ImageIndex = 0;
                        lv.Checked = true;
                        lv.ForeColor = SystemColors.GrayText;
                        lv.BackColor = SystemColors.InactiveBorder;
                    }

                    if (_NextGamesSelected.Contains(game.DORLERIXSpielId))
                    {
                        lv.Checked = true;
                    }
                    fromLoad = false;
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread after loadNextGames finishes. It enables the list only when it has
        /// items and hides the loading text.
        /// </summary>
        private void bwLoadGames_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnGOk.Focus();
            //Suche normal laden
            if (lvGNextGames.Items.Count > 0)
            {
                lvGNextGames.Enabled = true;
            }
            //Änderungen erfassen
            if (lvGNextGames.CheckedItems.Count > _GamesToSync.Count)
            {
                btnGOk.Enabled = true;
            }
            setLoadingText(false);
        }

        /// <summary>
        /// Keeps _NextGamesSelected in step with user checks without duplicates; OK is enabled only
        /// while at least one game is selected.
        /// </summary>
        private void lvGNextGames_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!fromLoad)
            {
                if (e.Item.Checked && !_NextGamesSelected.Contains((Int32)e.Item.Tag))
                {
                    _NextGamesSelected.Add((Int32)e.Item.Tag);
                }
                if (!e.Item.Checked && _NextGamesSelected.Contains((Int32)e.Item.Tag))
                {
                    _NextGamesSelected.Remove((Int32)e.Item.Tag);
                }

                if (_NextGamesSelected.Count > 0)
                {
                    btnGOk.Enabled = true;
                }
                else
                {
                    btnGOk.Enabled = false;
                }
            }
        }

        private void btnGCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Online, it merges the selection into _GamesToSync without duplicates, registers it under
        /// a new sync set id, and syncs only if the server accepts. Offline, syncDB just keeps the
        /// selection panel shown.
        /// </summary>
        private void btnGOk_Click(object sender, EventArgs e)
        {
            if (Program.IsOnline)
            {
                foreach (Int32 game in _NextGamesSelected)
                {
                    if (!_GamesToSync.Contains(game))
                    {
                        _GamesToSync.Add(game);
                    }
                }
                _SyncSetId = Guid.NewGuid();
                if ( Program.ObjectModel.sendSyncSetInfos(_SyncSetId, _GamesToSync))
                {
                    syncDB();
                }
            }
            else
            {
                syncDB();
            }
        }

        #endregion

        #region Sync DB

        private void syncDB()
        {
            // The sync panel's button is shown but disabled until the worker reports completion.
            if (Program.IsOnline)
            {
                setDBSyncText(ResManager.Instance.GetText("txt0110"));
                pOpenGames.Visible = false;
                pSyncGames.Visible = true;
                btnOffline.Visible = true;
                btnOffline.Enabled = false;

                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += doSync;
                bw.RunWorkerCompleted += doSync_RunWorkerCompleted;
                bw.RunWorkerAsync();
            }
            else
            {
                pSyncGames.Visible = false;
                pOpenGames.Visible = true;
            }
            
        }

        /// <summary>
        /// Runs on the worker thread; progress reaches the UI through updateSyncProgress, which
        /// also sets _SyncPercentageCompleted.
        /// </summary>
        private void doSync(object sender, DoWorkEventArgs e)
        {
            LTClientCacheSyncAgent SyncAgent = new LTClientCacheSyncAgent(Program.ObjectModel.SyncServiceClient);
            SyncAgent.SyncSetId = _SyncSetId;
            SyncAgent.SessionProgress += SyncAgent_SessionProgress;
            _statusTextTableDetails = "";
            _SyncPercentageCompleted = 0;
            try
            {
                // Success is decided by the last reported progress being 100, not by Synchronize
                // returning without an error.
                var stat = SyncAgent.Synchronize();
                //Falls kein Fehler ausgelöst -> OK
                if (_SyncPercentageCompleted == 100)
                {

                    // "[anzahl]" in the text is replaced by the number of downloaded changes
                    // applied.
                    updateSyncProgress(100, ResManager.Instance.GetText("txt0179").Replace("[anzahl]", stat.DownloadChangesApplied.ToString()));
                    Program.ObjectModel.removeSyncSetInfos(_SyncSetId);
                    Program.ObjectModel.ClientSyncCompleted(SyncAgent.ClientId, stat);
                    e.Result = true;
                }
                else
                {
                    updateSyncProgress(0, ResManager.Instance.GetText("txt0240"));
                    e.Result = false;
                }
            }
            catch (Exception)
            {
                // Any exception yields a false result, which leads to the retry path.
                e.Result = false;
            }
        }

        /// <summary>
        /// Status text is the downloading message with the percentage to two decimals. When batch
        /// progress is present, changes applied are added to _TotalChanges and the count suffix is
        /// rebuilt; without it, the last suffix is reused.
        /// </summary>
        void SyncAgent_SessionProgress(object sender, Microsoft.Synchronization.SessionProgressEventArgs e)
        {


            string strStatusText = _sDownloadingChanges + " (" + e.PercentCompleted.ToString("n2") + "%)";

            if (e.BatchProgress != null && e.BatchProgress.Progress != null)
            {
                SyncGroupProgress progress = e.BatchProgress.Progress as SyncGroupProgress;
                if (progress.TablesProgress.Count > 0)
                {
                    _TotalChanges += progress.TotalChangesApplied;
                }
                _statusTextTableDetails = " -- " + _TotalChanges.ToString() + " " + _sChanges;
            }
            updateSyncProgress(e.PercentCompleted, strStatusText + _statusTextTableDetails);
        }

        /// <summary>
        /// Success marks btnOffline with Tag true and runs its click handler, which raises
        /// OnSynchronized and closes the form.
        /// </summary>
        private void doSync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result)
            {
                btnOffline.Enabled = true;
                btnOffline.Tag = true;
                btnOffline_Click(null, null);
            }
            else
            {
                // The counter is never reset, so one form instance gets at most three retries.
                // Each retry deletes all sync tables and resets the service client before syncing
                // again.
                if (_ResyncAttemps < 3)
                {
                    LT.Client.Program.ObjectModel.DeleteAllSyncTables();
                    _ResyncAttemps++;
                    Program.ObjectModel.ResetSyncServiceClient();
                    syncDB();
                }
                else
                {
                    // Button-Text nachträglich setzen
                    updateSyncProgress(0, ResManager.Instance.GetText("txt0240"));
                    // After the last failure the button reads as Cancel and has Tag false, so
                    // clicking it closes the form without raising OnSynchronized.
                    btnOffline.Text = ResManager.Instance.GetText("txt0019");
                    btnOffline.Tag = false;
                    btnOffline.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets the sync panel's header text on the UI thread.
        /// </summary>
        private void setDBSyncText(string Text)
        {
            if (lblDBSync.InvokeRequired)
            {
                Action<string> del = new Action<string>(setDBSyncText);
                lblDBSync.Invoke(del, new object[] { Text });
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
                Action<string> del = new Action<string>(setSyncStatusText);
                lblSyncStatus.Invoke(del, new object[] { Text });
            }
            else
            {
                lblSyncStatus.Text = Text;
            }
        }

        /// <summary>
        /// Stores the percentage that doSync checks, and caps the bar at its Maximum, so a value of
        /// 100 or more fills it.
        /// </summary>
        private void updateSyncProgress(int PercentCompleted, string Text)
        {
            if (this.InvokeRequired)
            {
                Action<int, string> del = new Action<int, string>(updateSyncProgress);
                this.Invoke(del, new object[] { PercentCompleted, Text });
            }
            else
            {
                _SyncPercentageCompleted = PercentCompleted;
                if (PercentCompleted < progBar.Maximum)
                {
                    progBar.Value = PercentCompleted;
                }
                else
                {
                    progBar.Value = progBar.Maximum;
                }
                lblSyncStatus.Text = Text;
            }
        }

        /// <summary>
        /// Raised only after a sync whose progress reached 100.
        /// </summary>
        public event EventHandler OnSynchronized;

        private void btnOffline_Click(object sender, EventArgs e)
        {
            // Tag is a bool only once a sync has finished; true means it succeeded.
            if (btnOffline.Tag is bool && (bool)btnOffline.Tag)
            {
                if (OnSynchronized != null)
                {
                    OnSynchronized(this, EventArgs.Empty);
                }
            }

            Close();
        }
        #endregion
        /// <summary>
        /// Wired to both SelectedIndexChanged and SelectionChangeCommitted, so Search follows every
        /// selection change.
        /// </summary>
        private void drpVenue_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkSearchGameEnabled();
        }

        /// <summary>
        /// Starts the background game load for the selected venue.
        /// </summary>
        private void btnSearchGames_Click(object sender, EventArgs e)
        {
            doSearchNextGames();
        }
    }
}
