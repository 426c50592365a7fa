/*
 * Adds manual actions to the selected game's action log for one team, placed at a time inside the
 * currently running segment. The constructor fixes the team and presets the time box. Load then
 * fetches the localized action texts and images and fills the entity list with players, the team
 * row and officials. Picking an entity rebuilds the action list only when the entity kind changes,
 * and picking an action enables or clears the opposing goalkeeper list. Save validates the time,
 * converts it to segment-relative seconds, writes through ActionLogManager, records the entry in
 * AddList and raises events. Closing reports OK once anything was added.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Client.SyncClient;
using LT.Controls.Form;
using LT.Library;
#endregion using

namespace LT.Client.LiveTicker
{
    public partial class frmKorrekturAddAction : Form
    {
        #region declarations
        /// <summary>
        /// Team that actions are added for; players and officials come from this team, goalkeepers
        /// from every other team.
        /// </summary>
        internal int SelTeamId;
        private string m_strTeamName;
        /// <summary>
        /// Id of the current entry in drpSpieler: a player id, a staff id, or 0 for the team row.
        /// It starts at 0, which GetEntityType treats as Team.
        /// </summary>
        private int m_iSelSpielerTeamId;
        private vSpiel m_SelectedSpiel;
        private List<vActionTextImageEntry> m_lActionEntries;
        internal List<vActionLogManual> AddList;
        private DataTable m_dtSpieler;
        private DataTable m_dtGegner;
        /// <summary>
        /// Code of the chosen action, kept across list rebuilds so the same action is reselected if
        /// it is still offered; "" means none.
        /// </summary>
        private string m_sSelActionLCId = "";
        /// <summary>
        /// Set after the first successful save and read on close to choose the dialog result.
        /// </summary>
        private bool ActionAdded;
        /// <summary>
        /// Action codes that take an opposing goalkeeper; membership is tested by a substring
        /// search in this comma-separated text.
        /// </summary>
        private string _TWAction = "b7mFehler,b7mParade,b7mTor,bFeldFehler,bFeldParade,bFeldTor";

        /// <summary>
        /// Raised after statistic reset for action sequence ids 8 and 9.
        /// </summary>
        public event EventHandler OnResetToreNeeded;
        /// <summary>
        /// Raised with this form as sender after each successful save, once the confirmation box is
        /// closed.
        /// </summary>
        public event EventHandler OnDataSaved;
        #endregion declarations

        #region Initialize
        public frmKorrekturAddAction(int TeamId, string TeamName)
        {
            InitializeComponent();

            m_SelectedSpiel = Program.ObjectModel.SelectedGame;
            SelTeamId = TeamId;
            m_strTeamName = TeamName;

            AddList = new List<vActionLogManual>();

            loadLables();

            // The elapsed seconds of finished phases and segments mark the start of the current
            // segment, which is also the lowest time that save accepts.
            txtZeit.Text = Helper.GetTimeStringFromSeconds(m_SelectedSpiel.TotalElapsedSecondsOfFinishedSpielphasenAndSegment);
        }

        private void loadLables()
        {
            Text = ResManager.Instance.GetText("txt0169"); //Aktion hinzufügen

            ResManager.Instance.SetControlText(this, typeof(Label));
            ResManager.Instance.SetControlText(this, typeof(Button));
        }
        #endregion Initialize

        #region Form Load
        private void frmKorrekturAddAction_Load(object sender, EventArgs e)
        {
            // Must be loaded before the entity list, because filling it triggers
            // loadActionDropdown, which looks up texts and images here.
            m_lActionEntries = Objects.GetActionLogTextImageEntries(ResManager.Instance.DORLERIXLanguageId);

            loadSpielerDropdown();
        }
        #endregion Form Load

        #region Data Load
        /// <summary>
        /// Builds two tables with one schema. m_dtSpieler holds the team's active players (Sort
        /// 10), one team row (Sort 20) and officials with iIndex below 5 (Sort 30); m_dtGegner
        /// holds the other teams' active goalkeepers.
        /// </summary>
        private void loadSpielerDropdown()
        {
            m_dtSpieler = new DataTable();
            m_dtSpieler.Columns.Add("Nr", typeof(int));
            m_dtSpieler.Columns.Add("Text", typeof(string));
            m_dtSpieler.Columns.Add("Id", typeof(int));
            m_dtSpieler.Columns.Add("IsPlayer", typeof(bool));
            m_dtSpieler.Columns.Add("Group", typeof(string));
            m_dtSpieler.Columns.Add("Sort", typeof(int));

            // Clone copies only the columns, so the opponent table starts empty.
            m_dtGegner = m_dtSpieler.Clone();

            DataRow drSpieler;
            foreach (vSpieler Spieler in m_SelectedSpiel.Spieler.Where(x => x.DORLERIXTeamId == SelTeamId && x.Einsatz).ToList())
            {
                drSpieler = m_dtSpieler.NewRow();
                drSpieler["Id"] = Spieler.DORLERIXSpielerId;
                drSpieler["Text"] = string.Format("{0} - {1}", Spieler.DressNr, Spieler.FullName);
                drSpieler["Nr"] = Spieler.DressNr;
                drSpieler["IsPlayer"] = true;
                drSpieler["Group"] = ResManager.Instance.GetText("txt0049");
                drSpieler["Sort"] = 10;
                m_dtSpieler.Rows.Add(drSpieler);
            }

            DataRow drGegner;
            foreach (vSpieler Spieler in m_SelectedSpiel.Spieler.Where(x => x.DORLERIXTeamId != SelTeamId && x.Einsatz).ToList())
            {
                if (Spieler.IsTW)
                {
                    drGegner = m_dtGegner.NewRow();
                    drGegner["Id"] = Spieler.DORLERIXSpielerId;
                    drGegner["Text"] = string.Format("{0} - {1}", Spieler.DressNr, Spieler.FullName);
                    drGegner["Nr"] = Spieler.DressNr;
                    m_dtGegner.Rows.Add(drGegner);
                }
            }
            if (m_SelectedSpiel.IsEmptyGoalAllowed)
            {
                DataRow drEG;
                drEG = m_dtGegner.NewRow();
                drEG["Id"] = -1;
                drEG["Text"] = ResManager.Instance.GetText("txt0366");
                // Nr 1000 puts the empty-goal row after all goalkeepers under the "Nr, Text" sort.
                drEG["Nr"] = 1000;
                m_dtGegner.Rows.Add(drEG);
            }

            // Team row: Nr -1, Id 0. GetEntityType maps Id 0 to Team, and save stores it as player
            // id -1.
            m_dtSpieler.Rows.Add(new object[] { -1, m_strTeamName, 0, false, ResManager.Instance.GetText("txt0171"), 20 }); //Team

            foreach (lc_CurrentSpielTeamStaff TeamOfficial in m_SelectedSpiel.LC_TeamStaff.Where(x => x.DORLERIXTeamId == SelTeamId && x.iIndex < 5).OrderBy(x => x.iIndex))
            {
                drSpieler = m_dtSpieler.NewRow();
                drSpieler["Id"] = TeamOfficial.StaffId;
                drSpieler["Text"] = string.Format("{0} - {1}", ActionLogManagerStatic.GetOfficialIndexOrDisplayValue(TeamOfficial.iIndex), TeamOfficial.Name); //Mit Index
                drSpieler["Nr"] = 0;
                drSpieler["IsPlayer"] = false;
                drSpieler["Group"] = ResManager.Instance.GetText("txt0171"); //Offizielle
                drSpieler["Sort"] = 30;
                m_dtSpieler.Rows.Add(drSpieler);
            }
            drpSpieler.GroupMember = "Group";
            // Players come first by dress number, then the team row, then officials.
            m_dtSpieler.DefaultView.Sort = "Sort, Nr, Text";
            drpSpieler.DataSource = m_dtSpieler.DefaultView;

            drpSpieler.ValueMember = "Id";
            drpSpieler.DisplayMember = "Text";
            if (m_dtSpieler.Rows.Count > 0)
                drpSpieler.SelectedIndex = 0;

            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler is called directly to load the first action list.
            drpSpieler_SelectionChangeCommitted(null, null);
        }

        private void loadActionDropdown(int NewId)
        {
            loadActionDropdown(NewId, false);
        }

        /// <summary>
        /// Rebuilds only when the entity kind (Team, Staff, Player) differs from the previous one
        /// or Force is set, so moving between two players keeps the list and the chosen action.
        /// Items are sorted by their display text.
        /// </summary>
        private void loadActionDropdown(int NewId, bool Force)
        {
            EntityType oldEntityType = GetEntityType(m_iSelSpielerTeamId);
            EntityType newEntityType = GetEntityType(NewId);

            if ((newEntityType != oldEntityType) || Force)
            {
                drpActions.Items.Clear();
                ImageList il = new ImageList(); ;

                bool bTODone = false;
                if (newEntityType == EntityType.Team)
                {
                    // For the team row, a timeout already done in the active phase and segment
                    // removes bTO from the list.
                    bTODone = m_SelectedSpiel.ActionLogManager.TimeOutDone(SelTeamId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId,
                                                                       m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment);
                }

                var _list = new List<ImageComboItem>();
                // Light ticker mode, when the game setting equals yesTickerLTGeneratesPDF, offers
                // the shorter player action set.
                GetActionsForEntityType(newEntityType, m_SelectedSpiel.Spiel.iLiveTickerLightSetting == (int)ELiveTickerLightSetting.yesTickerLTGeneratesPDF).ForEach(x =>
                {
                    if ((x == "bTO" && !bTODone) || x != "bTO")
                    {
                        var entry = m_lActionEntries.Where(y => y.ActionLCID == x).FirstOrDefault();
                        // Codes with no entry in m_lActionEntries are not offered. The ImageList
                        // is keyed by action code, so a code is added only once.
                        if (entry != null && !il.Images.ContainsKey(x))
                        {
                            Image img;
                            // Stored image bytes are decoded into a bitmap; actions without an
                            // image get the spacer so their text stays aligned.
                            if (entry.Image != null)
                                img = new Bitmap(new System.IO.MemoryStream(entry.Image));
                            else
                                img = Properties.Resources.spacer;
                            il.Images.Add(x, img);
                            _list.Add(new ImageComboItem(
                                        entry.TextLang,
                                        new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
                                        Color.Black, il.Images.IndexOfKey(entry.ActionLCID), x));
                        }
                    }
                });
                drpActions.Items.AddRange(_list.OrderBy(x => x.Text).ToArray());

                drpActions.ImageList = il;

                // The previous action is restored when possible. A failed SelectedValue assignment
                // is swallowed and the first item is used instead.
                if (m_sSelActionLCId == "")
                {
                    if (drpActions.Items.Count > 0)
                        drpActions.SelectedIndex = 0;
                }
                else
                {
                    try
                    {
                        drpActions.SelectedValue = m_sSelActionLCId;
                    }
                    catch { }
                    if (drpActions.SelectedIndex < 0 && drpActions.Items.Count > 0)
                        drpActions.SelectedIndex = 0;
                }

                // Called directly so m_sSelActionLCId and the goalkeeper list follow the new
                // selection.
                drpActions_SelectionChangeCommitted(null, null);
            }
        }

        private void loadActionDropdown()
        {
        }
        #endregion Data Load

        #region EventHandler
        /// <summary>
        /// loadActionDropdown compares against m_iSelSpielerTeamId, so the field must still hold
        /// the previous id until after that call.
        /// </summary>
        private void drpSpieler_SelectionChangeCommitted(object sender, EventArgs e)
        {
            loadActionDropdown((int)drpSpieler.SelectedValue);
            m_iSelSpielerTeamId = (int)drpSpieler.SelectedValue;
        }

        private void drpActions_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (drpActions.SelectedIndex >= 0)
                m_sSelActionLCId = ((ImageComboItem)drpActions.SelectedItem).Tag.ToString();
            else
                m_sSelActionLCId = "";

            loadDrpTW(_TWAction.Contains(m_sSelActionLCId));
        }

        /// <summary>
        /// Save reads drpTorhueter.Enabled to decide whether to pass the chosen goalkeeper id or
        /// -1, so the disabled state must also clear the binding.
        /// </summary>
        private void loadDrpTW(bool Enabled)
        {
            if (Enabled)
            {
                m_dtGegner.DefaultView.Sort = "Nr, Text";
                drpTorhueter.DataSource = m_dtGegner.DefaultView;
                drpTorhueter.ValueMember = "Id";
                drpTorhueter.DisplayMember = "Text";
                drpTorhueter.Enabled = true;
            }
            else
            {
                drpTorhueter.DataSource = null;
                drpTorhueter.Text = "";
                drpTorhueter.Enabled = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Inverted flag: it becomes false only when the time is valid. A parse exception
            // leaves it true, and the txt0166 message is shown.
            bool save = true;
            string cancelReason = ResManager.Instance.GetText("txt0166"); //Die Zeit für diese Aktion ist nicht korrekt

            int SecondsNew = 0;
            int SecondsOld = 0;
            try
            {
                Helper.SetControlBackColor(txtZeit, Color.White);
                SecondsNew = Helper.GetSecondsFromTimeString(txtZeit.Text, 2, true);

                //Bereich im Segment von Aktion in Sek?
                SecondsOld = m_SelectedSpiel.TotalElapsedSecondsOfFinishedSpielphasenAndSegment;
                // Example: a segment starting at 1800 s with 30 minutes per segment gives a range
                // of 1800 to 3600 s. A time of 2100 s passes and is stored 300 s into the segment.
                int SecondsRange = SecondsOld + (m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment * 60);

                if (Helper.IsBetween(SecondsNew, SecondsOld, SecondsRange))
                    save = false;
                else
                    cancelReason = ResManager.Instance.GetText("txt0167"); //Die Zeit für diese Aktion muss innerhalb des aktuellen Segments sein
            }
            catch { }

            if (!save)
            {
                //in Sek. umrechnen
                SecondsNew = SecondsNew - SecondsOld;

                TimeSpan tsElapsed = new TimeSpan(0, 0, SecondsNew);
                long ActionEntryId = -1;

                try
                {
                    string ActionLCId = m_sSelActionLCId;

                    var toreHeim = 0;
                    var toreGast = 0;

                    // The score at that moment is looked up so the new entry carries it.
                    m_SelectedSpiel.ActionLogManager.
                        GetResultatForTime(SecondsNew, out toreHeim, out toreGast);
                    if (m_sSelActionLCId == "bTO")
                    {
                        // Timeouts use DoSpecialAction. The forced rebuild with id 0 (Team) reruns
                        // the timeout check for the team row.
                        ActionEntryId = m_SelectedSpiel.ActionLogManager.DoSpecialAction(SelTeamId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId, m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment, tsElapsed.Ticks, toreHeim, toreGast, -1, ActionButtonTyp.TimeOut);
                        loadActionDropdown(0, true);
                    }
                    else
                    {
                        // The goalkeeper id is passed only while the goalkeeper list is enabled,
                        // otherwise -1.
                        ActionEntryId = m_SelectedSpiel.ActionLogManager.DoAction(Helper.GetActionButtonSequenceIdFromActionLCID(m_sSelActionLCId),
                                                                                        m_iSelSpielerTeamId, SelTeamId, drpTorhueter.Enabled ? (int)drpTorhueter.SelectedValue : -1,
                                                                                        m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId, m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId, m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment, tsElapsed.Ticks, toreHeim, toreGast);
                    }

                    ActionAdded = true;

                    if (new int[] { 8, 9 }.Contains(Helper.GetActionButtonSequenceIdFromActionLCID(m_sSelActionLCId)))
                    {
                        m_SelectedSpiel.ActionLogManager.ResetToreStatsitik();
                        if (OnResetToreNeeded != null)
                            OnResetToreNeeded(null, null);
                    }

                    // The team row's id 0 is recorded as player id -1.
                    AddList.Add(new vActionLogManual() { ActionLCID = ActionLCId, EntryId = ActionEntryId, DORLERIXSpielerId = m_iSelSpielerTeamId == 0 ? -1 : m_iSelSpielerTeamId, DORLERIXTeamId = SelTeamId });

                    MessageBox.Show(ResManager.Instance.GetText("txt0123"), ResManager.Instance.GetText("txt0169"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                    if (OnDataSaved != null)
                        OnDataSaved(this, null);
                }
                catch (Exception ex)
                {
                    // Any failure in the action manager is shown here; ActionAdded stays unchanged
                    // and nothing is added to AddList.
                    MessageBox.Show(this, ex.Message, ResManager.Instance.GetText("txt0165"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Marks the time box yellow; the next save attempt resets it to white first.
                Helper.SetControlBackColor(txtZeit, Color.FromArgb(255, 255, 128));

                MessageBox.Show(this, cancelReason, ResManager.Instance.GetText("txt0165"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Assigning DialogResult closes the modal form. The result is OK if any action was saved
        /// while it was open, and Cancel otherwise.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Cancel;
            if (ActionAdded)
                result = DialogResult.OK;
            DialogResult = result;
        }
        #endregion EventHandler

        #region Functions
        /// <summary>
        /// Ids of 0 or less are the team (team row 0, also -1), ids above 10000000 are staff, and
        /// all others are players. For example, 42 gives Player and 10000001 gives Staff.
        /// </summary>
        public static EntityType GetEntityType(int PlayerOrStaffId)
        {
            if (PlayerOrStaffId <= 0)
                return EntityType.Team;

            if (PlayerOrStaffId > 10000000)
                return EntityType.Staff;

            return EntityType.Player;
        }

        /// <summary>
        /// Returns the action codes offered per entity kind. An unrecognised kind yields an empty
        /// list.
        /// </summary>
        public static List<string> GetActionsForEntityType(EntityType Type, bool IsInLiveTickerLightMode)
        {
            if (Type == EntityType.Team)
                return new List<string>() { "bTO" };

            if (Type == EntityType.Staff)
                return "bVerwarnung,b2Min,bDmB,bDoB".Split(',').ToList();

            if (Type == EntityType.Player)
            {
                if (IsInLiveTickerLightMode)
                    return "b7mTor,bFeldTor,bVerwarnung,b2Min,bDmB,bDoB,b2Min2".Split(',').ToList();
                else
                    return "b7mFehler,b7mParade,b7mTor,bFeldFehler,bFeldParade,bFeldTor,bTF,bVerwarnung,b2Min,bDmB,bDoB,b2Min2".Split(',').ToList();
            }

            return new List<string>();
        }
        #endregion Functions
    }
}
