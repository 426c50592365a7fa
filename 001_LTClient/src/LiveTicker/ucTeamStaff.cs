/*
 * Shows one team staff member as a row: a name button, a yellow-card box, up to two suspension
 * boxes and a running 2-minute countdown. Penalty state lives in a vSpielerStrafen object, which
 * is rebuilt from the game's action log on construction and on sync. DoAction changes that state,
 * copies the counts into the lc entity and saves it through the parent team. The parent ucTeam is
 * used throughout for special collections, the progression rule, team-panel 2-minute entries and
 * game limits. ReValidate recomputes box widths and the control size. ClockTicked runs each clock
 * tick and updates only the countdown unless its visibility has to change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LT.Library;
using LT.Legacy;
using LT.Client.SyncClient;

using ltd = LT.Client.Data;

namespace LT.Client.LiveTicker
{
    internal class ucTeamStaff : Panel, IPlayerStaffControl
    {
        #region Private-Decls

        /// <summary>
        /// Created by setStrafenObject in the constructor, so members that read it rely on
        /// construction having finished. loadStrafen replaces it on every load.
        /// </summary>
        private ltd.vSpielerStrafen m_StrafenObject = null;
        /// <summary>
        /// Replaced by the reloaded entity in SyncActionLog; DoAction writes penalty counts into it
        /// before saving.
        /// </summary>
        private lc_CurrentSpielTeamStaff m_LCTeamStaffEntity;
        /// <summary>
        /// Rebuilt by ReValidate from the name button width plus 48 per visible penalty box;
        /// set2minStatus adds the countdown width.
        /// </summary>
        private int m_ControlWidth = 0;
        private Button[] _l2minbuttons = null;
        /// <summary>
        /// Color restored after the click highlight; it is only updated through ControlBackColor.
        /// </summary>
        private Color _backColor;
        /// <summary>
        /// Cached disqualification state; while true, clicks on the name are ignored.
        /// </summary>
        private bool m_bIsDisqualifiziert = false;
        /// <summary>
        /// Result of SetControlEnabledAcordingAction, applied to the name button by
        /// SetControlEnabled.
        /// </summary>
        private bool m_bControlEnabled = true;
        private ucTeam m_ParentTeam = null;

        #endregion

        #region Public Decls

        /// <summary>
        /// Raised with PlayerStaffId when the name button is clicked and the member is not
        /// disqualified.
        /// </summary>
        public event Library.Events.PlayerOrStaffClickedEventHandler OnPlayerOrStaffClicked;

        /// <summary>
        /// Returns the PlayerId
        /// </summary>
        public int PlayerStaffId
        {
            get { return this.m_LCTeamStaffEntity.StaffId; }
        }

        /// <summary>
        /// Returns true when there is an active 2min
        /// </summary>
        /// <returns></returns>
        public bool HasActive2Min(int TotalSeconds)
        {
            return this.m_StrafenObject.Is2minActive(TotalSeconds);
        }

        public int Anz2Min
        {
            get { return this.m_StrafenObject.Anzahl2min; }
        }

        /// <summary>
        /// Staff members have no MTO attacks, so this always reports 0.
        /// </summary>
        public int RemainingMTOAttacks { get { return 0; } }

        /// <summary>
        /// Assigned a fresh Guid in the constructor; the parent uses it to remove this row from the
        /// 2-minute collection.
        /// </summary>
        public System.Guid ControlId { get; set; }

        public int Index { get; set; }

        #endregion

        /// <summary>
        /// Lazily built array of the two suspension boxes in display order; ReValidate indexes into
        /// it for the direct-disqualification text.
        /// </summary>
        private Button[] L2MinButtons
        {
            get
            {
                if (this._l2minbuttons == null)
                {
                    this._l2minbuttons = new Button[] { this.btn2min1, this.btn2min2 };
                }
                return this._l2minbuttons;
            }
        }

        private void SaveLCData()
        {
            this.m_ParentTeam.m_SelectedSpiel.SaveLC(this.m_LCTeamStaffEntity);
        }

        public long? LastActionEntryId { get; set; }

        /// <summary>
        /// TotalSeconds-style value: elapsed game seconds.
        /// </summary>
        public void ClockTicked(int ClockElapsedTotal)
        {
            // Es wird geschaut, ob sich der Text des Controls ändert.
            // Wenn dem so ist => es muss revalidated und m.o.m. muss neu positioniert werden.
            this.check2minStatus(ClockElapsedTotal);
        }



        /// <summary>
        /// Works out whether the name can be clicked for the pending action. With an active
        /// 2-minute penalty, the listed actions (for example Action_Toertreffer) disable it and all
        /// others keep it enabled. A still-enabled row is then disabled when the team's
        /// MaxProgression is at or above the action id, where a null ActionId counts as 0.
        /// Action_Kreisen_Ausstieg disables the row even when Enabled was true.
        /// </summary>
        public void SetControlEnabledAcordingAction(bool Enabled, int TotalSeconds, int? ActionId)
        {
            this.m_bControlEnabled = Enabled;
            if (Enabled)
            {
                // Wenn  Aktive2min, kein weiterer klick möglich
                if (this.m_StrafenObject.Is2minActive(TotalSeconds))
                {
                    switch (ActionId)
                    {
                        case (int)LT.Legacy.NumericConstants.Action_Toertreffer:
                        case (int)LT.Legacy.NumericConstants.Action_Siebenmeter:
                        case (int)LT.Legacy.NumericConstants.Action_Fehlwurzug:
                        case (int)LT.Legacy.NumericConstants.Action_Freiwurf:
                        case (int)LT.Legacy.NumericConstants.Action_Technischer_Fehler:
                        case (int)LT.Legacy.NumericConstants.Action_Pass_oder_Fangfehler:
                        case (int)LT.Legacy.NumericConstants.Action_Direkter_Freiwurf:
                        case (int)LT.Legacy.NumericConstants.Action_MTO_Sonderaktionen:
                        case (int)LT.Legacy.NumericConstants.Action_Gegenstoß:
                            this.m_bControlEnabled = false;
                            break;
                        default:
                            this.m_bControlEnabled = true;
                            break;
                    }
                }
                // Wenn Es sich nicht um eine 2min handelt und das max-progression-level größer ist als
                // die Action-ButtonSequence, dann wird auch ausgeschaltent.
                if (this.m_bControlEnabled)
                {
                    // The parent's progression is fed with action ids (yellow card, 2 minutes) by
                    // AddProgressionAction and ReAssignProgressionAction, so this compares like
                    // with like.
                    if (this.m_ParentTeam.MaxProgression >= ActionId.GetValueOrDefault())
                    {
                        this.m_bControlEnabled = false;
                    }
                }
            }

            if (ActionId == (int)LT.Legacy.NumericConstants.Action_Kreisen_Ausstieg)
            {
                this.m_bControlEnabled = false;
            }

            // The decision only takes effect here; SetControlEnabled can still override it for a
            // disqualified member.
            this.SetControlEnabled(TotalSeconds, ActionId);
        }

        /// <summary>
        /// When the member is not disqualified, the name button's enabled state follows
        /// m_bControlEnabled: bold dark blue when enabled, regular black when not. When
        /// disqualified, the flag is forced false, and the button stays clickable only when
        /// ActionId is null or 0.
        /// </summary>
        public void SetControlEnabled(int TotalSeconds, int? ActionId)
        {
            // Falls Disqualifiziert, bleibt der die Klick-Fläche aktiv.
            if (!this.m_StrafenObject.IsDisqualifiziert(TotalSeconds))
            {
                this.btnName.Enabled = this.m_bControlEnabled;

                if (this.m_bControlEnabled)
                {
                    // A new Font is built because font style cannot be changed in place; family
                    // and size are kept from the current font.
                    this.btnName.Font = new System.Drawing.Font(btnName.Font.FontFamily, btnName.Font.Size, System.Drawing.FontStyle.Bold);
                    this.btnName.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else
                {
                    this.btnName.Font = new System.Drawing.Font(btnName.Font.FontFamily, btnName.Font.Size, System.Drawing.FontStyle.Regular);
                    this.btnName.ForeColor = System.Drawing.Color.Black;
                }
            }
            else
            {
                this.m_bControlEnabled = false;
                if (ActionId.GetValueOrDefault() == 0)
                {
                    this.btnName.Enabled = true;
                }
                else
                {
                    this.btnName.Enabled = false;
                }
            }
        }

        public string FullName
        {
            // Used with DisplayName to form the "DisplayName: FullName" labels passed to the
            // penalty object.
            get { return string.Format("{0}", this.m_LCTeamStaffEntity.Name); }
        }

        public string PlayerStaffDressNrOrDescriptor
        {
            get { return this.DisplayName; }
        }

        public int GetDressNrOrDescriptorAsInt()
        {
            // Staff rows have no numeric dress number, so this is 0.
            return 0;
        }

        public string DisplayName { get; set; }

        /// <summary>
        /// Order matters: m_ParentTeam must be set before setStrafenObject and loadStrafen, which
        /// read its team id and game. DisplayName must be set before loadStrafen, which uses it in
        /// the penalty label.
        /// </summary>
        internal ucTeamStaff(lc_CurrentSpielTeamStaff staff, ucTeam parent, int TotalElapsedTicks)
        {
            this.InitializeComponent();
            this.ControlId = System.Guid.NewGuid();
            this.m_LCTeamStaffEntity = staff;
            // A missing index falls back to 99 here and for the display value below.
            this.Index = this.m_LCTeamStaffEntity.iIndex ?? 99;
            this.m_ParentTeam = parent;

            this.DisplayName = ltd.ActionLogManagerStatic.GetOfficialIndexOrDisplayValue(this.m_LCTeamStaffEntity.iIndex ?? 99).ToString();

            // The button shows only the short DisplayName, so the full name is offered as a
            // tooltip.
            ToolTip tlt = new ToolTip();
            tlt.SetToolTip(this.btnName, staff.Name);


            this.btnName.Text = this.DisplayName;

            this.setStrafenObject();

            this.loadStrafen(TotalElapsedTicks, false);
        }

        private void setStrafenObject()
        {
            // Each call creates a new penalty object and subscribes to its team 2-minute event, so
            // the team panel hears about suspensions raised by the current object.
            this.m_StrafenObject = new ltd.vSpielerStrafen(ltd.SpielerOrStaffStrafenType.staff, this.PlayerStaffId, this.m_ParentTeam.m_iTeamId);
            this.m_StrafenObject.On2MinForTeamRaised += new PlayerOrStaffOn2minForTeamEventHandler(m_StrafenObject_On2MinForTeamRaised);
        }

        /// <summary>
        /// Applies a penalty action and returns the action actually recorded. A yellow card becomes
        /// a 2-minute suspension if a yellow was already given or any 2-minute exists; for example,
        /// a second yellow returns Action_2min. Either red-card id sets a direct disqualification
        /// and also adds a 2-minute entry. Afterwards the state is copied to the entity, saved and
        /// laid out again.
        /// </summary>
        public int DoAction(int ActionButtonSequence, int TotalSeconds)
        {
            int retAction = ActionButtonSequence;

            // Wenn Gelbe oder Raus dann nichts.
            bool is2minAllreadyRaised = false;

            if (retAction == (int)NumericConstants.Action_Gelbe_Karte)
            {
                // Gelbe
                if (this.m_StrafenObject.GelbErhalten || this.m_StrafenObject.Anzahl2min > 0)
                {
                    retAction = (int)NumericConstants.Action_2min;
                }
                else
                {
                    // Only a first yellow, with no prior 2-minute, stores the yellow time and
                    // records yellow-card progression.
                    this.m_StrafenObject.ZeitGelb = TotalSeconds;
                    this.m_ParentTeam.AddProgressionAction(this.PlayerStaffId, retAction);
                }
            }

            // 2min
            if (retAction == (int)NumericConstants.Action_2min)
            {
                // Marks that a 2-minute was added in this call so the red-card branch does not add
                // another.
                is2minAllreadyRaised = true;
                this.set2min(TotalSeconds);
            }

            // Direkte Disqualifikation
            if (retAction == (int)NumericConstants.Action_Rote_Karte || retAction == (int)NumericConstants.Action_Rote_Karte_With_Video)
            {
                if (!is2minAllreadyRaised)
                {
                    // The second argument is true exactly for Action_Rote_Karte_With_Video, since
                    // only the two red-card ids reach this line.
                    this.m_StrafenObject.SetDirectDisqualification(TotalSeconds, (retAction != (int)NumericConstants.Action_Rote_Karte));
                    this.set2min(TotalSeconds);
                }
            }

            // The entity mirrors the penalty object: warning flag from the yellow time, suspension
            // count and disqualification at this moment.
            this.m_bIsDisqualifiziert = this.m_StrafenObject.IsDisqualifiziert(TotalSeconds);
            this.m_LCTeamStaffEntity.bVerwarnung = this.m_StrafenObject.ZeitGelb.HasValue;
            this.m_LCTeamStaffEntity.Anz2min = this.m_StrafenObject.Anzahl2min;
            this.m_LCTeamStaffEntity.bDisqualifikation = this.m_bIsDisqualifiziert;

            // Saved before ReValidate so the stored entity already reflects the new penalty when
            // the row is redrawn.
            this.SaveLCData();

            this.ReValidate(TotalSeconds);

            return retAction;
        }

        /// <summary>
        /// Staff rows take no special actions.
        /// </summary>
        public void DoSpecialAction(int ActionButtonSequence, int TotalSeconds)
        {
        }

        /// <summary>
        /// Forwards a team-affecting 2-minute from the penalty object to the parent's team panel.
        /// </summary>
        private void m_StrafenObject_On2MinForTeamRaised(Data.vSpielerStrafen.v2min v2MinStrafe, int CurrentTotalElapsedSeconds)
        {
            this.m_ParentTeam.Add2MinToTeamPanel(v2MinStrafe, CurrentTotalElapsedSeconds);
        }

        /// <summary>
        /// Adds the row to the parent's 2-minute collection, records the suspension in the penalty
        /// object labelled "DisplayName: FullName", and reports Action_2min as progression.
        /// </summary>
        private void set2min(int TotalSeconds, bool Is2p2 = false)
        {
            this.m_ParentTeam.AddPlayerToSpecialCollection(this, SpecialCollectionType.c2min);
            m_StrafenObject.Add2min(TotalSeconds, string.Format("{0}: {1}", DisplayName, FullName, Is2p2), false);
            this.m_ParentTeam.AddProgressionAction(this.PlayerStaffId, (int)NumericConstants.Action_2min);
        }

        /// <summary>
        /// Reloads this member from the selected game's LC_TeamStaff by staff id and team id; if no
        /// match is found, nothing changes. Team-panel entries flagged Is2MinForTeam are removed
        /// first, because loadStrafen then builds a new penalty object from the log.
        /// </summary>
        public void SyncActionLog(int TotalElapsedSeconds)
        {
            var reloadedEntity = Program.ObjectModel.SelectedGame.LC_TeamStaff.Where(x => x.StaffId == this.PlayerStaffId && x.DORLERIXTeamId == this.m_ParentTeam.m_iTeamId).FirstOrDefault();
            if (reloadedEntity != null)
            {
                this.m_LCTeamStaffEntity = reloadedEntity;
                // 2min
                var _2minEntries = this.m_StrafenObject.Zeit2min.Where(x => x.Is2MinForTeam == true).Select(x => x.EntryId).ToList();
                if (_2minEntries.Count > 0)
                {
                    this.m_ParentTeam.Remove2MinFromTeamPanel(_2minEntries, TotalElapsedSeconds);
                }

                // fromSync true skips reloading LastActionEntryId.
                this.loadStrafen(TotalElapsedSeconds, true);
            }
        }

        public void ReValidate(int TotalSeconds)
        {
            this.ReValidate(true, TotalSeconds);
        }

        /// <summary>
        /// Sizes the row from penalty state. Example: name width 72, a yellow card and two
        /// suspensions give 72 + 48 + 2 × 48 = 216, plus the countdown width (56 in the designer)
        /// while a 2-minute is active.
        /// </summary>
        public void ReValidate(bool Invalidate, int TotalSeconds)
        {
            this.SuspendLayout();
            this.m_ControlWidth = this.btnName.Width;
            if (this.m_StrafenObject.GelbErhalten)
            {
                this.btnGelb.Width = 48;
                this.btnGelb.Text = this.m_StrafenObject.ZeitGelbText;
                this.m_ControlWidth += this.btnGelb.Width;
            }
            else
            {
                this.btnGelb.Width = 0;
            }

            // Zuerst müssen die Buttons aller möglichen 2min zurückgesetzt werden.
            this.btn2min1.Width = 0;
            this.btn2min2.Width = 0;

            Button btn = null;
            for (int i = 0; i < this.m_StrafenObject.Zeit2min.Count; i++)
            {
                btn = null;
                switch (i)
                {
                    case 0:
                        btn = this.btn2min1;
                        break;
                    case 1:
                        btn = this.btn2min2;
                        break;
                }
                if (btn != null)
                {
                    btn.Width = 48;
                    // Each box shows the suspension time and, on a second line, one of two
                    // resource texts chosen by Is2p2Min.
                    btn.Text = this.m_StrafenObject.GetZeit2minText(i) + System.Environment.NewLine + ((this.m_StrafenObject.Zeit2min[i].Is2p2Min) ? ResManager.Instance.GetText("txt0269") : ResManager.Instance.GetText("txt0270"));
                }
            }
            this.m_ControlWidth += (this.m_StrafenObject.Zeit2min.Count * 48);

            // Example: with Anzahl2min 1 the text goes into btn2min1 (index 0); with 3 the index
            // is min(3, 2) - 1 = 1, so btn2min2.
            if (this.m_StrafenObject.IsDirektDisqualifikation && this.m_StrafenObject.Anzahl2min > 0)
            {
                // The direct-disqualification text overwrites the box of the last suspension
                // shown. The index is capped to this two-element array.
                Button dd_btn = this.L2MinButtons[Math.Min(this.m_StrafenObject.Anzahl2min, this.L2MinButtons.Length) - 1];
                dd_btn.Width = 48;
                // The second line is one of two resource texts chosen by IsDmB.
                dd_btn.Text = this.m_StrafenObject.ZeitDirektDisqualifikationText + System.Environment.NewLine + ((this.m_StrafenObject.IsDmB) ? ResManager.Instance.GetText("txt0272") : ResManager.Instance.GetText("txt0271"));
            }

            // FormateAnpassung falls Disqualifiziert
            if (this.m_StrafenObject.IsDisqualifiziert(TotalSeconds))
            {
                // The name stays enabled but struck through; nameButton_Clicked ignores clicks
                // while m_bIsDisqualifiziert is true.
                this.btnName.ForeColor = Color.Red;
                this.btnName.Enabled = true;
                this.btnName.Font = new Font("Verdana", 12, FontStyle.Italic | FontStyle.Strikeout);

                this.m_bIsDisqualifiziert = true;
            }
            else
            {
                this.m_bIsDisqualifiziert = false;
                // Resets to regular black Verdana 12, replacing any bold dark-blue style from
                // SetControlEnabled; whichever of the two runs last decides the look.
                this.btnName.Font = new Font("Verdana", 12);
                this.btnName.ForeColor = Color.Black;

            }
            // Must run before MinimumSize is set, because it adds the countdown width to
            // m_ControlWidth.
            this.set2minStatus(TotalSeconds);
            this.MinimumSize = new Size(this.m_ControlWidth, this.Height);
            this.Size = this.MinimumSize;
            this.ResumeLayout();
            if (Invalidate)
            {
                this.Invalidate();
            }
        }

        /// <summary>
        /// Does a full ReValidate only when whether a 2-minute is active no longer matches the
        /// countdown's visibility. Otherwise it only refreshes the countdown text and repaints,
        /// which keeps per-tick work small.
        /// </summary>
        private void check2minStatus(int TotalElapsedSeconds)
        {
            bool btn2minvisible = this.btn2Min.Visible;

            // Falls sich am Status etwas geändert hat
            // => oder imMainForm_Activated
            if ((this.m_StrafenObject.Is2minActive(TotalElapsedSeconds) && !btn2minvisible) ||
                (!this.m_StrafenObject.Is2minActive(TotalElapsedSeconds) && btn2minvisible))
            {
                this.ReValidate(TotalElapsedSeconds);
            }
            else
            {
                this.set2minStatus(TotalElapsedSeconds);
                this.Invalidate();
            }
        }

        private void set2minStatus(int TotalElapsedSeconds)
        {
            // Example: end of suspension 1500, elapsed 1420 and a game cap of 1440. The end time
            // comes from the parent's display conversion of the uncapped 1500, then 1440 - 1420 =
            // 20 seconds remaining is appended, because the cap is applied only to the remaining
            // part.
            if (this.m_StrafenObject.Is2minActive(TotalElapsedSeconds))
            {
                int my2min = this.m_StrafenObject.GetEndOf2Min();

                this.btn2Min.Visible = true;
                int TotalElapsed2MilisecondsAdjusted = this.m_ParentTeam.Get2MinEndTimeforDisplay(my2min);
                this.btn2Min.Text = Helper.GetTimeStringFromSeconds(TotalElapsed2MilisecondsAdjusted);

                // Prüfen ob über Spielende
                if (my2min > this.m_ParentTeam.m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen)
                {
                    my2min = this.m_ParentTeam.m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen;
                }

                this.btn2Min.Text += Helper.GetTimeStringFromSeconds(my2min - TotalElapsedSeconds);

                this.m_ControlWidth += this.btn2Min.Width;
            }
            else
            {
                // When no 2-minute is active, this refreshes the disqualification flag and removes
                // the row from the parent's 2-minute collection on every call.
                this.m_bIsDisqualifiziert = this.m_StrafenObject.IsDisqualifiziert(TotalElapsedSeconds);
                this.btn2Min.Visible = false;
                this.m_ParentTeam.RemovePlayerFromSpecialCollection(this.ControlId, SpecialCollectionType.c2min);
            }
        }

        /// <summary>
        /// Builds a new penalty object and fills it from the action log; the manager takes it by
        /// ref and may replace the reference. The row rejoins the 2-minute collection if a
        /// suspension is active. Progression is then reset to one value: Action_2min if any
        /// suspension exists, else Action_Gelbe_Karte if a yellow was given, else 0.
        /// </summary>
        private void loadStrafen(int TotalElapsedSeconds, bool fromSync)
        {
            this.setStrafenObject();
            this.m_ParentTeam.m_SelectedSpiel.ActionLogManager.LoadStrafenForSpielerOrStaff(ref m_StrafenObject, string.Format("{0}: {1}", this.DisplayName, this.FullName));

            // Nur wenn wir nicht significant aus dem SyncAction-call kommen
            if (!fromSync)
            {
                this.LoadLastEntryId();
            }
            if (this.m_StrafenObject.Is2minActive(TotalElapsedSeconds))
            {
                this.m_ParentTeam.AddPlayerToSpecialCollection(this, SpecialCollectionType.c2min);
            }
            this.m_ParentTeam.ReAssignProgressionAction(this.PlayerStaffId, new List<int>() {m_StrafenObject.Anzahl2min > 0 ? (int)NumericConstants.Action_2min :
                                                                                            m_StrafenObject.GelbErhalten ? (int) LT.Legacy.NumericConstants.Action_Gelbe_Karte : 0 });
            this.ReValidate(TotalElapsedSeconds);
        }

        internal void LoadLastEntryId()
        {
            // Stores the id of this member's latest action-log entry for the team.
            this.LastActionEntryId = Program.ObjectModel.SelectedGame.ActionLogManager.GetLastActionLogEntryIdForSpieler(this.m_ParentTeam.m_iTeamId, this.PlayerStaffId);
        }

        #region Class Events

        /// <summary>
        /// Highlights the row in LemonChiffon and starts a one-second timer whose tick restores
        /// _backColor, then raises OnPlayerOrStaffClicked.
        /// </summary>
        private void nameButton_Clicked(object sender, EventArgs e)
        {
            if (sender == this.btnName && !this.m_bIsDisqualifiziert)
            {
                this.BackColor = Color.LemonChiffon;
                this.tiButtonClick.Interval = 1000;
                this.tiButtonClick.Enabled = true;
                this.tiButtonClick.Start();
                if (this.OnPlayerOrStaffClicked != null && !this.m_bIsDisqualifiziert)
                {
                    this.OnPlayerOrStaffClicked(this, this.PlayerStaffId);
                }
            }
        }

        #endregion

        /// <summary>
        /// The setter also updates _backColor so that the click highlight returns to this color;
        /// assigning BackColor directly would not change the restore color.
        /// </summary>
        internal Color ControlBackColor
        {
            get
            {
                return this.BackColor;
            }
            set
            {
                Color newColor = value;
                this.BackColor = newColor;
                this._backColor = newColor;
            }
        }

        /// <summary>
        /// Single-shot: the timer stops itself on its first tick after restoring the background.
        /// </summary>
        private void tiButtonClick_Tick(object sender, EventArgs e)
        {
            this.tiButtonClick.Stop();
            this.tiButtonClick.Enabled = false;
            this.BackColor = this._backColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tiButtonClick;
        private System.Windows.Forms.Button btnName;
        private System.Windows.Forms.Button btnGelb;
        /// <summary>
        /// btn2min1 and btn2min2 are the suspension history boxes and btn2Min is the live
        /// countdown. The designer gives the penalty boxes width 0, so they stay invisible until
        /// ReValidate widens them.
        /// </summary>
        private System.Windows.Forms.Button btn2min1;
        private System.Windows.Forms.Button btn2min2;
        private System.Windows.Forms.Button btn2Min;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tiButtonClick = new System.Windows.Forms.Timer(this.components);
            this.btnName = new System.Windows.Forms.Button();
            this.btnGelb = new System.Windows.Forms.Button();
            this.btn2min1 = new System.Windows.Forms.Button();
            this.btn2min2 = new System.Windows.Forms.Button();
            this.btn2Min = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tiButtonClick
            // 
            this.tiButtonClick.Tick += new System.EventHandler(this.tiButtonClick_Tick);
            // 
            // btnName
            // 
            this.btnName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnName.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnName.Location = new System.Drawing.Point(0, 0);
            this.btnName.Name = "btnName";
            this.btnName.Size = new System.Drawing.Size(72, 36);
            this.btnName.TabIndex = 0;
            this.btnName.Text = "[Name]";
            this.btnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnName.UseVisualStyleBackColor = false;
            this.btnName.Click += new System.EventHandler(this.nameButton_Clicked);
            // 
            // btnGelb
            // 
            this.btnGelb.BackColor = System.Drawing.Color.Yellow;
            this.btnGelb.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGelb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGelb.Location = new System.Drawing.Point(144, 0);
            this.btnGelb.Name = "btnGelb";
            this.btnGelb.Size = new System.Drawing.Size(0, 36);
            this.btnGelb.TabIndex = 0;
            this.btnGelb.TabStop = false;
            this.btnGelb.Text = "gelb";
            this.btnGelb.UseVisualStyleBackColor = false;
            // 
            // btn2min1
            // 
            this.btn2min1.BackColor = System.Drawing.Color.Red;
            this.btn2min1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn2min1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2min1.Location = new System.Drawing.Point(144, 0);
            this.btn2min1.Name = "btn2min1";
            this.btn2min1.Size = new System.Drawing.Size(0, 36);
            this.btn2min1.TabIndex = 0;
            this.btn2min1.TabStop = false;
            this.btn2min1.Text = "2min1";
            this.btn2min1.UseVisualStyleBackColor = false;
            // 
            // btn2min2
            // 
            this.btn2min2.BackColor = System.Drawing.Color.Red;
            this.btn2min2.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn2min2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2min2.Location = new System.Drawing.Point(144, 0);
            this.btn2min2.Name = "btn2min2";
            this.btn2min2.Size = new System.Drawing.Size(0, 36);
            this.btn2min2.TabIndex = 0;
            this.btn2min2.TabStop = false;
            this.btn2min2.Text = "2min2";
            this.btn2min2.UseVisualStyleBackColor = false;
            // 
            // btn2Min
            // 
            this.btn2Min.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn2Min.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn2Min.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2Min.Location = new System.Drawing.Point(144, 0);
            this.btn2Min.Name = "btn2Min";
            this.btn2Min.Size = new System.Drawing.Size(56, 36);
            this.btn2Min.TabIndex = 0;
            this.btn2Min.TabStop = false;
            this.btn2Min.UseVisualStyleBackColor = false;
            this.btn2Min.Visible = false;
            // 
            // ucTeamStaff
            // 
            this.Controls.Add(this.btnName);
            this.Controls.Add(this.btnGelb);
            this.Controls.Add(this.btn2min1);
            this.Controls.Add(this.btn2min2);
            this.Controls.Add(this.btn2Min);
            this.Dock = System.Windows.Forms.DockStyle.Left;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Size = new System.Drawing.Size(200, 36);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
