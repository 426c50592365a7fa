/*
 * Shows and drives the match clock for the game selected in Program.ObjectModel, together with the
 * home and guest goals and a row of marks for played segments. InitClockSettings must run before
 * the other members, because it stores the game that later reads use and loads the display's
 * minutes, bounds, direction and elapsed ticks from the active phase. Clicks or the ClockStart key
 * on the display start or stop the clock, and the four arrow buttons shift the stopped clock by a
 * minute or a second. Each change revalidates which arrows stay enabled and raises the Live-Ticker
 * events so the host can save or sync the state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using static LT.Library.Helper;
using LT.Controls.Form;

namespace LT.Client.LiveTicker
{
    public class ucClock : UserControl
    {
        /// <summary>
        /// Raised with this control as sender once the display reports that its time has run out.
        /// </summary>
        [System.ComponentModel.Category("Live-Ticker")]
        public event EventHandler OnTimeFinished;
        /// <summary>
        /// Raised with a null sender and null args after every start, stop or manual time change.
        /// </summary>
        [System.ComponentModel.Category("Live-Ticker")]
        public event EventHandler OnClockManipulation;
        [System.ComponentModel.Category("Live-Ticker")]
        public event EventHandler OnClockTick;
        [System.ComponentModel.Category("Live-Ticker")]
        public event EventHandler OnClockStartStop;
        
        /// <summary>
        /// Set to DateTime.Now when InitClockSettings runs; nothing else in this class writes it.
        /// </summary>
        public DateTime LastStartStop { get; set; }
        public ucClock()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Copied from the active phase's iCurrentSegment in InitClockSettings.
        /// </summary>
        internal int CurrentSegment
        {
            get;
            set;
        }
        public SpielStatus ClockSpielStatus { get; set; }
        /// <summary>
        /// While true, the goal labels and the separator are disabled, display clicks are ignored
        /// and FinishActionPossible stays false.
        /// </summary>
        internal bool InTimeout
        {
            get
            {
                return this._InTimeout;
            }
            set
            {
                this._InTimeout = value;
                lblToreGast.Enabled = !value;
                lblToreHeim.Enabled = !value;
                label2.Enabled = !value;
            }
        }

        private bool _InTimeout = false;
        private vSpiel m_SelectedGame;
        public void InitClockSettings()
        {
            LastStartStop = DateTime.Now;
            // Must come first, since RefreshTore, TotalElapsedSeconds and the click handlers all
            // read this stored game.
            m_SelectedGame = Program.ObjectModel.SelectedGame;

            lblToreGast.Text = m_SelectedGame.ToreGast.ToString();
            lblToreHeim.Text = m_SelectedGame.ToreHeim.ToString();

            // Minutes per segment; btnSetClock_Clicked also uses it as the upper limit for manual
            // changes.
            this.digitalDisplay1.Minutes = m_SelectedGame.LC_ActiveSpielPhase.iMinProSegment;

            digitalDisplay1.MinutesLowerBound = 0;
            digitalDisplay1.Seconds = 0;
            this.CurrentSegment = m_SelectedGame.LC_ActiveSpielPhase.iCurrentSegment;
            // MatchUhrModus picks how time is shown. In mode m_0_60, the lower bound in minutes
            // comes from the time of finished phases and segments, so 2730 s gives 45. Modes m_0_30
            // and m_30_0 only set the direction. Other values keep the current direction.
            switch (m_SelectedGame.Spiel.MatchUhrModus)
            {
                case (int)MatchUhrAnzeige.m_0_60: //Matchuhr=Abgelaufene Spielzeit
                    digitalDisplay1.MinutesLowerBound = m_SelectedGame.TotalElapsedSecondsOfFinishedSpielphasenAndSegment / 60;
                    digitalDisplay1.ClockDirection = ClockDirection.Up;
                    break;
                case (int)MatchUhrAnzeige.m_0_30: //Matchuhr=Vorwärts
                    digitalDisplay1.ClockDirection = ClockDirection.Up;
                    break;
                case (int)MatchUhrAnzeige.m_30_0: //Matchuhr=Rückwärts
                    digitalDisplay1.ClockDirection = ClockDirection.Down;
                    break;
                default:
                    break;
            }
            // Puts the display back to the ticks already counted in the current segment, so
            // re-initialising does not reset the segment.
            digitalDisplay1.ElapsedTicks = m_SelectedGame.LC_ActiveSpielPhase.lElapsedTicksInSegment;
            loadPhasenAnzeige();
            LastStartStop = DateTime.Now;
           
            // A game that has not started is Bereit; a started game is Läuft while TimeRunning is
            // true and Pause otherwise.
            ClockSpielStatus = (m_SelectedGame.Started) ? (TimeRunning) ? SpielStatus.Läuft : SpielStatus.Pause : SpielStatus.Bereit;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // On Windows NT 6 or later, child painting is composited into one pass to cut
                // flicker while the clock redraws every tick.
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
                   System.Environment.OSVersion.Version.Major >= 6)
                {
                    cp.ExStyle |= 0x2000000; // WS_EX_COMPOSITED            
                    cp.Style &= ~0x02000000; // WS_CLIPCHILDREN
                }
                return cp;
            }
        }

        /// <summary>
        /// Template-Methode, welche bei Spielphasen-Übergang aufgerufen wird.
        /// </summary>
        public void SpielPhaseFinished()
        {
            // Cleared before re-initialising, since a Finished display is never restarted by a
            // click and the new phase must be startable.
            this.digitalDisplay1.Finished = false;
            InitClockSettings();
            validateButtonState();
        }
       
        internal void RefreshTore()
        {
            lblToreHeim.Text = m_SelectedGame.ToreHeim.ToString();
            lblToreGast.Text = m_SelectedGame.ToreGast.ToString();
        }

        private void loadPhasenAnzeige()
        {
            // Counts the segments of all finished phases before the active one, adds the active
            // phase's segments, and shows at most the last four as marks, true for played or
            // current ones.
            vSpiel selectedGame = Program.ObjectModel.SelectedGame;
            //Spielphase
            switch (m_SelectedGame.LC_ActiveSpielPhase.PhaseTypeId)
            {
                case (int)SpielPhase.Regulaere_Spielzeit:
                    this.hzControl2.SpielphaseText = ResManager.Instance.GetText("txt0186");
                    break;
                case (int)SpielPhase.Verlaegerung:
                    this.hzControl2.SpielphaseText = ResManager.Instance.GetText("txt0133");
                    break;
                case (int)SpielPhase.Penalty:
                    this.hzControl2.SpielphaseText = ResManager.Instance.GetText("txt0144");
                    break;
            }
            int id = selectedGame.LC_ActiveSpielPhase.PhaseId;
            int anzsegmente = 0;
            int currsegment = 0;
            foreach (SyncClient.lc_CurrentSpielPhasen sp in selectedGame.SpielPhasen)
            {
                if (sp.PhaseId <= id)
                {
                    // Finished earlier phases add their whole segment count; the active phase sets
                    // currsegment and ends the loop. If no unfinished entry with the active id
                    // appears, currsegment stays 0 and every mark is false.
                    if (sp.bPhaseFinished && sp.PhaseId != id)
                    {
                        anzsegmente += sp.iAnzSegmente;
                    }
                    if (!sp.bPhaseFinished && sp.PhaseId == id)
                    {
                        currsegment = anzsegmente;
                        anzsegmente += sp.iAnzSegmente;
                        currsegment += sp.iCurrentSegment;
                        break;
                    }
                }
            }
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            int von = anzsegmente;
            // Only the last four segments are listed. Example: one finished phase of 2 segments,
            // active phase of 2 with iCurrentSegment 1 gives anzsegmente 4 and currsegment 3; von
            // becomes 1 and the marks are true, true, true, false. With anzsegmente 6, von is 3
            // and segments 3 to 6 are listed.
            von = (von - 4 > 0 ?  von  - 3 : 1);
            for (int i = von; i <= anzsegmente; i++)
            {
                if (currsegment < i)
                {
                    ar.Add(false);
                }
                else
                {
                    ar.Add(true);
                }
            }
            // Matches the mark count to the list length, which is anzsegmente up to 4; zero
            // segments give an empty list.
            this.hzControl2.Anzahl =  (anzsegmente > 4 ? 4 : anzsegmente);
            hzControl2.SetHZ(ar);
        }

        #region ucClockProps
        internal long ElapsedTicks
        {
            get
            {
                return this.digitalDisplay1.ElapsedTicks;
            }
        }
        /// <summary>
        /// Ist die Uhr am zählen?
        /// </summary>
        internal bool ClockRunning
        {
            get
            {
                return this.digitalDisplay1.Runnging;
            }
        }

        internal bool ClockFinished
        {
            get
            {
                return this.digitalDisplay1.Finished;
            }
        }
        internal bool ClockStarted
        {
            get
            {
                return this.digitalDisplay1.Started;
            }
        }
        /// <summary>
        /// Reads back the label text last written by InitClockSettings or RefreshTore.
        /// </summary>
        internal int ToreHeim
        {
            get
            {
                return Convert.ToInt32(this.lblToreHeim.Text);
            }
        }
        internal int ToreGast
        {
            get
            {
                return Convert.ToInt32(this.lblToreGast.Text);
            }
        }
        internal int TotalElapsedSeconds
        {
            get
            {
                // Adds the display's seconds to those of finished phases and segments and caps the
                // sum. Example: 2700 finished plus 125 on the display gives 2825, returned
                // unchanged if TotalMaxElapsedSeconds is 3600.
                int el = this.digitalDisplay1.ElapsedSeconds + this.m_SelectedGame.TotalElapsedSecondsOfFinishedSpielphasenAndSegment;
                if (el < this.m_SelectedGame.TotalMaxElapsedSeconds)
                    return el;
                else
                    return this.m_SelectedGame.TotalMaxElapsedSeconds;
            }
        }
        private bool _bTimeRunning = false;
        /// <summary>
        /// Ist deschte Zeit am Laufen?
        /// Unabhängig von der Unterscheidung, ob die Zeit tatsächlich am zählen ist, wird dieser Status nur auf die am Bildschirm
        /// angezeigte Zeit bezogen.
        /// </summary>
        internal bool TimeRunning
        {
            get
            {
                return this._bTimeRunning;
            }
        }

        /// <summary>
        /// Aktionsbutton "Spiel beenden" verfügbar
        /// </summary>
        internal bool FinishActionPossible
        {
            get
            {
                // Needs a stopped clock, no timeout and the display's elapsed seconds at or past
                // SecondsMax.
                if (!this.TimeRunning && !this.InTimeout && this.digitalDisplay1.ElapsedSeconds >= this.digitalDisplay1.SecondsMax)
                    return true;
                else
                    return false;
            }
        }

        internal void Stop()
        {
            // Same stop path as a display click, but with no check of timeout or game state, and
            // both events fire even if the clock was already stopped.
            this.digitalDisplay1.Stop();
            this._bTimeRunning = false;
            validateButtonState();
            if (OnClockManipulation != null)
                OnClockManipulation.Invoke(null, null);
            if (OnClockStartStop != null)
                OnClockStartStop.Invoke(null, null);
        }
        #endregion
        #region shortKey
        /// <summary>
        /// Builds a new array on each read; ClockStart is listed here although no arrow button
        /// carries it.
        /// </summary>
        private int[] m_SupportedActionButtonIds
        {
            get
            {
                return new[] { (int)ActionButtonTyp.ClockStart, (int)ActionButtonTyp.ClockMinuteDown, (int)ActionButtonTyp.ClockMinuteUp,(int)ActionButtonTyp.ClockSecondUp,(int)ActionButtonTyp.ClockSecondDown };
            }
        }
        private LTSimpleActionButton[] m_KeyControllableButtons
        {
            get
            {
                return new[] { btnMUp, btnMDown, btnSDown, btnSUp };
            }
        }


        /// <summary>
        /// The ClockStart key acts as a left click on the display, so it starts or stops exactly as
        /// the mouse does. Other keys reach a button only if it is enabled and visible.
        /// </summary>
        internal void ProcessActionKey(int ActionId)
        {
            if (ActionId == (int)ActionButtonTyp.ClockStart)
            {
                //Start und Stop
                if (this.digitalDisplay1.Enabled)
                {
                    this.digitalDisplay1_MouseDown(this.digitalDisplay1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                }
            }
            else if (m_SupportedActionButtonIds.Contains(ActionId))
            {
                // ClockStart is handled by the branch above, so each id reaching this line belongs
                // to one of the four arrow buttons; First throws if none matches.
                var btn = m_KeyControllableButtons.First(b => (int)b.ActionButtonType == ActionId);
                if (btn != null && btn.Enabled && btn.Visible)
                {
                    btnSetClock_Clicked(btn, EventArgs.Empty);
                }
            }
        }

        internal void SetKeyMappingToolTips(ToolTip TTip,List<ActionKeyMapping> ConfiguredKeys)
        {
            // Clears every tooltip first, so a key that is no longer mapped leaves no stale hint
            // behind.
            m_KeyControllableButtons.ForEach(b=> TTip.SetToolTip(b,null as string));
            TTip.SetToolTip(this.digitalDisplay1, null as string);
            ConfiguredKeys.Where(y => m_SupportedActionButtonIds.Contains(y.ActionId)).ForEach(k=>
            {
                var btn = m_KeyControllableButtons.FirstOrDefault(b => (int)b.ActionButtonType == k.ActionId);
                if (btn != null)
                {
                    TTip.SetToolTip(btn, k.ToString());
                }
            });
            // The ClockStart key has no button, so its tooltip goes on the display itself.
            var clockStartMapping= ConfiguredKeys.FirstOrDefault(b=>b.ActionId == (int)ActionButtonTyp.ClockStart);
            if(clockStartMapping != null)
            {
                TTip.SetToolTip(this.digitalDisplay1, clockStartMapping.ToString());
            }
        }
        #endregion 

        #region Methoden
        private void digitalDisplay1_MouseDown(object sender, MouseEventArgs e)
        {
                //Linke maustaste??
            if (!this._InTimeout && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (!this.m_SelectedGame.Started)
                {
                    // The first click marks the game started unless it is already finished or
                    // fixed; the clock still toggles either way.
                    if (!(m_SelectedGame.Spiel.bFinished.GetValueOrDefault() || m_SelectedGame.Spiel.bFixed.GetValueOrDefault()))
                    {
                        m_SelectedGame.Started = true;
                    }
                }
                if (this.digitalDisplay1.Runnging)
                {
                    this.digitalDisplay1.Stop();
                    this._bTimeRunning = false;
                    validateButtonState();
                }
                else if (!digitalDisplay1.Finished)
                {
                    digitalDisplay1.Start();
                    this._bTimeRunning = true;
                    // The arrows stay disabled while running, so manual changes only happen on a
                    // stopped clock.
                    btnMDown.Enabled = false;
                    btnMUp.Enabled = false;
                    btnSDown.Enabled = false;
                    btnSUp.Enabled = false;
                }
                // Raised even when the display was Finished and neither started nor stopped.
                if (OnClockManipulation != null)
                    OnClockManipulation.Invoke(null, null);
                if (OnClockStartStop != null)
                    OnClockStartStop.Invoke(null, null);
            }
        }

        /// <summary>
        /// Enables all four arrows, then disables those that would move past zero or TicksMax. In
        /// Down direction the up arrows lower the ticks, so at zero the up arrows are the ones
        /// disabled.
        /// </summary>
        private void validateButtonState()
        {

            this.btnMDown.Enabled = true;
            this.btnMUp.Enabled = true;
            this.btnSDown.Enabled = true;
            this.btnSUp.Enabled = true;

            if (this.digitalDisplay1.ElapsedTicks <= 0)
            {
                if (this.digitalDisplay1.ClockDirection == ClockDirection.Down)
                {
                    this.btnMUp.Enabled = false;
                    this.btnSUp.Enabled = false;
                }
                else
                {
                    this.btnSDown.Enabled = false;
                    this.btnMDown.Enabled = false;
                }
            }
            if (this.digitalDisplay1.ElapsedTicks >= this.digitalDisplay1.TicksMax)
            {
                if (this.digitalDisplay1.ClockDirection == ClockDirection.Down)
                {
                    this.btnMDown.Enabled = false;
                    this.btnSDown.Enabled = false;
                   
                }
                else
                {
                    this.btnMUp.Enabled = false;
                    this.btnSUp.Enabled = false;
                }
            }
        }

        private void btnSetClock_Clicked(object sender, EventArgs e)
        {
            // Drops the fraction of a second, taking one second as 10,000,000 ticks. Example:
            // 25,300,000 becomes 20,000,000, and "su" then gives 30,000,000, three seconds.
            long el = (this.digitalDisplay1.ElapsedTicks / (10000000) * (10000000));
            int delta = 0;
            // The Tag values are the ones set on the four arrows in InitializeComponent; an
            // unknown tag leaves delta at 0 and only rounds the time.
            switch (((Button)sender).Tag.ToString())
            {
                case "md":
                    delta = -10000000 * 60;
                    break;
                case "mu":
                    delta = 10000000 * 60;
                    break;
                case "su":
                    delta = 10000000;
                    break;
                case "sd":
                    delta = -10000000;
                    break;
            }
            // On a counting-down clock the arrows act on the shown time, so the change to elapsed
            // ticks is inverted.
            if (this.digitalDisplay1.ClockDirection == ClockDirection.Down)
                delta = delta * -1;

            this.digitalDisplay1.ElapsedTicks = el + delta;

            // Example: Minutes 30 gives a maximum of 18,000,000,000 ticks; larger values are
            // clamped to it.
            long lMax = Convert.ToInt64(this.digitalDisplay1.Minutes) * 10000000 * 60;
            

            if (this.digitalDisplay1.ElapsedTicks > lMax)
                this.digitalDisplay1.ElapsedTicks = lMax;
            else
            {
                // Reaching zero resets the game status to Bereit and the display's status, then
                // tells the host through OnClockResetToZero.
                if (this.digitalDisplay1.ElapsedTicks <= 0)
                {
                    this.digitalDisplay1.ElapsedTicks = 0;
                    this.ClockSpielStatus = SpielStatus.Bereit;
                    this.digitalDisplay1.ResetStatusOnZero();
                    if (this.OnClockResetToZero != null)
                        OnClockResetToZero.Invoke(this, null);
                }

                // Only cleared below the maximum; a clock clamped to its maximum keeps its
                // Finished state.
                this.digitalDisplay1.Finished = false;
            }
            validateButtonState();
            if (OnClockManipulation != null)
                OnClockManipulation.Invoke(null, null);
            if (OnClockTimeChanged != null)
                OnClockTimeChanged.Invoke(null, null);

        }

        private void digitalDisplay1_OnTimeFinished(object sender, EventArgs e)
        {
            // Keeps TimeRunning in line with the display before the host hears of it, and the
            // arrows are revalidated after the host has handled the event.
            this._bTimeRunning = false;
            if (this.OnTimeFinished != null)
                this.OnTimeFinished(this, EventArgs.Empty);
            validateButtonState();
        }

        private void digitalDisplay1_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void digitalDisplay1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
      
        private void digitalDisplay1_OnTimeTick(object sender, EventArgs e)
        {
            // Forwards each display tick with this control as sender.
            if (OnClockTick != null)
                OnClockTick(this, EventArgs.Empty);
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised with this control as sender and null args when a manual change brings the clock
        /// to zero.
        /// </summary>
        [System.ComponentModel.Category("Live-Ticker")]
        public event EventHandler OnClockResetToZero;
        /// <summary>
        /// Raised with a null sender and null args after each arrow change, after
        /// OnClockManipulation.
        /// </summary>
        [System.ComponentModel.Category("Live-Ticker")]
        public event EventHandler OnClockTimeChanged;
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private LTSimpleActionButton btnMDown;
        private LTSimpleActionButton btnSDown;
        private LTSimpleActionButton btnSUp;
        private LTSimpleActionButton btnMUp;
        private System.Windows.Forms.Timer tStopWatch;
        private DigitalDisplay digitalDisplay1;
        private System.Windows.Forms.Label lblToreGast;
        private System.Windows.Forms.Label lblToreHeim;
        private System.Windows.Forms.Label label2;
        private HZControl hzControl2;

        /// <summary>
        /// Disposes the components container, which owns the timer, only when called from Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls; all four arrows share btnSetClock_Clicked and differ only in
        /// Tag and ActionButtonType, while the display's finish, tick and mouse events are wired to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tStopWatch = new System.Windows.Forms.Timer(this.components);
            this.lblToreGast = new System.Windows.Forms.Label();
            this.lblToreHeim = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMUp = new LTSimpleActionButton();
            this.btnSUp = new LTSimpleActionButton();
            this.btnSDown = new LTSimpleActionButton();
            this.btnMDown = new LTSimpleActionButton();
            this.hzControl2 = new HZControl();
            this.digitalDisplay1 = new DigitalDisplay();
            this.SuspendLayout();
            // 
            // tStopWatch
            // 
            this.tStopWatch.Interval = 1000;
            // 
            // lblToreGast
            // 
            this.lblToreGast.AutoSize = true;
            this.lblToreGast.BackColor = System.Drawing.Color.Transparent;
            this.lblToreGast.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToreGast.ForeColor = System.Drawing.Color.Yellow;
            this.lblToreGast.Location = new System.Drawing.Point(58, 161);
            this.lblToreGast.Margin = new System.Windows.Forms.Padding(0);
            this.lblToreGast.Name = "lblToreGast";
            this.lblToreGast.Size = new System.Drawing.Size(0, 32);
            this.lblToreGast.TabIndex = 7;
            this.lblToreGast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToreGast.UseMnemonic = false;
            // 
            // lblToreHeim
            // 
            this.lblToreHeim.BackColor = System.Drawing.Color.Transparent;
            this.lblToreHeim.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToreHeim.ForeColor = System.Drawing.Color.Yellow;
            this.lblToreHeim.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToreHeim.Location = new System.Drawing.Point(-7, 160);
            this.lblToreHeim.Margin = new System.Windows.Forms.Padding(0);
            this.lblToreHeim.Name = "lblToreHeim";
            this.lblToreHeim.Size = new System.Drawing.Size(57, 35);
            this.lblToreHeim.TabIndex = 6;
            this.lblToreHeim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToreHeim.UseMnemonic = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Yellow;
            this.label2.Location = new System.Drawing.Point(46, 158);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 35);
            this.label2.TabIndex = 8;
            this.label2.Text = ":";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMUp
            // 
            this.btnMUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMUp.Image = Properties.Resources.navigate_up;
            this.btnMUp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMUp.Location = new System.Drawing.Point(14, 3);
            this.btnMUp.Name = "btnMUp";
            this.btnMUp.Size = new System.Drawing.Size(28, 24);
            this.btnMUp.TabIndex = 4;
            this.btnMUp.Tag = "mu";
            this.btnMUp.UseVisualStyleBackColor = false;
            this.btnMUp.ActionButtonType = ActionButtonTyp.ClockMinuteUp;
            this.btnMUp.Click += new System.EventHandler(this.btnSetClock_Clicked);
            // 
            // btnSUp
            // 
            this.btnSUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSUp.Image = Properties.Resources.navigate_up;
            this.btnSUp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSUp.Location = new System.Drawing.Point(63, 3);
            this.btnSUp.Name = "btnSUp";
            this.btnSUp.Size = new System.Drawing.Size(28, 24);
            this.btnSUp.TabIndex = 3;
            this.btnSUp.Tag = "su";
            this.btnSUp.UseVisualStyleBackColor = false;
            this.btnSUp.ActionButtonType = ActionButtonTyp.ClockSecondUp;
            this.btnSUp.Click += new System.EventHandler(this.btnSetClock_Clicked);
            // 
            // btnSDown
            // 
            this.btnSDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSDown.Image = Properties.Resources.navigate_down;
            this.btnSDown.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSDown.Location = new System.Drawing.Point(63, 82);
            this.btnSDown.Name = "btnSDown";
            this.btnSDown.Size = new System.Drawing.Size(28, 24);
            this.btnSDown.TabIndex = 2;
            this.btnSDown.Tag = "sd";
            this.btnSDown.UseVisualStyleBackColor = false;
            this.btnSDown.ActionButtonType = ActionButtonTyp.ClockSecondDown;
            this.btnSDown.Click += new System.EventHandler(this.btnSetClock_Clicked);
            // 
            // btnMDown
            // 
            this.btnMDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMDown.Image = Properties.Resources.navigate_down;
            this.btnMDown.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMDown.Location = new System.Drawing.Point(14, 82);
            this.btnMDown.Name = "btnMDown";
            this.btnMDown.Size = new System.Drawing.Size(28, 24);
            this.btnMDown.TabIndex = 1;
            this.btnMDown.Tag = "md";
            this.btnMDown.UseVisualStyleBackColor = false;
            this.btnMDown.ActionButtonType = ActionButtonTyp.ClockMinuteDown;
            this.btnMDown.Click += new System.EventHandler(this.btnSetClock_Clicked);
            // 
            // hzControl2
            // 
            this.hzControl2.Anzahl = 4;
            this.hzControl2.Color = System.Drawing.Color.Red;
            this.hzControl2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.hzControl2.HZZeichenAbstand = 12;
            this.hzControl2.HZZeichenBreite = 12;
            this.hzControl2.Location = new System.Drawing.Point(3, 112);
            this.hzControl2.Name = "hzControl2";
            this.hzControl2.Size = new System.Drawing.Size(97, 45);
            this.hzControl2.SpielphaseText = "";
            this.hzControl2.TabIndex = 9;
            // 
            // digitalDisplay1
            // 
            this.digitalDisplay1.ClockDirection = ClockDirection.Up;
            this.digitalDisplay1.ElapsedTicks = ((long)(0));
            this.digitalDisplay1.Finished = false;
            this.digitalDisplay1.Hours = 0;
            this.digitalDisplay1.InitColor = System.Drawing.Color.Yellow;
            this.digitalDisplay1.Location = new System.Drawing.Point(6, 33);
            this.digitalDisplay1.Minutes = 60;
            this.digitalDisplay1.MinutesLowerBound = 0;
            this.digitalDisplay1.Name = "digitalDisplay1";
            this.digitalDisplay1.RunnginColor = System.Drawing.Color.Lime;
            this.digitalDisplay1.Seconds = 0;
            this.digitalDisplay1.ShowHours = false;
            this.digitalDisplay1.Size = new System.Drawing.Size(91, 43);
            this.digitalDisplay1.StopColor = System.Drawing.Color.Red;
            this.digitalDisplay1.TabIndex = 5;
            this.digitalDisplay1.UseWindowColours = false;
            this.digitalDisplay1.OnTimeFinished += new System.EventHandler(this.digitalDisplay1_OnTimeFinished);
            this.digitalDisplay1.OnTimeTick += new System.EventHandler(this.digitalDisplay1_OnTimeTick);
            this.digitalDisplay1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.digitalDisplay1_MouseDown);
            this.digitalDisplay1.MouseEnter += new System.EventHandler(this.digitalDisplay1_MouseEnter);
            this.digitalDisplay1.MouseLeave += new System.EventHandler(this.digitalDisplay1_MouseLeave);
            // 
            // ucClock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.hzControl2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblToreGast);
            this.Controls.Add(this.digitalDisplay1);
            this.Controls.Add(this.btnMUp);
            this.Controls.Add(this.btnSUp);
            this.Controls.Add(this.btnSDown);
            this.Controls.Add(this.btnMDown);
            this.Controls.Add(this.lblToreHeim);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucClock";
            this.Size = new System.Drawing.Size(103, 203);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
