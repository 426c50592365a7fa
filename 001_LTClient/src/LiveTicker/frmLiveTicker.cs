/*
 * Runs the live-ticker screen for the game that Program.ObjectModel has selected, built from two
 * ucTeam controls, a clock, action buttons and a grid of the game's action log. A typical entry
 * starts with an action button that stores a sequence in m_iActionButtonSequence and enables the
 * team controls. A click on a player or staff member then writes the action through the game's
 * ActionLogManager, adds a row to the grid's DataTable and hands an event to the livestream
 * controller. Clock events update the team controls, the game status sent to the server and the
 * livestream time. The grid is loaded on a BackgroundWorker, and its completion flag
 * m_bSpielVerlaufLoaded gates what setEnabledSections enables. Controller and connection handlers
 * check InvokeRequired before touching controls, and FormClosing removes every subscription the
 * constructor adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Client.LiveTicker;
using System.Threading;
using LT.Library.Events;
using static LT.Library.Helper;
using System.Data;
using System.Threading.Tasks;
using LT.Client.Interface;
using LT.Library;
using System.ComponentModel;
using LT.Interface.LiveStream.Model;
using LT.Client.LTSettings;
using System.Drawing;

namespace LT.Client.LiveTicker
{
    public partial class frmLiveTicker : Form, ILTForm
    {
        /// <summary>
        /// Game shown by the form; taken from Program.ObjectModel.SelectedGame in the constructor
        /// and again by ShowFormData whenever it rebuilds the screen.
        /// </summary>
        private vSpiel m_SelectedSpiel = null;
        /// <summary>
        /// Id of the game the screen was last built for; ShowFormData compares it with the selected
        /// game's id to skip a rebuild when the game is unchanged.
        /// </summary>
        private int m_LastSelSpielId = 0;
        /// <summary>
        /// ControlId of the player marked during a 7m sequence, or Guid.Empty when none is marked;
        /// set and cleared by set7mPlayerState and ucActionButtons1_OnAction.
        /// </summary>
        private Guid m_in7mEventPlayerControlId = Guid.Empty;
        /// <summary>
        /// Current action-button sequence value; set by the action buttons, replaced by the value
        /// each player or staff control returns from DoAction, and passed to the team controls to
        /// decide what they enable.
        /// </summary>
        private int m_iActionButtonSequence = 0;
        /// <summary>
        /// True from the moment the _7mTor button is clicked until the 7m sequence is completed or
        /// cancelled; while true, player clicks mark a 7m player instead of logging an action.
        /// </summary>
        private bool m_in7mEvent = false;

        /// <summary>
        /// Team-control enable state that setTeamControlsEnabledFromButtons falls back to when a
        /// button is released; ShowFormData sets it to RightEnabled.
        /// </summary>
        private int m_iActionControlsEnabled = 0;

        /// <summary>
        /// Grid data built from the action log on a background worker; addSpielVerlaufRow and the
        /// tick-submitted handler lock on it while changing rows.
        /// </summary>
        private DataTable m_dtSpielVerlauf;
        /// <summary>
        /// Set once the grid data is bound; setEnabledSections keeps the clock, buttons and team
        /// controls disabled while it is false, and finishSegmentSpiel clears it until the reload
        /// finishes.
        /// </summary>
        private bool m_bSpielVerlaufLoaded = false;

        /// <summary>
        /// Set by a click on the enabled, checked live-ticker button; tells
        /// reloadAndSendSpielStatusToServer to resend the full game state once the controller has
        /// reloaded.
        /// </summary>
        private bool m_LTInRecycle = false;
        /// <summary>
        /// Set when ShowFormData rebuilds the screen; reloadAndSendSpielStatusToServer sends the
        /// initial status, players and staff once and then clears it.
        /// </summary>
        private bool m_bInLoad = false;

        /// <summary>
        /// True while an action-button sequence is in progress, so a clock manipulation does not
        /// reset the buttons' checked state; cleared after a team member click has been logged.
        /// </summary>
        private bool m_bInButtonAction = false;

        private ToolTip m_ToolTip;

        //Eventhandler
        public event OnClockStartStop OnClockStartStop;
        /// <summary>
        /// Raised by finishSpiel after the game is finished and before the form closes, with a null
        /// EventArgs.
        /// </summary>
        public event EventHandler OnSpielFinished;

        /// <summary>
        /// Keyboard mappings of the logged-in user; looked up by KeyDataId in frmLiveTicker_KeyDown
        /// and also used for the tooltips of the clock and the action buttons.
        /// </summary>
        private List<ActionKeyMapping> m_ActionKeyMappings;

        /// <summary>
        /// Set after a 7m sequence has been replayed as a team member click; the next action-button
        /// click then resets the buttons' checked state and clears this flag.
        /// </summary>
        private bool IsInInvert7mMode = false;

        /// <summary>
        /// Builds the controls, takes the selected game and subscribes to program, controller and
        /// livestream events; the form is filled later by ShowFormData, not here.
        /// </summary>
        public frmLiveTicker()
        {
            InitializeComponent();

            m_SelectedSpiel = Program.ObjectModel.SelectedGame;

            Program.OnWebSerivceConnectionChanged += new WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged); ;
            Program.OnControlActionCompleted += new EventHandler(Program_OnControlActionCompleted);

            // Removing the handler before adding it keeps a single subscription even when the same
            // delegate was attached earlier; FormClosing removes these again.
            Program.ObjectModel.LiveTickerController.LiveTickerControllerLoadCompleted -= new EventHandler(LiveTickerController_LiveTickerControllerLoadCompleted);
            Program.ObjectModel.LiveTickerController.LiveTickerControllerLoadCompleted += new EventHandler(LiveTickerController_LiveTickerControllerLoadCompleted);

            Program.ObjectModel.LiveTickerController.ActionTickSubmitedToServer -= new ActionLogManipulationEventHandler(LiveTickerController_ActionTickSubmitedToServer);
            Program.ObjectModel.LiveTickerController.ActionTickSubmitedToServer += new ActionLogManipulationEventHandler(LiveTickerController_ActionTickSubmitedToServer);

            Program.ObjectModel.LiveTickerController.LiveTickerTicksValidChanged -= new EventHandler(LiveTickerController_LiveTickerTicksValidChanged);
            Program.ObjectModel.LiveTickerController.LiveTickerTicksValidChanged += new EventHandler(LiveTickerController_LiveTickerTicksValidChanged);

            Program.LiveStreamDataServiceController.OnLiveStreamInterfaceConnectionChanged -= new WebServiceConnectionStateChangedEventHandler(LiveStreamDataServiceController_OnLiveStreamServiceConnectionChanged);
            Program.LiveStreamDataServiceController.OnLiveStreamInterfaceConnectionChanged += new WebServiceConnectionStateChangedEventHandler(LiveStreamDataServiceController_OnLiveStreamServiceConnectionChanged);

            // The live-ticker toggle starts unchecked; setLTButtonState later checks it when the
            // controller's ticker is valid and enabled.
            btnLiveTicker.Checked = false;
            // Applies the current connection state to the online icon and the live-ticker button,
            // the same path a later connection change takes.
            setInitialOnlineOffline(Program.IsOnline);

            m_ToolTip = new System.Windows.Forms.ToolTip();
        }

        /// <summary>
        /// Sets the localized texts of buttons, grid headers and the keyboard tooltip, then points
        /// the status web browser at a page whose query key carries the game id and language id in
        /// encrypted form.
        /// </summary>
        private void loadLables()
        {
            btnCorrection.Text = ResManager.Instance.GetText("txt0105");

            btnFinishSegment.Text = ResManager.Instance.GetText("txt0139");

            colAction.HeaderText = ResManager.Instance.GetText("txt0192");
            colDressNr.HeaderText = ResManager.Instance.GetText("txt0048");
            colSpieler.HeaderText = ResManager.Instance.GetText("txt0049");
            colResultat.HeaderText = ResManager.Instance.GetText("txt0193");
            colLT.HeaderText = ResManager.Instance.GetText("txt0194");
            colZeit.HeaderText = ResManager.Instance.GetText("txt0191");

            m_ToolTip.SetToolTip(btnDefineKeyboardSettings, ResManager.Instance.GetText("txt0423"));

            string lang = "";
            lang = "https://ticker-status.example/";

            // Plain key text of the form SpielId=<id>:LanId=<language id>; it is encrypted with
            // the object model's auth and pass keys and hex-encoded before being appended as the
            // key query value.
            string tmp = "SpielId=";
            tmp += m_SelectedSpiel.DORLERIXSpielId.ToString();
            tmp += ":LanId=";
            tmp += ResManager.Instance.DORLERIXLanguageId.ToString();
            string url = LT.Library.Conversion.StringToHexString(LT.Library.Security.PasswordGenerator.GetEncryptedString(tmp, LT.Library.Security.PasswordGenerator.ConvertSecureStringToString(_LTObjectModel.authKey), _LTObjectModel.passKey));
            lang += "LTOnlineStatus.aspx?key=" + url;

            // Assigning the Url starts navigation, so each call of ReloadLanguage reloads the
            // status page.
            wbOnlieStatus.Url = new Uri(lang);
        }

        #region "Form - Events"

        /// <summary>
        /// Applies texts, sizes the form to the working area below a 100-pixel strip at the top,
        /// and splits the remaining width evenly between the two team controls.
        /// </summary>
        private void frmLiveTicker_Load(object sender, EventArgs e)
        {
            ReloadLanguage();

            Width = Screen.GetWorkingArea(this).Width;
            Height = Screen.GetWorkingArea(this).Height - 100;
            Location = new Point(0, 100);

            // Width reserved for the right-hand panel; a 1920-pixel working area keeps 384, and a
            // width of 1024 or less uses 284.
            int controlSize = 384;
            if (Width <= 1024)
            {
                controlSize = 284;
            }

            // With the designer width of 107 for the action buttons, a 1920-pixel form gives (1920
            // - 384 - 107) / 2 = 714 per team, and a 1024-pixel form gives (1024 - 284 - 107) / 2
            // = 316 after integer division.
            int ToTeamSize = (Width - controlSize - ucActionButtons1.Width) / 2;

            ucTeamHome.Width = ToTeamSize;
            ucTeamAway.Width = ToTeamSize;
        }

        /// <summary>
        /// Forces a full rebuild of the screen, then reinitializes the action-button list with both
        /// flags set instead of the first-only pair ShowFormData uses.
        /// </summary>
        public void RefreshFormData()
        {
            ShowFormData(true);
            ucActionButtons1.InitButtonList(true, true);
        }

        /// <summary>
        /// Replaces the stored mappings with a fresh list from the logged-in user, so keys changed
        /// in the keyboard dialog take effect at once, and passes them on for the tooltips.
        /// </summary>
        public void LoadActionKeyMappings()
        {
            this.m_ActionKeyMappings = Program.ObjectModel.LoggedInUser.GetLCLoginActionKeyboardMappings().Select(g => new ActionKeyMapping(g.KeyValue, g.Shift, g.Control, g.KeyDataId, g.ActionId, g.ActionLCID)).ToList();

            this.ucActionButtons1.SetKeyMappingToolTips(this.m_ToolTip, this.m_ActionKeyMappings);
            this.ucClock1.SetKeyMappingToolTips(this.m_ToolTip, this.m_ActionKeyMappings);
        }

        /// <summary>
        /// Searches the players of both team controls for the given ControlId and returns null when
        /// none matches.
        /// </summary>
        internal ucPlayer GetPlayerByControlId(Guid ControlId)
        {
            return ucTeamAway.m_PlayerCollection.Concat(ucTeamHome.m_PlayerCollection).Where(x => x.ControlId == ControlId).FirstOrDefault();
        }

        /// <summary>
        /// Reloads the form's own texts first and then lets the action buttons and both team
        /// controls reload theirs.
        /// </summary>
        public void ReloadLanguage()
        {
            loadLables();

            ucActionButtons1.ReloadLanguage();

            ucTeamHome.ReloadLanguage();
            ucTeamAway.ReloadLanguage();
        }
        #endregion

        #region "ILTForm - Members"
        public string FormName { get; set; }

        public void ShowFormData()
        {
            ShowFormData(false);
        }

        /// <summary>
        /// Rebuilds everything only when the selected game changed or ForceRefresh is set; the key
        /// mappings and the goalkeeper blinking are refreshed on every call.
        /// </summary>
        public void ShowFormData(bool ForceRefresh)
        {
            if (Program.ObjectModel.SelectedGame.DORLERIXSpielId != m_LastSelSpielId || ForceRefresh)
            {
                m_bInLoad = true;
                m_SelectedSpiel = Program.ObjectModel.SelectedGame;

                // Statistic reset failures are ignored so the rebuild continues with the remaining
                // steps.
                try
                {
                    m_SelectedSpiel.ActionLogManager.ResetSpielerAndTorStatistik();
                }
                catch
                {
                }

                // Recorded before the rest of the rebuild, so a later call for the same game skips
                // the rebuild even if a following step throws.
                m_LastSelSpielId = m_SelectedSpiel.DORLERIXSpielId;

                setLTButtonState();
                // Default fallback for the team controls, used when an action button is released.
                m_iActionControlsEnabled = (int)TeamControlEnabledOption.RightEnabled;

                ucClock1.InitClockSettings();

                ucActionButtons1.InitButtonList(true, false);

                // The controller is initialized with this clock before the teams are loaded, after
                // the clock settings have been read.
                Program.ObjectModel.LiveTickerController.Init(ucClock1);

                loadTeams();

                setEnabledSections();

                // Starts the background load of the grid; its completion sets
                // m_bSpielVerlaufLoaded and calls setEnabledSections again, which enables the
                // sections that this earlier call may have left disabled.
                loadInitialSpielVerlauf();
                LT.Client.Interface.LivestreamLogger.Log(m_LastSelSpielId, "FLT:ShowFormData", null, "ShowFormData triggerd");
                // Sends the complete livestream state for the game, then sets the livestream icon
                // from whether any livestream interface is online.
                Program.LiveStreamDataServiceController.SendComplete();
                this.DisplayLiveStream(Program.LiveStreamDataServiceController.LivestreamAnyIntOnline);
            }

            this.LoadActionKeyMappings();

            setTWButtonBlinking();
        }

        /// <summary>
        /// Clears both team controls and loads them with the clock's elapsed seconds; ucTeamHome is
        /// the left control and gets whichever team bTeamReverse puts on the left.
        /// </summary>
        private void loadTeams()
        {
            ucTeamHome.ClearAllPlayers();
            ucTeamAway.ClearAllPlayers();

            // A null bTeamReverse counts as false, so the home team is loaded into ucTeamHome;
            // when it is true, the guest team is loaded there and the home team goes to
            // ucTeamAway.
            if (!(m_SelectedSpiel.Spiel.bTeamReverse ?? false))
            {
                ucTeamHome.TeamName = m_SelectedSpiel.TeamHeimName;
                ucTeamAway.TeamName = m_SelectedSpiel.TeamGastName;
                ucTeamHome.LoadTeam(m_SelectedSpiel.TeamHeimId, m_SelectedSpiel.TeamHeimName, ucClock1.TotalElapsedSeconds);
                ucTeamAway.LoadTeam(m_SelectedSpiel.TeamGastId, m_SelectedSpiel.TeamGastName, ucClock1.TotalElapsedSeconds);
            }
            else
            {
                ucTeamHome.TeamName = m_SelectedSpiel.TeamGastName;
                ucTeamAway.TeamName = m_SelectedSpiel.TeamHeimName;
                ucTeamHome.LoadTeam(m_SelectedSpiel.TeamGastId, m_SelectedSpiel.TeamGastName, ucClock1.TotalElapsedSeconds);
                ucTeamAway.LoadTeam(m_SelectedSpiel.TeamHeimId, m_SelectedSpiel.TeamHeimName, ucClock1.TotalElapsedSeconds);
            }
        }

        /// <summary>
        /// Closes the form and removes its name from the program's open forms; FormClosing also
        /// removes it, so the name is removed during Close and again here.
        /// </summary>
        public void CloseForm()
        {
            Close();
            Program.RemoveOpenForm(this.FormName);
        }

        #endregion

        #region "WebService Connection - Events"

        /// <summary>
        /// Updates the online icon and then the live-ticker button; for the button this also
        /// reloads the controller when Connected is true.
        /// </summary>
        protected void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            InvokeIsOnline(this.imgOnlineStatus, Connected);
            InvokeIsOnline(this.btnLiveTicker, Connected);
        }


        /// <summary>
        /// After a control action completes elsewhere, the grid is reloaded from the action log and
        /// the live-ticker button state is refreshed.
        /// </summary>
        protected void Program_OnControlActionCompleted(object sender, EventArgs e)
        {
            loadInitialSpielVerlauf();
            this.setLTButtonState();
        }

        protected void setInitialOnlineOffline(bool Connected)
        {
            InvokeIsOnline(this.imgOnlineStatus, Connected);
            InvokeIsOnline(this.btnLiveTicker, Connected);
        }

        /// <summary>
        /// Marshals to the control's UI thread when needed, then handles a PictureBox as the online
        /// icon and any other control as the live-ticker button.
        /// </summary>
        public void InvokeIsOnline(Control InvokeControl, bool value)
        {
            if (InvokeControl.InvokeRequired)
            {
                InvokeControl.Invoke(new Action<Control, bool>(InvokeIsOnline), InvokeControl, value);
                return;
            }

            // Exact type comparison: only a PictureBox itself takes this branch, while the
            // live-ticker CheckBox falls through to the controller reload.
            if (InvokeControl.GetType() == typeof(PictureBox))
            {
                if (value)
                {
                    ((PictureBox)InvokeControl).Image = LT.Client.Properties.Resources.web_ok;
                    this.imgOnlineStatus.Cursor = Cursors.Hand;
                }
                else
                {
                    ((PictureBox)InvokeControl).Image = LT.Client.Properties.Resources.web_offline;
                    this.imgOnlineStatus.Cursor = Cursors.Default;
                }
                return;
            }

            // Coming online reloads the live-ticker controller; in both cases the button is
            // re-rendered with the current online state.
            if (value == true)
            {
                Program.ObjectModel.LiveTickerController.ReloadLTController(true);
            }

            this.renderLTButton();
        }
        #endregion

        private void LiveStreamDataServiceController_OnLiveStreamServiceConnectionChanged(bool Connected)
        {
            this.DisplayLiveStream(Connected);
        }

        /// <summary>
        /// Shows the livestream panel only when some livestream interface is enabled, and otherwise
        /// collapses it to zero width and shows the offline icon.
        /// </summary>
        internal void DisplayLiveStream(bool Connected)
        {
            if (this.pLiveTickerLiveStream.InvokeRequired)
            {
                this.pLiveTickerLiveStream.Invoke(new Action<bool>(DisplayLiveStream), Connected);
                return;
            }

            if (Program.LiveStreamDataServiceController.LivestreamAnyIntEnabled)
            {
                // Restores the 32-pixel width set in the designer after an earlier call collapsed
                // the panel.
                if (this.pLiveTickerLiveStream.Width == 0)
                    this.pLiveTickerLiveStream.Width = 32;

                this.InvokeLiveStreamIsConnected(Connected);
            }
            else
            {
                // Zero width hides the panel inside pLiveTickerControls, where it is docked to the
                // right; the live-ticker button, docked to fill, takes the space.
                this.pLiveTickerLiveStream.Width = 0;
                this.InvokeLiveStreamIsConnected(false);
            }
        }

        /// <summary>
        /// Marshals to the icon's UI thread when needed, then shows the red or grey camera image
        /// with the matching localized tooltip.
        /// </summary>
        public void InvokeLiveStreamIsConnected(bool value)
        {
            if (this.imgLiveStream.InvokeRequired)
            {
                this.imgLiveStream.Invoke(new Action<bool>(InvokeLiveStreamIsConnected), value);
                return;
            }

            if (value == true)
            {
                imgLiveStream.Image = LT.Client.Properties.Resources.videocam_24_red;
                this.m_ToolTip.SetToolTip(imgLiveStream, ResManager.Instance.GetText("txt0279"));
            }
            else
            {
                imgLiveStream.Image = LT.Client.Properties.Resources.videocam_24_grey;
                this.m_ToolTip.SetToolTip(imgLiveStream, ResManager.Instance.GetText("txt0280"));
            }
        }

        #region "Keys Events"
        /// <summary>
        /// Arrow keys that ProcessCmdKey routes to the keyboard mapping; a new list is built on
        /// each access.
        /// </summary>
        private List<Keys> _CMDKeysToKeyMappingProcess
        {
            get
            {
                var result = new List<Keys>();
                result.Add(Keys.Down);
                result.Add(Keys.Up);
                result.Add(Keys.Left);
                result.Add(Keys.Right);
                return result;
            }
        }

        /// <summary>
        /// Arrow keys are normally used for focus navigation before a KeyDown event is raised, so
        /// they are passed to the key handler here and reported as handled; all other keys take the
        /// normal path.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (_CMDKeysToKeyMappingProcess.Contains(keyData))
            {
                KeyEventArgs e = new KeyEventArgs(keyData);
                this.frmLiveTicker_KeyDown(this, e);
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Every key is marked handled and its key press suppressed, so focused controls do not
        /// also react; KeyPreview lets the form see keys first.
        /// </summary>
        private void frmLiveTicker_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;

            // Keys pressed with Control or Shift are identified by the full KeyData: Ctrl+A gives
            // Keys.A | Keys.Control = 65 + 131072 = 131137. A lone modifier or Windows key, or a
            // key without modifiers, uses KeyValue, so plain A gives 65.
            int KeyDataId = -1;
            if (Control.ModifierKeys.HasFlag(Keys.Control) || Control.ModifierKeys.HasFlag(Keys.Shift))
            {
                if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.LWin && e.KeyCode != Keys.RWin)
                {
                    KeyDataId = (int)e.KeyData;
                }

                else
                {
                    KeyDataId = e.KeyValue;
                }
            }
            else
            {
                KeyDataId = e.KeyValue;
            }

            // The first mapping whose KeyDataId equals the computed id wins; keys without a
            // mapping do nothing.
            ActionKeyMapping actionKeyMapping = this.m_ActionKeyMappings.FirstOrDefault(y => y.KeyDataId != null && y.KeyDataId == KeyDataId);
            if (actionKeyMapping != null)
            {
                // Action ids ClockStart to ClockSecondDown go to the clock and
                // ShowKeyboardMappingWindow opens the keyboard settings; all others go to the
                // action buttons.
                if (actionKeyMapping.ActionId >= (int)ActionButtonTyp.ClockStart && actionKeyMapping.ActionId <= (int)ActionButtonTyp.ClockSecondDown)
                {
                    ucClock1.ProcessActionKey(actionKeyMapping.ActionId);
                }
                else if (actionKeyMapping.ActionId == (int)ActionButtonTyp.ShowKeyboardMappingWindow)
                {
                    btnDefineKeyboardSettings_Click(btnDefineKeyboardSettings, EventArgs.Empty);
                }
                else
                {
                    ucActionButtons1.ProcessActionKey(actionKeyMapping.ActionId);
                }
            }
        }
        #endregion

        /// <summary>
        /// On closing, the clock state is saved to the game, both team controls are disposed,
        /// listeners are told the clock stopped, and the controller's state worker is stopped
        /// before the form unsubscribes.
        /// </summary>
        private void frmLiveTicker_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Errors while saving the clock state are ignored so the rest of the closing steps
                // still run.
                m_SelectedSpiel.OnClockManipulation(ucClock1.ClockStarted, ucClock1.ElapsedTicks);
            }
            catch
            {
            }
            this.ucTeamAway.Dispose();
            this.ucTeamHome.Dispose();

            // Listeners receive false, as if the clock had been stopped.
            if (OnClockStartStop != null)
            {
                OnClockStartStop(false);
            }

            // The state worker stops before this form unsubscribes from the controller's events.
            Program.ObjectModel.LiveTickerController.StopStateWorker();

            // A closed ticker no longer listens to the controller, the livestream and the program.
            Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
            Program.OnControlActionCompleted -= Program_OnControlActionCompleted;
            Program.ObjectModel.LiveTickerController.LiveTickerControllerLoadCompleted -= LiveTickerController_LiveTickerControllerLoadCompleted;
            Program.ObjectModel.LiveTickerController.ActionTickSubmitedToServer -= LiveTickerController_ActionTickSubmitedToServer;
            Program.ObjectModel.LiveTickerController.LiveTickerTicksValidChanged -= LiveTickerController_LiveTickerTicksValidChanged;
            Program.LiveStreamDataServiceController.OnLiveStreamInterfaceConnectionChanged -= LiveStreamDataServiceController_OnLiveStreamServiceConnectionChanged;

            // Removes the form's name from the program's list of open forms.
            Program.RemoveOpenForm(FormName);

            GC.Collect();
        }

        #region "Form UCControl - Events"

        /// <summary>
        /// When the clock's time runs out, the clock state is saved to the game and handled like a
        /// start/stop; the action buttons are reset unless a 7m sequence is in progress, so that
        /// sequence can still be completed.
        /// </summary>
        private void ucClock1_OnTimeFinished(object sender, EventArgs e)
        {
            try
            {
                m_SelectedSpiel.OnClockManipulation(ucClock1.ClockStarted, ucClock1.ElapsedTicks);
            }
            catch (Exception exc)
            {
            }
            ucClock1_OnClockStartStop(sender, e);

            if (!m_in7mEvent)
            {
                ucActionButtons1.ResetCheckStatus();
            }

            setEnabledSections();
        }

        /// <summary>
        /// Saves the clock state to the game after a manual clock change; the buttons are reset and
        /// sections re-evaluated only when no button sequence is in progress.
        /// </summary>
        private void ucClock1_OnClockManipulation(object sender, EventArgs e)
        {
            try
            {
                m_SelectedSpiel.OnClockManipulation(ucClock1.ClockStarted, ucClock1.ElapsedTicks);
            }
            catch (Exception exc)
            {
            }

            if (!m_bInButtonAction)
            {
                ucActionButtons1.ResetCheckStatus();
                setEnabledSections();
            }
        }

        /// <summary>
        /// Records the start/stop time, derives the game status from the clock, sends it in a
        /// background task, passes clock events to the livestream controller, and tells listeners
        /// whether time is running.
        /// </summary>
        private void ucClock1_OnClockStartStop(object sender, EventArgs e)
        {
            this.ucClock1.LastStartStop = DateTime.Now;
            // The status sent to the server follows the clock: running means Läuft, stopped means
            // Pause.
            this.ucClock1.ClockSpielStatus = ucClock1.TimeRunning == true ? SpielStatus.Läuft : SpielStatus.Pause;

            try
            {
                // Sending runs in a background task so a slow server call does not block the UI
                // thread.
                Task.Run(() =>
                {
                    Program.ObjectModel.LiveTickerController.SendSpielStatus(true);
                });
            }
            catch
            {
            }

            // The livestream events are built from the running flag, the game and the total
            // elapsed seconds read at this point.
            Task.Run(() => Program.LiveStreamDataServiceController.AddEvents(LiveStreamDataFactoryClock.GetEvents(this.ucClock1.TimeRunning, this.m_SelectedSpiel, this.ucClock1.TotalElapsedSeconds)));

            // Each start of the clock resets the player statistics from the game's player list and
            // refreshes both team controls' player texts in a background task.
            if (ucClock1.TimeRunning)
            {
                try
                {
                    Task.Run(() =>
                    {
                        m_SelectedSpiel.ActionLogManager.ResetSpielerStatistik(m_SelectedSpiel.Spieler);
                        ucTeamHome.RefreshSpielerText();
                        ucTeamAway.RefreshSpielerText();
                    });
                }
                catch
                {
                }
            }

            if (OnClockStartStop != null)
            {
                OnClockStartStop(ucClock1.TimeRunning);
            }
        }

        /// <summary>
        /// A clock time change passes true to the team controls' OnClockTick, while a regular tick
        /// passes false; both send the elapsed seconds to the livestream controller with true.
        /// </summary>
        private void ucClock1_OnClockTimeChanged(object sender, EventArgs e)
        {
            int SecondsTotal = ucClock1.TotalElapsedSeconds;
            ucTeamAway.OnClockTick(SecondsTotal, true);
            ucTeamHome.OnClockTick(SecondsTotal, true);
            Program.LiveStreamDataServiceController.SendTime(this.m_SelectedSpiel.DORLERIXSpielId, this.m_SelectedSpiel.DatumZeit, SecondsTotal, true);
        }

        /// <summary>
        /// Called on each clock tick; forwards the total elapsed seconds to both team controls and
        /// to the livestream time.
        /// </summary>
        private void ucClock1_OnClockTick(object sender, EventArgs e)
        {
            int SecondsTotal = ucClock1.TotalElapsedSeconds;
            ucTeamAway.OnClockTick(SecondsTotal, false);
            ucTeamHome.OnClockTick(SecondsTotal, false);
            Program.LiveStreamDataServiceController.SendTime(this.m_SelectedSpiel.DORLERIXSpielId, this.m_SelectedSpiel.DatumZeit, SecondsTotal, true);
        }

        /// <summary>
        /// Resetting the clock to zero marks the game as not started and sends the game status in a
        /// background task.
        /// </summary>
        private void ucClock1_OnClockResetToZero(object sender, EventArgs e)
        {
            try
            {
                m_SelectedSpiel.Started = false;
                Task.Run(() =>
                {
                    Program.ObjectModel.LiveTickerController.SendSpielStatus(true);
                });

            }
            catch
            {
            }
        }

        /// <summary>
        /// Decides what the operator may use: everything stays disabled until both teams have a
        /// default goalkeeper and the grid has loaded; otherwise the clock is enabled and the
        /// remaining controls depend on bFixed, Started and whether time is running.
        /// </summary>
        private void setEnabledSections()
        {
            int teamControlEnabledState = (int)TeamControlEnabledOption.None;
            if (this.ucTeamHome.DefaultGoalkeeperSet && this.ucTeamAway.DefaultGoalkeeperSet && m_bSpielVerlaufLoaded == true)
            {
                this.ucClock1.Enabled = true;
                // A game whose bFixed is true keeps the action buttons as they are and leaves the
                // team controls at None; a null value counts as not fixed.
                if (!(this.m_SelectedSpiel.Spiel.bFixed ?? false))
                {
                    this.ucActionButtons1.SetEnabled(true);
                    teamControlEnabledState = (int)TeamControlEnabledOption.BothEnabled;
                }

                // Before the game has started the action buttons stay disabled even when the game
                // is not fixed; the team controls keep the state chosen above.
                if (this.m_SelectedSpiel.Started == false)
                {
                    ucActionButtons1.SetEnabled(false);

                }
                // Swapping teams is only allowed while the clock is stopped.
                ucActionButtons1.ChangeTeamsEnabled = !ucClock1.TimeRunning;

                // While time runs, correction and keyboard configuration are disabled; with the
                // clock stopped, correction needs a started game and keyboard configuration is
                // always allowed.
                if (this.ucClock1.TimeRunning)
                {
                    this.btnCorrection.Enabled = false;
                    btnDefineKeyboardSettings.Enabled = false;
                }
                else
                {
                    if (m_SelectedSpiel.Started)
                    {
                        this.btnCorrection.Enabled = true;
                    }
                    else
                    {
                        this.btnCorrection.Enabled = false;
                    }

                    btnDefineKeyboardSettings.Enabled = true;
                }

                //Event handling bei Timeout
                if (this.ucTeamHome.TimeOutRunning || this.ucTeamAway.TimeOutRunning)
                {
                    this.ucClock1.InTimeout = true;
                }

                // In the Penalty phase the finish button depends only on the score: equal goals
                // keep it disabled, so 3:3 blocks finishing and 4:3 allows it.
                if (m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId == (int)SpielPhase.Penalty)
                {
                    this.btnFinishSegment.Enabled = !(ucClock1.ToreGast == ucClock1.ToreHeim);
                }
                else
                {
                    // Outside the Penalty phase the clock decides whether finishing the segment is
                    // possible.
                    this.btnFinishSegment.Enabled = ucClock1.FinishActionPossible;
                }
            }
            else
            {
                // Without both default goalkeepers or before the grid has loaded, only the
                // keyboard configuration stays usable.
                this.ucActionButtons1.SetEnabled(false);
                this.ucClock1.Enabled = false;
                this.btnCorrection.Enabled = false;
                teamControlEnabledState = (int)TeamControlEnabledOption.None;
                this.btnDefineKeyboardSettings.Enabled = true;
            }

            // Passes a null action sequence, so the team controls are enabled without a pending
            // action.
            this.ucTeamAway.SetActionControlsEnabled(teamControlEnabledState, null, (ucClock1.TotalElapsedSeconds));
            this.ucTeamHome.SetActionControlsEnabled(teamControlEnabledState, null, (ucClock1.TotalElapsedSeconds));
        }

        /// <summary>
        /// Finishes the current segment, moves to a following phase, or finishes the game, each
        /// after a confirmation; a draw after the last segment either moves to the phase the game
        /// defines next or opens the finish wizard.
        /// </summary>
        private void btnFinishSegment_Click(object sender, EventArgs e)
        {
            bool ShowFinishWizard = false;

            // Stops the controller from sending the game status while the segment or game is being
            // finished.
            Program.ObjectModel.LiveTickerController.DoSendSpielStatus = false;

            // Segments remain in the active phase, so the segment is finished after statistics are
            // uploaded or reset; a 2-segment phase finishes segment 1 here and only segment 2
            // reaches the else branch.
            if (m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment < m_SelectedSpiel.LC_ActiveSpielPhase.iAnzSegmente)
            {
                if (MessageBox.Show(this, ResManager.Instance.GetText("txt0140"), ResManager.Instance.GetText("txt0141"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    uploadGameStatistics(false);
                    m_SelectedSpiel.FinishActiveSegment(m_SelectedSpiel.ToreHeim, m_SelectedSpiel.ToreGast);
                    finishSegmentSpiel();
                }
            }
            else //alle Segmente beendet
            {
                // The draw check uses the clock's goal counters, while the finish calls below pass
                // the game's own ToreHeim and ToreGast.
                if (ucClock1.ToreHeim == ucClock1.ToreGast) //bei Unentschieden Wizard anzeigen
                {
                    bool doContinue, needsNextPhase = false;
                    // When the active phase has a successor, the next phase is used;
                    // needsNextPhase false means it must first be created here.
                    if (m_SelectedSpiel.ActivePhaseHasSucceeder(out doContinue, out needsNextPhase))
                    {
                        if (MessageBox.Show(this, ResManager.Instance.GetText("txt0140"), ResManager.Instance.GetText("txt0141"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The created phase is Verlaegerung, or Penalty when the active phase
                            // is already Verlaegerung.
                            if (needsNextPhase == false)
                            {
                                SpielPhase nextPhase = SpielPhase.Verlaegerung;
                                if (m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId == (int)SpielPhase.Verlaegerung)
                                    nextPhase = SpielPhase.Penalty;

                                // Missing game settings default to 2 extra periods, 2 segments
                                // each and 5 minutes per segment.
                                m_SelectedSpiel.CreateNextPhasen(nextPhase, (m_SelectedSpiel.Spiel.iAnzVerlaengerung ?? 2)
                                    , (m_SelectedSpiel.Spiel.iAnzSegmentProVerlaengerung ?? 2), (m_SelectedSpiel.Spiel.iAnzMinProSegmentProVerlaengerung ?? 5));
                            }

                            uploadGameStatistics(false);
                            m_SelectedSpiel.FinishActiveSegment(m_SelectedSpiel.ToreHeim, m_SelectedSpiel.ToreGast);
                            // The next phase is selected by PhaseId + 1, so phases are expected to
                            // be numbered consecutively; elapsed and maximum seconds are then
                            // reloaded for it.
                            m_SelectedSpiel.SetActivePhase(m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId + 1);
                            m_SelectedSpiel.LoadElapsedAndMaxSeconds();
                            finishSegmentSpiel();
                        }
                    }
                    else
                    {
                        ShowFinishWizard = true;
                    }
                }
                else
                {
                    if (MessageBox.Show(this, ResManager.Instance.GetText("txt0140"), ResManager.Instance.GetText("txt0141"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        finishSpiel();
                    }
                }
            }

            // When no successor phase exists, the wizard lets the operator either finish the game
            // or choose the next phase and its extra periods, segments and minutes.
            if (ShowFinishWizard)
            {
                using (frmFinishWizard fWiz = new frmFinishWizard(Program.ObjectModel))
                {
                    fWiz.StartPosition = FormStartPosition.CenterParent;
                    if (fWiz.ShowDialog(this) == DialogResult.OK)
                    {
                        if (fWiz.SpielFinished == false)
                        {
                            uploadGameStatistics(false);
                            m_SelectedSpiel.FinishActiveSegment(m_SelectedSpiel.ToreHeim, m_SelectedSpiel.ToreGast);
                            m_SelectedSpiel.CreateNextPhasen(fWiz.SelectedPhase, fWiz.AnzVerlaengerungen, fWiz.AnzSegmenteProVerlaengerung, fWiz.AnzMinProSegment);
                            m_SelectedSpiel.SetActivePhase(m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId + 1);
                            m_SelectedSpiel.LoadElapsedAndMaxSeconds();
                            finishSegmentSpiel();
                        }
                        else
                        {
                            finishSpiel();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When online, a modal upload dialog handles the statistics with the given finish flag;
        /// offline, the player and goal statistics are only reset locally.
        /// </summary>
        private void uploadGameStatistics(bool Finish)
        {
            if (Program.IsOnline == true)
            {
                using (frmUploadGame fUG = new frmUploadGame(Program.ObjectModel, Finish))
                {
                    fUG.StartPosition = FormStartPosition.CenterScreen;
                    fUG.ShowDialog();
                }
            }
            else
            {
                m_SelectedSpiel.ActionLogManager.ResetSpielerAndTorStatistik();
            }
        }

        /// <summary>
        /// Resets the clock for the next segment, clears m_bSpielVerlaufLoaded so
        /// setEnabledSections disables the screen, refreshes timeouts, MTO lists and empty-goal
        /// status, and reloads the grid, whose completion enables the screen again.
        /// </summary>
        private void finishSegmentSpiel()
        {
            //Finish Controls
            btnFinishSegment.Enabled = false;

            //ClockReset
            ucClock1.SpielPhaseFinished();

            m_bSpielVerlaufLoaded = false;
            setEnabledSections();

            //Refresh Team + Timeout
            ucTeamAway.LoadTimeOut();
            ucTeamHome.LoadTimeOut();

            ucTeamAway.LoadMTOList(true, true);
            ucTeamHome.LoadMTOList(true, true);

            ucTeamAway.loadEmptyGoalStatus(true);
            ucTeamHome.loadEmptyGoalStatus(true);
            ucTeamAway.OnClockTick(ucClock1.TotalElapsedSeconds, true);
            ucTeamHome.OnClockTick(ucClock1.TotalElapsedSeconds, true);

            loadInitialSpielVerlauf();
        }

        /// <summary>
        /// Copies the clock's goals to the game, sends an end-of-game livestream event, finishes
        /// the game, raises OnSpielFinished and closes the form.
        /// </summary>
        private void finishSpiel()
        {
            m_SelectedSpiel.ToreGast = ucClock1.ToreGast;
            m_SelectedSpiel.ToreHeim = ucClock1.ToreHeim;
            Program.LiveStreamDataServiceController.AddEvent(LiveStreamDataFactoryClock.GetEndeSpiel(m_SelectedSpiel, this.ucClock1.TotalElapsedSeconds));
            m_SelectedSpiel.FinishActiveSpiel(ucClock1.ToreHeim, ucClock1.ToreGast);
            if (OnSpielFinished != null)
            {
                this.OnSpielFinished(this, null);
            }

            CloseForm();
        }
        /// <summary>
        /// Handles checking or unchecking an action button: checking stores the sequence,
        /// unchecking ends or rolls back a 7m sequence, and a checked follow-up button during a 7m
        /// sequence with a marked player replays the player click.
        /// </summary>
        private void ucActionButtons1_OnAction(int ActionSequence, bool InEnable)
        {
            m_bInButtonAction = true;

            bool bEnable = InEnable;
            // m_bInButtonAction was set just above, so a clock manipulation during this sequence
            // keeps the buttons checked.
            if (InEnable == true)
            {
                m_iActionButtonSequence = ActionSequence;
            }
            else
            {
                // Unchecking _7mTor cancels the 7m sequence, clears the marked player and resets
                // the sequence to 0.
                if (ActionSequence == (int)ActionButtons._7mTor)
                {
                    m_in7mEvent = false;

                    ucPlayer p7m = GetPlayerByControlId(m_in7mEventPlayerControlId);
                    if (p7m != null)
                    {
                        p7m.Toggle7mSelected(false);
                    }
                    m_in7mEventPlayerControlId = Guid.Empty;

                    m_iActionButtonSequence = 0;
                }
                else if (ActionSequence - ((int)ActionButtons._7mTor) < 8)
                {
                    // Unchecking a button within 8 values of _7mTor returns the sequence to
                    // _7mTor, and during a 7m event the team controls stay enabled.
                    m_iActionButtonSequence = (int)ActionButtons._7mTor;

                    if (m_in7mEvent == true)
                    {
                        bEnable = true;
                    }
                }
            }

            // When a follow-up button is checked after a 7m player was marked, the marked player's
            // click is replayed with the goalkeeper of the opposing team control.
            if (m_in7mEvent == true && m_iActionButtonSequence > (int)ActionButtons._7mTor && m_in7mEventPlayerControlId != Guid.Empty && InEnable == true)
            {
                ucPlayer p7m = GetPlayerByControlId(m_in7mEventPlayerControlId);
                // Chooses the team control opposite to the marked player's team, whose selected
                // goalkeeper is passed as the goalkeeper for the action.
                ucTeam t7m = ucTeamAway.m_iTeamId == p7m.TeamId ? ucTeamHome : ucTeamAway;
                // Clearing the 7m state before the replay makes ucTeam_OnTeamMemberClicked log the
                // action instead of marking a 7m player again.
                m_in7mEvent = false;
                m_in7mEventPlayerControlId = Guid.Empty;
                ucTeam_OnTeamMemberClicked(p7m, p7m.PlayerStaffId, p7m.TeamId, t7m.SelectedGoalkeeperId);
                // The next action-button click sees this flag and resets the buttons' checked
                // state.
                this.IsInInvert7mMode = true;
                p7m.Toggle7mSelected(false);

                return;
            }

            // Enables or disables the team controls from the current sequence.
            setTeamControlsEnabledFromButtons(bEnable);
        }

        /// <summary>
        /// Reacts to an action-button click by its sequence value: btnFeldTor or a pending replay
        /// ends the 7m state, _7mTor starts it, and any other button only disables swapping teams.
        /// </summary>
        private void ucActionButtons1_OnActionButtonClicked(object sender, EventArgs e)
        {
            // The clicked button's sequence value arrives as the sender.
            if ((int)sender == (int)ActionButtons.btnFeldTor
                || this.IsInInvert7mMode == true)
            {
                m_in7mEvent = false;
                // Swapping teams is allowed again only while the clock is stopped, and the handler
                // returns before it is disabled at the end.
                ucActionButtons1.ChangeTeamsEnabled = !ucClock1.TimeRunning;
                if (this.IsInInvert7mMode == true)
                    ucActionButtons1.ResetCheckStatus();
                this.IsInInvert7mMode = false;
                return;
            }
            else if ((int)sender == (int)ActionButtons._7mTor)
            {
                // Starting a 7m event marks a button sequence as in progress and enables the team
                // controls for the 7m option.
                m_bInButtonAction = true;

                m_in7mEvent = true;
                m_iActionButtonSequence = (int)ActionButtons._7mTor;

                setTeamControlsEnabledFromButtons(true);
            }

            // Team swapping stays disabled while a button sequence other than btnFeldTor is in
            // progress.
            ucActionButtons1.ChangeTeamsEnabled = false;
        }

        /// <summary>
        /// Maps the current action sequence to the team-control enable state and applies it to both
        /// team controls together with the sequence and elapsed seconds.
        /// </summary>
        private void setTeamControlsEnabledFromButtons(bool Enabled)
        {
            int teamControlEnabledState = m_iActionControlsEnabled;

            // Releasing a button returns to the fallback state stored in m_iActionControlsEnabled.
            if (Enabled == false)
            {
                teamControlEnabledState = m_iActionControlsEnabled;
            }
            else
            {
                // These four sequences enable the HomeEnabled option.
                if (new List<int> { (int)ActionButtons._7mZeitstrafe, 
                    (int)ActionButtons.btnGelb, 
                    (int)ActionButtons._RTTextm, 
                    (int)ActionButtons.btnAuflauf}.Contains(m_iActionButtonSequence))
                {
                    teamControlEnabledState = (int)TeamControlEnabledOption.HomeEnabled;
                }
                else if (new List<int> { (int)ActionButtons._7mTor }.Contains(m_iActionButtonSequence))
                {
                    // The 7m sequence combines LeftEnabled with BothEnabled.
                    teamControlEnabledState = (int)(TeamControlEnabledOption.LeftEnabled | TeamControlEnabledOption.BothEnabled);
                }
                else
                {
                    // Any other checked sequence enables LeftEnabled.
                    teamControlEnabledState = (int)TeamControlEnabledOption.LeftEnabled;
                }
            }

            this.ucTeamHome.SetActionControlsEnabled(teamControlEnabledState, m_iActionButtonSequence, (ucClock1.TotalElapsedSeconds));
            this.ucTeamAway.SetActionControlsEnabled(teamControlEnabledState, m_iActionButtonSequence, (ucClock1.TotalElapsedSeconds));
        }
        #endregion

        #region "Team Control Events"
        //Home
        private void ucTeamHome_OnTeamMemberClicked(Control sender, int SpielerId, int TeamId)
        {
            // The goalkeeper passed is the one selected in the opposing team control.
            int? SelTWId = this.ucTeamAway.SelectedGoalkeeperId;
            ucTeam_OnTeamMemberClicked(sender, SpielerId, TeamId, SelTWId);
        }

        //Away
        private void ucTeamAway_OnTeamMemberClicked(Control sender, int SpielerId, int TeamId)
        {
            int? SelTWId = this.ucTeamHome.SelectedGoalkeeperId;
            ucTeam_OnTeamMemberClicked(sender, SpielerId, TeamId, SelTWId);
        }

        /// <summary>
        /// Central handler for player or staff clicks: outside a 7m event, or after its follow-up
        /// button with no player marked, the control performs the action and it is logged, shown in
        /// the grid and sent to the livestream controller; otherwise the click marks a 7m player.
        /// </summary>
        private void ucTeam_OnTeamMemberClicked(Control sender, int SpielerId, int TeamId, int? SelTWId)
        {
            IPlayerStaffControl pControl = (IPlayerStaffControl)sender;

            //7m-Event => nur ucPlayer raisen
            if (m_in7mEvent == false ||
                    (m_in7mEvent == true && m_iActionButtonSequence > (int)ActionButtons._7mTor && m_in7mEventPlayerControlId == Guid.Empty))
            {
                // Staff clicks come from ucTeamStaff controls, so the full name and the livestream
                // goalkeeper depend on this check.
                bool PlayerIsClicked = pControl is ucPlayer;
                
                // Seconds and ticks are read once so the log entry, grid row and livestream event
                // share the same time.
                int SecondsTotal = ucClock1.TotalElapsedSeconds;
                long ElapsedTicks = ucClock1.ElapsedTicks;

                // The control's DoAction returns the sequence that is actually logged, which may
                // differ from the pending one.
                m_iActionButtonSequence = pControl.DoAction(m_iActionButtonSequence, SecondsTotal);

                // btnTWein and btnAuflaufEndet are not written to the action log, the grid or the
                // livestream.
                if (!new List<int> { (int)ActionButtons.btnTWein, (int)ActionButtons.btnAuflaufEndet }.Contains(m_iActionButtonSequence))
                {
                    //Write Action to Log
                    long EntryId = m_SelectedSpiel.ActionLogManager.DoAction(m_iActionButtonSequence, SpielerId, TeamId,
                        SelTWId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId, m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment, ElapsedTicks);

                    string ActionLCID = LT.Library.Helper.GetActionLCIDFromActionButtonSequence(m_iActionButtonSequence);

                    // Grid row built for the new log entry; Resultat is the game's home and guest
                    // goals joined by a colon, for example 3:2.
                    vSpielverlaufEntry vsEntry = new vSpielverlaufEntry()
                    {
                        EntryId = EntryId,
                        EntryDateTime = DateTime.Now,
                        SortId = EntryId,
                        DORLERIXSpielerId = SpielerId,
                        DORLERIXTeamId = TeamId,
                        Fullname = PlayerIsClicked ? (((ucPlayer)pControl).SpielerFullName) : (((ucTeamStaff)pControl).FullName),
                        DressNrOrDescriptor = pControl.PlayerStaffDressNrOrDescriptor,
                        ActionLCID = ActionLCID,
                        ActionKurzText = Program.ObjectModel.GetActionKurzText(ActionLCID),
                        Resultat = m_SelectedSpiel.ToreHeim.ToString() + ":" + m_SelectedSpiel.ToreGast.ToString(),
                        SecondsTotal = SecondsTotal,
                        SecondsAsTimeString = LT.Library.Helper.GetTimeStringFromSeconds(SecondsTotal),
                        IsHome = TeamId == m_SelectedSpiel.TeamHeimId,
                        Show = true
                    };

                    // The row is added right away, without waiting for a grid reload.
                    addSpielVerlaufRow(vsEntry);

                    // The control remembers the id of its last log entry.
                    pControl.LastActionEntryId = EntryId;

                    try
                    {
                        if (m_iActionButtonSequence == (int)ActionButtons.btnGelb)
                        {
                            //nix
                        }

                        // The goalkeeper for the event comes from the team control opposite to the
                        // acting team.
                        int? EventGoalKeeperId = this.ucTeamAway.m_iTeamId == TeamId ? this.ucTeamHome.SelectedGoalkeeperId : this.ucTeamAway.SelectedGoalkeeperId;

                        // Staff actions carry no goalkeeper, and GoalKeeperTeamId is the other
                        // team of the game; failures here are ignored so the click handling
                        // continues.
                        Program.LiveStreamDataServiceController.AddEvent(new LT.Interface.LiveStream.Model.LiveTickerEventAction()
                        {
                            ActionCode = LiveStreamDataFactoryAction.ActionCodeMapping[m_iActionButtonSequence].Code,
                            EntryId = EntryId,
                            EntryDateTime = DateTime.Now,
                            EventTimeUTC = DateTime.UtcNow,
                            GoalKeeperId = PlayerIsClicked == false ? (int?)null : EventGoalKeeperId,
                            PlayerOrStaffId = pControl.PlayerStaffId,
                            ScoreAway = m_SelectedSpiel.ToreGast,
                            ScoreHome = m_SelectedSpiel.ToreHeim,
                            Seconds = SecondsTotal,
                            TeamId = TeamId,
                            GoalKeeperTeamId = TeamId == this.m_SelectedSpiel.TeamHeimId ? this.m_SelectedSpiel.TeamGastId : this.m_SelectedSpiel.TeamHeimId,
                            InternalSortId = SecondsTotal
                        });
                    }
                    catch
                    {
                    }
                }

                // After a field goal or a 7m goal the clock's goal display is refreshed.
                if (m_iActionButtonSequence == (int)ActionButtons.FeldTorDone || m_iActionButtonSequence == (int)ActionButtons._7mTorDone)
                {
                    ucClock1.RefreshTore();
                }

                // The clock state saved to the game uses the ticks read at the start of the click.
                m_SelectedSpiel.OnClockManipulation(ucClock1.ClockStarted, ElapsedTicks);

                // Every handled click resets the action buttons and re-evaluates enabled sections,
                // ending the sequence.
                ucActionButtons1.ResetCheckStatus();
                setEnabledSections();

                // A goalkeeper change is processed by the team control on the acting team's side
                // before the blinking is updated.
                if (m_iActionButtonSequence == (int)ActionButtons.btnTWein)
                {
                    this.GetTeamControl(TeamId).ProcessTWChanged(sender as ucPlayer);
                    setTWButtonBlinking();
                }

                // Ends the button sequence that began with the action button, and makes the
                // goalkeeper button blink while either team lacks a selected goalkeeper.
                this.m_bInButtonAction = false;
                this.CheckTWIsSetAndBlink();
            }
            else
            {
                // During a 7m event the click only marks or unmarks the 7m player.
                set7mPlayerState(sender as ucPlayer);
            }
        }

        /// <summary>
        /// Blinks the goalkeeper button when either team control has no selected goalkeeper id
        /// above zero.
        /// </summary>
        internal void CheckTWIsSetAndBlink()
        {
            if (this.ucTeamHome.SelectedGoalkeeperId <= 0 || this.ucTeamAway.SelectedGoalkeeperId <= 0)
            {
                ucActionButtons1.SetTWButtonBlinking(true);
            }
            else
            {
                ucActionButtons1.SetTWButtonBlinking(false);
            }
        }
        #region "Helper - Functions"
        /// <summary>
        /// The home team is on the left unless bTeamReverse is true, in which case the guest team
        /// is; a null bTeamReverse counts as false.
        /// </summary>
        internal bool TeamIsOnLeft(int TeamId)
        {
            if ((m_SelectedSpiel.Spiel.bTeamReverse ?? false) == false && TeamId == m_SelectedSpiel.TeamHeimId
                || (m_SelectedSpiel.Spiel.bTeamReverse ?? false) == true && TeamId == m_SelectedSpiel.TeamGastId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps a team id to the control that displays it: the left control ucTeamHome for the left
        /// team, and ucTeamAway for any other id.
        /// </summary>
        internal ucTeam GetTeamControl(int TeamId)
        {
            if (TeamIsOnLeft(TeamId) == true)
            {
                return ucTeamHome;
            }
            else
            {
                return ucTeamAway;
            }
        }

        /// <summary>
        /// Unlike CheckTWIsSetAndBlink, this checks whether both team controls have their default
        /// goalkeeper set.
        /// </summary>
        private void setTWButtonBlinking()
        {

            if (this.ucTeamAway.DefaultGoalkeeperSet && this.ucTeamHome.DefaultGoalkeeperSet)
            {
                this.ucActionButtons1.SetTWButtonBlinking(false);
            }
            else
            {
                this.ucActionButtons1.SetTWButtonBlinking(true);
            }
        }
        #endregion

        /// <summary>
        /// Marks a player for the 7m event, unmarks the previous one, or clears the marking when
        /// the marked player is clicked again.
        /// </summary>
        private void set7mPlayerState(ucPlayer playerControl)
        {
            Guid PlayerGuid = playerControl.ControlId;

            if (m_in7mEventPlayerControlId != Guid.Empty)
            {
                //alter 7m-Player gedrückt => alle deaktiv
                if (PlayerGuid == m_in7mEventPlayerControlId)
                {
                    // Clicking the marked player again clears the marking, so no player is marked.
                    playerControl.Toggle7mSelected(false);
                    playerControl.Invalidate();
                    m_in7mEventPlayerControlId = Guid.Empty;
                    return;
                }
                //anderer Spieler gedrückt
                else
                {
                    // A different player was clicked, so the previously marked one is unmarked
                    // before the new one is marked below.
                    ucPlayer p7m = GetPlayerByControlId(m_in7mEventPlayerControlId);
                    p7m.Toggle7mSelected(false);

                }
            }

            m_in7mEventPlayerControlId = PlayerGuid;
            playerControl.Toggle7mSelected(true);
            playerControl.Invalidate();
        }




        //Home
        private void ucTeamHome_OnTimeoutClicked(Control sender, int SpielerId, int TeamId)
        {
            ucTeam_OnTimeoutClicked(ucTeamHome, ucTeamAway);
        }

        //Away
        private void ucTeamAway_OnTimeoutClicked(Control sender, int SpielerId, int TeamId)
        {
            ucTeam_OnTimeoutClicked(ucTeamAway, ucTeamHome);
        }

        /// <summary>
        /// Called after the timeout button of one team control; if that team's timeout now runs, it
        /// is logged, the clock stops and the other team cannot take a timeout, otherwise the other
        /// team's timeout state is reloaded.
        /// </summary>
        private void ucTeam_OnTimeoutClicked(ucTeam cThisTeam, ucTeam cOtherTeam)
        {
            if (cThisTeam.TimeOutRunning == true)
            {
                //Write Action to Log
                long ElapsedTicks = ucClock1.ElapsedTicks;
                int SecondsTotal = ucClock1.TotalElapsedSeconds;

                long EntryId = m_SelectedSpiel.ActionLogManager.DoTimeOut(cThisTeam.m_iTeamId,
                    m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId, m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment, ElapsedTicks);
                // The clock is stopped after the log entry is written with the ticks read above.
                ucClock1.Stop();
                ucClock1.InTimeout = true;
                cOtherTeam.TimeOutPossible = false;

                vSpielverlaufEntry vsEntry = new vSpielverlaufEntry()
                {
                    EntryId = EntryId,
                    EntryDateTime = DateTime.Now,
                    SortId = EntryId,
                    DORLERIXTeamId = cThisTeam.m_iTeamId,
                    Fullname = cThisTeam.TeamName,
                    ActionLCID = "bTO",
                    ActionKurzText = Program.ObjectModel.GetActionKurzText("bTO"),
                    Resultat = m_SelectedSpiel.ToreHeim.ToString() + ":" + m_SelectedSpiel.ToreGast.ToString(),
                    SecondsTotal = SecondsTotal,
                    SecondsAsTimeString = LT.Library.Helper.GetTimeStringFromSeconds(SecondsTotal),
                    IsHome = cThisTeam.m_iTeamId == m_SelectedSpiel.TeamHeimId,
                    Show = true
                };

                addSpielVerlaufRow(vsEntry);

                // Updates the timeout label of the team that took the timeout.
                cThisTeam.LoadTimeOutLabel();

                //Live-Ticker / Livestream
                try
                {
                    // The livestream event uses the timeout action code and the team id as the
                    // player or staff id; failures are ignored.
                    Program.LiveStreamDataServiceController.AddEvent(new LT.Interface.LiveStream.Model.LiveTickerEventAction()
                    {
                        ActionCode = LiveStreamDataFactoryAction.ActionCodeMapping[(int)ActionButtons.btnTimeout].Code,
                        EntryId = EntryId,
                        EntryDateTime = DateTime.Now,
                        EventTimeUTC = DateTime.UtcNow,
                        ScoreAway = m_SelectedSpiel.ToreGast,
                        ScoreHome = m_SelectedSpiel.ToreHeim,
                        Seconds = ucClock1.TotalElapsedSeconds,
                        TeamId = cThisTeam.m_iTeamId,
                        PlayerOrStaffId = cThisTeam.m_iTeamId
                    });
                }
                catch
                {
                }
            }
            else
            {
                //Time is running => reenable other Team
                ucClock1.InTimeout = false;
                // The timeout flag on the clock is cleared and the other team's timeout state is
                // reloaded.
                cOtherTeam.LoadTimeOut();
            }
        }



        //Home + Away
        private void ucTeam_OnAngriffClicked(Control sender, int SpielerId, int TeamId)
        {
            // Logs an attack of the clicked team when the smallest LastMTOTime among its MTO
            // players is not later than the current second, then tells each MTO control the attack
            // finished and sends the remaining attacks to the livestream controller.
            ucTeam ucTouched = sender as ucTeam;
            long ElapsedTicks = ucClock1.ElapsedTicks;
            int SecondsTotal = ucClock1.TotalElapsedSeconds;

            // For example, MTO times of 120 and 300 with the clock at 150 give a minimum of 120,
            // so the attack is logged.
            if (ucTouched.m_SpecailControls.GetByType(SpecialCollectionType.cMTO).Select(x => ((ucPlayer)x.Control).LastMTOTime).Min() <= SecondsTotal)
            {
                long EntryId = m_SelectedSpiel.ActionLogManager.DoTeamAngriff(ucTouched.m_iTeamId,
                    m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId, m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment, ElapsedTicks);
                DateTime dtNow = DateTime.Now;

                vSpielverlaufEntry vsEntry = new vSpielverlaufEntry()
                {
                    EntryId = EntryId,
                    EntryDateTime = dtNow,
                    SortId = EntryId,
                    DORLERIXTeamId = ucTouched.m_iTeamId,
                    Fullname = ucTouched.TeamName,
                    ActionLCID = "bAngriff",
                    ActionKurzText = Program.ObjectModel.GetActionKurzText("bAngriff"),
                    Resultat = m_SelectedSpiel.ToreHeim.ToString() + ":" + m_SelectedSpiel.ToreGast.ToString(),
                    SecondsTotal = SecondsTotal,
                    SecondsAsTimeString = LT.Library.Helper.GetTimeStringFromSeconds(SecondsTotal),
                    IsHome = ucTouched.m_iTeamId == m_SelectedSpiel.TeamHeimId,
                    Show = true
                };

                addSpielVerlaufRow(vsEntry);

                // The MTO control ids are read before the special action runs, so the ids are
                // known even if the controls leave the collection during it.
                List<Guid> controls = ucTouched.m_SpecailControls.GetByType(SpecialCollectionType.cMTO).Select(x => x.ControlId).ToList();
                ucTouched.m_SpecailControls.GetByType(SpecialCollectionType.cMTO).ToList().ForEach(x => x.Control.DoSpecialAction((int)SpecialActions.MTOAttackFinished, ucClock1.TotalElapsedSeconds));

                // Remaining-attack events are sent only for players whose control ids were
                // collected; errors are ignored.
                if (controls.Count() > 0)
                {
                    try
                    {
                        List<ILiveTickerEvent> events = new List<ILiveTickerEvent>();
                        events.AddRange(ucTouched.m_PlayerCollection.Where(x => controls.Contains(x.ControlId)).Select(x => new LiveTickerEventMTORemainingAttacks()
                        {
                            ActionCode = "MTOAttack",
                            EntryId = EntryId,
                            InternalSortId = SecondsTotal,
                            PlayerOrStaffId = x.PlayerStaffId,
                            RemainingAttacks = x.RemainingMTOAttacks,
                            ScoreAway = m_SelectedSpiel.ToreGast,
                            ScoreHome = m_SelectedSpiel.ToreHeim,
                            Seconds = SecondsTotal,
                            TeamId = TeamId,
                            EventTimeUTC = dtNow.ToUniversalTime()
                        }));

                        Program.LiveStreamDataServiceController.AddEvents(events);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// When a player in a team with empty goal on is clicked, an empty-goal-off entry is logged
        /// with that player as goalkeeper and the team's empty goal is removed before sections and
        /// blinking are updated.
        /// </summary>
        private void ucTeam_OnPlayerInsideControlClicked(IPlayerStaffControl sender)
        {
            if (((ucPlayer)sender).m_ParentTeam.IsEGOn)
            {
                this.ucTeam_OnEmptyGoalClicked(((ucPlayer)sender).TeamId, false, ((ucPlayer)sender).PlayerStaffId);
                ((ucPlayer)sender).m_ParentTeam.RemoveEG();
            }

            setEnabledSections();
            setTWButtonBlinking();
        }

        /// <summary>
        /// Logs an empty-goal change for the team, adds the grid row and sends the matching
        /// livestream event, using the given goalkeeper as player, goalkeeper and with the team as
        /// goalkeeper team.
        /// </summary>
        private void ucTeam_OnEmptyGoalClicked(int TeamId, bool IsOn, int GoalKeeperId)
        {
            long ElapsedTicks = ucClock1.ElapsedTicks;
            int SecondsTotal = ucClock1.TotalElapsedSeconds;

            long EntryId = m_SelectedSpiel.ActionLogManager.DoEmptyGoal(TeamId,
                m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId, m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment, ElapsedTicks, IsOn, GoalKeeperId);

            // Builds the action key bEGOn or bEGOff for the log text lookup.
            string action = string.Format("bEG{0}", IsOn ? "On" : "Off");

            vSpielverlaufEntry vsEntry = new vSpielverlaufEntry()
            {
                EntryId = EntryId,
                EntryDateTime = DateTime.Now,
                SortId = EntryId,
                DORLERIXTeamId = TeamId,
                Fullname = TeamId == m_SelectedSpiel.TeamHeimId ? m_SelectedSpiel.TeamHeimName : m_SelectedSpiel.TeamGastName,
                ActionLCID = action,
                ActionKurzText = Program.ObjectModel.GetActionKurzText(action),
                Resultat = m_SelectedSpiel.ToreHeim.ToString() + ":" + m_SelectedSpiel.ToreGast.ToString(),
                SecondsTotal = SecondsTotal,
                SecondsAsTimeString = LT.Library.Helper.GetTimeStringFromSeconds(SecondsTotal),
                IsHome = TeamId == m_SelectedSpiel.TeamHeimId,
                Show = true
            };

            addSpielVerlaufRow(vsEntry);

            try
            {
                Program.LiveStreamDataServiceController.AddEvent(new LT.Interface.LiveStream.Model.LiveTickerEventAction()
                {
                    ActionCode = LiveStreamDataFactoryAction.ActionCodeMapping[(IsOn ? (int)ActionButtons.btnEGOn : (int)ActionButtons.btnEGOff)].Code,
                    EntryId = EntryId,
                    EntryDateTime = DateTime.Now,
                    EventTimeUTC = DateTime.UtcNow,
                    ScoreAway = m_SelectedSpiel.ToreGast,
                    ScoreHome = m_SelectedSpiel.ToreHeim,
                    Seconds = ucClock1.TotalElapsedSeconds,
                    TeamId = TeamId,
                    GoalKeeperId = GoalKeeperId,
                    GoalKeeperTeamId = TeamId,
                    PlayerOrStaffId = GoalKeeperId
                });
            }
            catch
            {
            }
        }

        #region "Form DataGridView  - Events"

        /// <summary>
        /// Opens the correction dialog; after OK the grid is reloaded, both team controls
        /// resynchronized, goals refreshed and the header, summary tables, tick results and full
        /// livestream state sent again.
        /// </summary>
        private void btnCorrection_Click(object sender, EventArgs e)
        {
            using (frmKorrektur fkor = new frmKorrektur())
            {
                // The dialog can ask for the clock's goals to be refreshed while it is still open.
                fkor.OnResetToreNeeded += new System.EventHandler(fkor_OnResetToreNeeded);

                if (fkor.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        loadInitialSpielVerlauf();
                    }
                    catch { };
                    try
                    {
                        this.ucTeamHome.SyncSpielerFromManualCorrection(fkor.ReloadActionList, fkor.ReloadSpielerList, this.ucClock1.TotalElapsedSeconds);
                        this.ucTeamAway.SyncSpielerFromManualCorrection(fkor.ReloadActionList, fkor.ReloadSpielerList, this.ucClock1.TotalElapsedSeconds);
                    }
                    catch { };

                    // These run after the two guarded blocks, so a failed reload or sync does not
                    // stop the uploads.
                    ucClock1.RefreshTore();
                    Program.ObjectModel.SendSpielHeaderInfo(m_SelectedSpiel, Program.ObjectModel.LiveTickerController.LTSessionKey);
                    Program.ObjectModel.UploadSummaryTables();
                    Program.ObjectModel.UpdateActionTickResult(true);

                    Program.LiveStreamDataServiceController.SendComplete();
                }
            }
        }

        /// <summary>
        /// Refresh failures are ignored so the correction dialog stays usable.
        /// </summary>
        private void fkor_OnResetToreNeeded(object sender, EventArgs e)
        {
            try
            {
                ucClock1.RefreshTore();
            }
            catch { }
        }

        #region " DataGrid"

        /// <summary>
        /// Flips bTeamReverse, saves the game, reloads both team controls with the swapped sides
        /// and re-evaluates enabled sections.
        /// </summary>
        private void btnChangeTeams_Click(object sender, EventArgs e)
        {
            m_SelectedSpiel.Spiel.bTeamReverse = !(m_SelectedSpiel.Spiel.bTeamReverse ?? false);
            m_SelectedSpiel.SaveLC(m_SelectedSpiel.Spiel);

            loadTeams();

            setEnabledSections();
        }

        /// <summary>
        /// Opens the keyboard configuration and reloads the mappings only when it closes with OK.
        /// </summary>
        private void btnDefineKeyboardSettings_Click(object sender, EventArgs e)
        {
            using (frmConfigureKeyboardKeys frmkbk = new frmConfigureKeyboardKeys())
            {
                frmkbk.StartPosition = FormStartPosition.CenterParent;
                if (frmkbk.ShowDialog() == DialogResult.OK)
                {
                    this.LoadActionKeyMappings();
                }
            }
        }

        /// <summary>
        /// Starts a background worker that rebuilds the grid data from the action log; binding and
        /// enabling happen later in setData on the UI thread.
        /// </summary>
        private void loadInitialSpielVerlauf()
        {
            // Columns come from the designer, where each column's DataPropertyName selects its
            // field.
            dgSpielverlauf.AutoGenerateColumns = false;

            BackgroundWorker bw = new BackgroundWorker();
            {
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Converts the entry to a one-row DataTable and copies its values into a new row of the
        /// grid table, so the column order of both tables must match.
        /// </summary>
        private void addSpielVerlaufRow(vSpielverlaufEntry sEntry)
        {
            DataTable dtEntry = new List<vSpielverlaufEntry> { sEntry }.ToDataTable();

            // The same lock is taken when the tick-submitted handler marks a row as done.
            lock (m_dtSpielVerlauf)
            {
                DataRow dr = m_dtSpielVerlauf.NewRow();
                dr.ItemArray = dtEntry.Rows[0].ItemArray;
                m_dtSpielVerlauf.Rows.Add(dr);

                // The view sorts by SortId descending, so a new entry is expected at the top and
                // the grid scrolls there.
                dgSpielverlauf.FirstDisplayedScrollingRowIndex = 0;
            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            loadSpielVerlaufBackground();
            e.Result = 0;
        }

        /// <summary>
        /// Runs on the worker thread: reads the action log, syncs it to the action log results,
        /// replaces the grid table, then binds it through setData.
        /// </summary>
        private void loadSpielVerlaufBackground()
        {
            List<vSpielverlaufEntry> verlauf = m_SelectedSpiel.ActionLogManager.GetSpielverlauf(false, null).ToList();

            // Sync failures are ignored so the grid still loads.
            syncSpielVerlaufToActionLog(verlauf);

            m_dtSpielVerlauf = verlauf.ToDataTable();

            setData();
        }

        private void syncSpielVerlaufToActionLog(List<vSpielverlaufEntry> verlauf)
        {
            try
            {
                verlauf.SyncToActionLogResult(m_SelectedSpiel.DORLERIXSpielId);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marshals to the grid's UI thread, hides the loading label, binds the filtered and sorted
        /// view, sets the loaded flag and re-evaluates enabled sections.
        /// </summary>
        private void setData()
        {
            if (dgSpielverlauf.InvokeRequired)
            {
                dgSpielverlauf.Invoke(new Action(setData));
                return;
            }

            lblSpielverlaufLoading.Visible = false;

            // Only rows whose Show flag passes the filter are displayed, highest SortId first; for
            // rows added by this form SortId equals the log entry id.
            m_dtSpielVerlauf.DefaultView.RowFilter = "Show = 1";
            m_dtSpielVerlauf.DefaultView.Sort = "SortId desc";
            dgSpielverlauf.DataSource = m_dtSpielVerlauf.DefaultView;

            // Setting the flag before setEnabledSections allows the sections to be enabled by this
            // call.
            m_bSpielVerlaufLoaded = true;
            setEnabledSections();
        }

        /// <summary>
        /// Same background reload as loadInitialSpielVerlauf, but the binding step does not
        /// re-evaluate the enabled sections.
        /// </summary>
        private void loadSpielVerlaufAfterManipulation()
        {
            dgSpielverlauf.AutoGenerateColumns = false;

            BackgroundWorker bw = new BackgroundWorker();
            {
                bw.DoWork += new DoWorkEventHandler(loadSpielVerlaufAfterManipulation_DoWork);
                bw.RunWorkerAsync();
            }
        }

        private void loadSpielVerlaufAfterManipulation_DoWork(object sender, DoWorkEventArgs e)
        {
            List<vSpielverlaufEntry> verlauf = m_SelectedSpiel.ActionLogManager.GetSpielverlauf(false, null).ToList();

            syncSpielVerlaufToActionLog(verlauf);

            m_dtSpielVerlauf = verlauf.ToDataTable();

            setDataAfterManipulation();
            e.Result = 0;
        }

        private void setDataAfterManipulation()
        {
            if (dgSpielverlauf.InvokeRequired)
            {
                dgSpielverlauf.Invoke(new Action(setDataAfterManipulation));
                return;
            }

            lblSpielverlaufLoading.Visible = false;

            m_dtSpielVerlauf.DefaultView.RowFilter = "Show = 1";
            m_dtSpielVerlauf.DefaultView.Sort = "SortId desc";
            dgSpielverlauf.DataSource = m_dtSpielVerlauf.DefaultView;
            // Unlike setData, no setEnabledSections call follows, so the enabled state set before
            // the delete is kept.
            m_bSpielVerlaufLoaded = true;
        }

        /// <summary>
        /// After each binding, rows are colored with their team's ARGB color and white text when
        /// the team's FCW flag is set, and rows already submitted show the LTDone image in the LT
        /// column.
        /// </summary>
        private void dgSpielverlauf_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in this.dgSpielverlauf.Rows)
            {
                DataRowView row = (DataRowView)r.DataBoundItem;

                if ((bool)row["IsHome"])
                {
                    if (m_SelectedSpiel.Spiel.TeamHeimARGB != null)
                    {
                        r.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb((int)m_SelectedSpiel.Spiel.TeamHeimARGB);
                    }

                    if ((bool)(m_SelectedSpiel.Spiel.bTeamHeimFCW ?? false))
                    {
                        r.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                    }
                }
                else
                {
                    if (m_SelectedSpiel.Spiel.TeamGastARGB != null)
                    {
                        r.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb((int)m_SelectedSpiel.Spiel.TeamGastARGB);
                    }

                    if ((bool)(m_SelectedSpiel.Spiel.bTeamGastFCW ?? false))
                    {
                        r.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                    }
                }

                // Cell 5 is the colLT column, the sixth column in the designer's order.
                if ((bool)row["LTDone"] == true)
                {
                    r.Cells[5].Value = LT.Client.Properties.Resources.LTDone;
                }
            }
        }

        /// <summary>
        /// A click on the delete column removes the entry from the action log; on success goals,
        /// the team control, the grid, the uploads and the livestream are updated, and MTO counters
        /// are sent again for attack and MTO entries.
        /// </summary>
        private void dgSpielverlauf_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == (int)VerlaufColumns.Delete)
            {
                DataRowView rView = (DataRowView)dgSpielverlauf.Rows[e.RowIndex].DataBoundItem;

                IEnumerable<Guid> spMTOControls = null;
                // The team control is chosen by the team's side, so it is found also after teams
                // were swapped.
                ucTeam uTeam = GetTeamControl((int)rView["DORLERIXTeamId"]);

                bool MTOWasSet = false;
                // For an attack entry the team's MTO control ids are taken before removal, so the
                // remaining attacks can be sent afterwards.
                if (rView["ActionLCID"].ToString() == "bAngriff")
                {
                    MTOWasSet = true;
                    spMTOControls = uTeam.m_SpecailControls.GetByType(SpecialCollectionType.cMTO).Select(x => x.ControlId).ToList();
                }

                // Nothing else changes when the action log does not confirm the removal.
                if (m_SelectedSpiel.ActionLogManager.RemoveActionLog((long)rView["EntryId"]))
                {
                    if (rView["ActionLCID"].ToString() == "b7mTor" || rView["ActionLCID"].ToString() == "bFeldTor")
                    {
                        ucClock1.RefreshTore();
                    }

                    // Syncs the player with the removed entry, its action key and the current
                    // seconds.
                    uTeam.SyncSpieler((int)rView["DORLERIXSpielerId"], ucClock1.TotalElapsedSeconds, rView["ActionLCID"].ToString(), (long)rView["EntryId"]);

                    // Reloads the grid in the background without re-evaluating enabled sections.
                    loadSpielVerlaufAfterManipulation();
                    Program.ObjectModel.UploadSummaryTables();
                    Program.ObjectModel.UpdateActionTickResult(true);

                    // The livestream event is deleted by the same entry id the action log used.
                    Program.LiveStreamDataServiceController.DeleteEvent((long)rView["EntryId"]);

                    #region "Programmatically aufgelaufende MTOs disablen und Anzahl Abschlaege melden"

                    // Uses the ids collected before removal, or the team's current MTO controls
                    // when none were collected, and sends their remaining attacks with the removed
                    // entry's seconds.
                    if (MTOWasSet == true)
                    {
                        if (spMTOControls.Count() > 0 || uTeam.m_SpecailControls.Count(x => x.Type == SpecialCollectionType.cMTO) > 0)
                        {
                            IEnumerable<Guid> col = spMTOControls.Count() > 0 ? spMTOControls :
                                uTeam.m_SpecailControls.Where(x => x.Type == SpecialCollectionType.cMTO).Select(x => x.ControlId);

                            Program.LiveStreamDataServiceController.AddEvents(uTeam.m_PlayerCollection.Where(x => col.Contains(x.ControlId)).Select(x => new LiveTickerEventMTORemainingAttacks()
                            {
                                ActionCode = "MTOAttack",
                                InternalSortId = (int)rView["SecondsTotal"],
                                PlayerOrStaffId = x.PlayerStaffId,
                                RemainingAttacks = x.RemainingMTOAttacks,
                                Seconds = (int)rView["SecondsTotal"],
                                TeamId = uTeam.m_iTeamId,
                                EventTimeUTC = DateTime.UtcNow
                            }));
                        }
                    }

                    // Deleting an MTO entry sends the remaining attacks of the player it belonged
                    // to, if that player is in the team control.
                    if (rView["ActionLCID"].ToString() == "bMTO")
                    {
                        ucPlayer mtoplayer = uTeam.m_PlayerCollection.Where(x => x.PlayerStaffId == (int)rView["DORLERIXSpielerId"]).FirstOrDefault();

                        if (mtoplayer != null)
                        {
                            Program.LiveStreamDataServiceController.AddEvent(new LiveTickerEventMTORemainingAttacks()
                            {
                                ActionCode = "MTOAttack",
                                InternalSortId = (int)rView["SecondsTotal"],
                                PlayerOrStaffId = mtoplayer.PlayerStaffId,
                                RemainingAttacks = mtoplayer.RemainingMTOAttacks,
                                Seconds = (int)rView["SecondsTotal"],
                                TeamId = uTeam.m_iTeamId
                            });
                        }
                    }

                    #endregion "Programmatically aufgelaufende MTOs disablen und Anzahl Abschlaege melden"

                    this.CheckTWIsSetAndBlink();
                }
            }
        }


        /// <summary>
        /// Cancelling lets the grid continue without raising an exception for the failed cell
        /// value.
        /// </summary>
        private void dgSpielverlauf_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Shows a hand cursor over the delete column, and the default cursor again when leaving
        /// it.
        /// </summary>
        private void dgSpielverlauf_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)VerlaufColumns.Delete)
            {
                dgSpielverlauf.Cursor = Cursors.Hand;
            }
        }
        private void dgSpielverlauf_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)VerlaufColumns.Delete)
            {
                dgSpielverlauf.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A double click on any data row outside the delete column opens the single-entry
        /// correction; after OK with changed data, the same reload and upload steps as the general
        /// correction follow, limited to the entry's team control.
        /// </summary>
        private void dgSpielverlauf_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex != (int)VerlaufColumns.Delete)
            {
                DataRowView rView = (DataRowView)dgSpielverlauf.Rows[e.RowIndex].DataBoundItem;

                long EntryId = (long)rView["EntryId"];
                int TeamId = (int)rView["DORLERIXTeamId"];
                // An empty name is used when no team control or name is found.
                string TeamName = GetTeamControl(TeamId)?.TeamName ?? "";

                using (frmKorrekturAction frmAction = new frmKorrekturAction(EntryId, TeamId, TeamName))
                {
                    if (frmAction.ShowDialog() == DialogResult.OK)
                    {
                        if (frmAction.DataHasChanged)
                        {
                            try
                            {
                                loadInitialSpielVerlauf();
                            }
                            catch { };
                            try
                            {
                                GetTeamControl(TeamId).SyncSpielerFromManualCorrection(frmAction.ReloadActionList, frmAction.ReloadSpielerList, this.ucClock1.TotalElapsedSeconds);
                            }
                            catch { };

                            ucClock1.RefreshTore();
                            Program.ObjectModel.SendSpielHeaderInfo(m_SelectedSpiel, Program.ObjectModel.LiveTickerController.LTSessionKey);
                            Program.ObjectModel.UploadSummaryTables();
                            Program.ObjectModel.UpdateActionTickResult(true);

                            Program.LiveStreamDataServiceController.SendComplete();

                            this.CheckTWIsSetAndBlink();
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region "LiveTicker Events"

        /// <summary>
        /// Once the controller has loaded, the button state is updated and the game state sent;
        /// both steps run on the UI thread, marshalled one after the other when called from another
        /// thread.
        /// </summary>
        private void LiveTickerController_LiveTickerControllerLoadCompleted(object sender, EventArgs e)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(setLTButtonState));
                this.Invoke(new Action(reloadAndSendSpielStatusToServer));

                return;
            }

            setLTButtonState();
            reloadAndSendSpielStatusToServer();
        }

        /// <summary>
        /// Sends the game to the server after a controller load: a recycle triggered by the
        /// live-ticker button resends everything, while a fresh screen load sends the status or
        /// header plus players and staff once.
        /// </summary>
        private void reloadAndSendSpielStatusToServer()
        {
            // A failure before the end of this block leaves both flags set, so the next controller
            // load tries again.
            if (this.m_LTInRecycle)
            {
                try
                {
                    m_SelectedSpiel.ActionLogManager.ResetSpielerAndTorStatistik();
                    Program.ObjectModel.SendSpielHeaderInfo(m_SelectedSpiel, Program.ObjectModel.LiveTickerController.LTSessionKey);

                    // Missing ticks of all segments are sent again after the header.
                    Program.ObjectModel.LiveTickerController.SendMissingTicks(TicksInSegmentType.All_Segments, true);

                    // The status is sent here only while the clock is stopped.
                    if (ucClock1.ClockRunning == false)
                    {
                        Program.ObjectModel.SendSpielStatus(ucClock1.ClockSpielStatus, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId,
                            m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment, ucClock1.TotalElapsedSeconds, m_SelectedSpiel.ToreHeimHZ, m_SelectedSpiel.ToreGastHZ);
                    }

                    try
                    {
                        Program.ObjectModel.SendInitialTeamSpieler(false);
                    }
                    catch
                    {
                    }

                    try
                    {
                        Program.ObjectModel.SendInitialTeamStaff();
                    }
                    catch
                    {
                    }

                    this.m_LTInRecycle = false;
                    this.m_bInLoad = false;
                }
                catch
                {
                }
            }
            else if (this.m_bInLoad)
            {
                // A started game sends its status with phase, segment, seconds and half-time
                // goals; a game not yet started sends its header instead.
                if (m_SelectedSpiel.Started)
                {
                    Program.ObjectModel.SendSpielStatus(ucClock1.ClockSpielStatus, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId,
                        m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment, ucClock1.TotalElapsedSeconds, m_SelectedSpiel.ToreHeimHZ, m_SelectedSpiel.ToreGastHZ);   
                }
                else
                {
                    Program.ObjectModel.SendSpielHeaderInfo(m_SelectedSpiel, Program.ObjectModel.LiveTickerController.LTSessionKey);
                }

                try
                {
                    Program.ObjectModel.SendInitialTeamSpieler(false);
                }
                catch
                {
                }

                try
                {
                    Program.ObjectModel.SendInitialTeamStaff();
                }
                catch
                {
                }

                this.m_bInLoad = false;
            }
        }

        /// <summary>
        /// Marks the visible grid row of the submitted entry as LTDone; when the filter finds no
        /// row or several rows, nothing is marked.
        /// </summary>
        private void LiveTickerController_ActionTickSubmitedToServer(long EntryId)
        {
            lock (m_dtSpielVerlauf)
            {
                DataRow[] drs = m_dtSpielVerlauf.Select("EntryId = " + EntryId.ToString() + " AND Show = 1");
                if (drs.Length == 1)
                {
                    drs[0]["LTDone"] = true;
                }
            }
        }

        /// <summary>
        /// Reacts to a change of the ticker's validity by recomputing the button state on the UI
        /// thread.
        /// </summary>
        private void LiveTickerController_LiveTickerTicksValidChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(setLTButtonState));
                return;
            }

            setLTButtonState();
        }
        #endregion

        #region "LiveTicker - Button Events"

        /// <summary>
        /// Every check change enables or disables the controller, re-renders the button and asks
        /// the controller to check the ticker.
        /// </summary>
        private void btnLiveTicker_CheckedChanged(object sender, EventArgs e)
        {
            Program.ObjectModel.LiveTickerController.Enabled = btnLiveTicker.Checked;
            renderLTButton();
            Program.ObjectModel.LiveTickerController.CheckTicker();
        }

        /// <summary>
        /// A click while online, with the button enabled and checked, marks a recycle, reloads the
        /// controller and refreshes the status page; the following load event then resends the game
        /// state.
        /// </summary>
        private void btnLiveTicker_Click(object sender, EventArgs e)
        {
            if (Program.IsOnline == true)
            {
                if (btnLiveTicker.Checked == true && btnLiveTicker.Enabled == true && sender != null)
                {
                    this.m_LTInRecycle = true;
                    try
                    {
                        Program.ObjectModel.LiveTickerController.ReloadLTController(true);
                    }
                    catch
                    {
                    }

                    try
                    {
                        wbOnlieStatus.Refresh();
                    }
                    catch
                    {
                    }
                }
            }


        }

        /// <summary>
        /// With a valid ticker the button follows the controller's Enabled state; otherwise it is
        /// disabled, unchecked and shows the invalid text, then rendered again.
        /// </summary>
        private void setLTButtonState()
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(setLTButtonState));
                return;
            }

            if (Program.ObjectModel.LiveTickerController.TickerValid == true)
            {
                this.btnLiveTicker.Enabled = true;
                // Setting Checked raises CheckedChanged when the value changes, which writes it
                // back to the controller.
                this.btnLiveTicker.Checked = Program.ObjectModel.LiveTickerController.Enabled;
            }
            else
            {
                this.btnLiveTicker.Text = ResManager.Instance.GetText("txt0185");
                this.btnLiveTicker.BackColor = SystemColors.ControlDark;
                this.btnLiveTicker.ForeColor = Color.White;
                this.btnLiveTicker.Enabled = false;
                this.btnLiveTicker.Checked = false;
            }

            renderLTButton();
            Program.ObjectModel.LiveTickerController.CheckTicker();
        }

        /// <summary>
        /// Sets the button's text, colors and the status group visibility from enabled, online and
        /// checked; a disabled button only hides the status group.
        /// </summary>
        private void renderLTButton()
        {
            if (this.btnLiveTicker.InvokeRequired == true)
            {
                this.btnLiveTicker.Invoke(new Action(renderLTButton));
                return;
            }

            // Online and checked shows the active text on lime with the status page; online and
            // unchecked shows red without it; offline hides the status page and only changes the
            // colors.
            if (this.btnLiveTicker.Enabled == true)
            {
                if (Program.IsOnline == true)
                {
                    if (this.btnLiveTicker.Checked == true)
                    {
                        this.btnLiveTicker.Text = ResManager.Instance.GetText("txt0182");
                        this.btnLiveTicker.BackColor = Color.Lime;
                        this.btnLiveTicker.ForeColor = Color.Black;
                        grpOnlieStatus.Visible = true;
                    }
                    else
                    {
                        this.btnLiveTicker.Text = ResManager.Instance.GetText("txt0183");
                        this.btnLiveTicker.BackColor = Color.Red;
                        this.btnLiveTicker.ForeColor = Color.White;
                        grpOnlieStatus.Visible = false;
                    }
                }
                else
                {
                    grpOnlieStatus.Visible = false;
                    this.btnLiveTicker.Text = ResManager.Instance.GetText("txt0184");

                    if (this.btnLiveTicker.Checked == true)
                    {
                        this.btnLiveTicker.BackColor = SystemColors.ControlLight;
                        this.btnLiveTicker.ForeColor = Color.Black;
                    }
                    else
                    {
                        this.btnLiveTicker.BackColor = SystemColors.ControlDark;
                        this.btnLiveTicker.ForeColor = Color.White;
                    }

                }
            }
            else
            {
                grpOnlieStatus.Visible = false;
            }
        }

        /// <summary>
        /// A click on the online icon reloads the status page, but only while it is visible.
        /// </summary>
        private void imgOnlineStatus_Click(object sender, EventArgs e)
        {
            if (grpOnlieStatus.Visible == true)
                wbOnlieStatus.Refresh();
        }

        /// <summary>
        /// The hand cursor on the online icon signals that a click refreshes the visible status
        /// page.
        /// </summary>
        private void grpOnlieStatus_VisibleChanged(object sender, EventArgs e)
        {
            if (grpOnlieStatus.Visible == true)
            {
                this.imgOnlineStatus.Cursor = Cursors.Hand;
            }
            else
            {
                this.imgOnlineStatus.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
