/*
 * Builds and drives one team's panel in a live ticker: a header with time-out, empty-goal, attack
 * and sort buttons plus up to three penalty clocks, and group boxes holding one row control per
 * player and per staff member. LoadTeam reads the selected game from the shared object model, lays
 * out the header for the team's side, creates the rows and fills the time-out, empty-goal, MTO and
 * two-minute state from the game's action log manager. After that, the host pushes changes in
 * through SetActionControlsEnabled, OnClockTick, the Sync methods and the goalkeeper helpers.
 * Clicks go back out through the public events with this team's id added. A shared list of tagged
 * rows links each row's two-minute and MTO state to the header.
 */
using LT.Client.Data;
using LT.Client.Properties;
using LT.Client.SyncClient;
using LT.Library;
using LT.Library.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LT.Client.LiveTicker
{
public class ucTeam : UserControl
{
public int m_iTeamId;
public string m_strTeamName;
/// <summary>
/// Bit mask set by SetActionControlsEnabled. ValidateControls reads bit 1 for the goalkeeper and
/// player sections, bit 4 for the bank and bit 0x10 for the time-out button.
/// </summary>
private int m_iActionControlsEnabled;
private int m_iActiveGKSpielerId;
internal List<ucPlayer> m_PlayerCollection;
internal List<ucTeamStaff> m_StaffCollection;
/// <summary>
/// Rows tagged as holding a running two-minute penalty or an MTO entry, at most once per type. The
/// MTO tags decide whether btnMTO shows, and the two-minute tags are the rows ticked on each normal
/// clock tick.
/// </summary>
internal List<SpecialCollectionItem> m_SpecailControls;
/// <summary>
/// Every team-level two-minute entry handed to Add2MinToTeamPanel. Entries are filtered by time and
/// by Team2MinRemoved on each redraw rather than deleted.
/// </summary>
private List<vSpielerStrafen.v2min> Team2MinCollection { get; set; }
/// <summary>
/// Entry ids to hide from the header clocks, matched against each entry's EntryId.
/// </summary>
private List<Guid> Team2MinRemoved { get; set; }
private ToolTip m_ToolTip;
internal vSpiel m_SelectedSpiel;
/// <summary>
/// Pairs of player or staff id and action id. MaxProgression reports the highest action id stored.
/// </summary>
private List<TeamStaffProgressionItem> m_TeamStaffProgressionList { get; set; }
/// <summary>
/// This team's time-out actions, fetched again from the action log each time the time-out state or
/// label is reloaded.
/// </summary>
private List<vAction> m_TeamTimeOut;
internal SortMethod PlayerSortMethod { get; set; }
internal ListSortDirection PlayerSortDirection { get; set; }
internal bool TimeOutRunning { get; set; }
/// <summary>
/// Seconds left on the running time-out countdown, set to 60 by btnTO_Click and lowered once per
/// timer tick.
/// </summary>
private int m_iTimeOutTimeRemaining;
private bool m_bTimoutPossible;
private IContainer components;
private GroupBox gbPlayer;
private GroupBox gbBank;
private GroupBox gbHeader;
private Button btnSortDressNr;
private Label lblTeamName;
private Button btnSortSpielerName;
private cActionButton btnTO;
private Timer tiTimeOut;
private Label lblTTO;
private Button btnMTO;
private Label lbl2Min3;
private Label lbl2Min2;
private Label lbl2Min1;
private PictureBox picteamlogo;
private cActionButton btnEG;
private GroupBox gbGoalKeeper;
internal bool IsEGOn => btnEG.CheckState == CheckState.Checked;
internal bool NewEGStateIsOn { get; set; }
internal int ActionControlsEnabled => m_iActionControlsEnabled;
/// <summary>
/// Setting false also unchecks and disables btnTO. Setting true only enables it and leaves its
/// check state as it was.
/// </summary>
internal bool TimeOutPossible
{
    get
    {
        return m_bTimoutPossible;
    }
    set
    {
        m_bTimoutPossible = value;
        if (!value)
        {
            btnTO.CheckState = CheckState.Unchecked;
            btnTO.Enabled = false;
        }
        else
        {
            btnTO.Enabled = true;
        }
    }
}
/// <summary>
/// Stores the mask before validating, so ValidateControls and later reads of ActionControlsEnabled
/// see the same bits.
/// </summary>
internal void SetActionControlsEnabled(int ActionControlId, int? ActionButtonId, int TotalElapsedSeconds)
{
    m_iActionControlsEnabled = ActionControlId;
    ValidateControls(ActionButtonId, TotalElapsedSeconds);
}
private void ValidateControls(int? ActionButtonId, int TotalElapsedSeconds)
{
    SuspendLayout();
    if ((m_iActionControlsEnabled & 1) != 0)
        EnableGoalKeeperPlayerSections(Enabled: true, TotalElapsedSeconds, ActionButtonId);
    else
        EnableGoalKeeperPlayerSections(Enabled: false, TotalElapsedSeconds, ActionButtonId);
    if ((m_iActionControlsEnabled & 4) != 0)
        EnabledTeamSection(Enabled: true, gbBank, TotalElapsedSeconds, ActionButtonId);
    else
        EnabledTeamSection(Enabled: false, gbBank, TotalElapsedSeconds, ActionButtonId);
    // With bit 0x10 set, the button is also unchecked when it gets disabled; without it, only
    // Enabled changes. In both cases it is enabled only when a time-out is possible and the game
    // has started.
    if ((m_iActionControlsEnabled & 0x10) != 0)
    {
        if (TimeOutPossible && m_SelectedSpiel.Started)
            btnTO.Enabled = true;
        else
        {
            btnTO.Enabled = false;
            btnTO.CheckState = CheckState.Unchecked;
        }
    }
    else if (TimeOutPossible && m_SelectedSpiel.Started)
    {
        btnTO.Enabled = true;
    }
    else
    {
        btnTO.Enabled = false;
    }
    // Before the game starts, the empty-goal button is forced off and disabled, whatever the mask
    // says.
    if (!m_SelectedSpiel.Started)
    {
        btnEG.CheckState = CheckState.Unchecked;
        btnEG.Enabled = false;
    }
    else
    {
        btnEG.Enabled = true;
    }
    // An action button id of 0 overrides the rule above: the time-out button follows
    // TimeOutPossible alone, even before the game starts. A null id never matches here.
    if (ActionButtonId == 0)
    {
        btnTO.Enabled = TimeOutPossible;
    }
    // Runs last so btnMTO reflects the current MTO tags after the sections were switched.
    setAngriffButtonVisibility();
    ResumeLayout();
}
private void EnableGoalKeeperPlayerSections(bool Enabled, int TotalSeconds, int? ActionId)
{
    EnabledTeamSection(Enabled, gbGoalKeeper, TotalSeconds, ActionId);
    EnabledTeamSection(Enabled, gbPlayer, TotalSeconds, ActionId);
}
/// <summary>
/// Only children that implement IPlayerStaffControl are told; other controls in the box keep their
/// state. Each row decides its own enabled state from the flag, the game second and the action id.
/// </summary>
private void EnabledTeamSection(bool Enabled, GroupBox grp, int TotalSeconds, int? ActionId)
{
    foreach (Control item in grp.Controls)
    {
        if (item is IPlayerStaffControl)
        {
            ((IPlayerStaffControl)item).SetControlEnabledAcordingAction(Enabled, TotalSeconds, ActionId);
        }
    }
}
[Category("Live-Ticker")]
[Description("Will be fired when Button is clicked and Action is about to be taken")]
public event LT.Library.Events.TeamMemberClickedEventHandler OnTeamMemberClicked;
[Category("Live-Ticker")]
public event LT.Library.Events.TeamMemberClickedEventHandler OnTimeoutClicked;
[Category("Live-Ticker")]
public event LT.Library.Events.TeamMemberClickedEventHandler OnAngriffClicked;
[Category("Live-Ticker")]
public event LT.Library.Events.OnEmptyGoalClickedEventHandler OnEmptyGoalClicked;
[Category("Live-Ticker")]
public event LT.Library.Events.PlayerInsideControlClicked OnPlayerInsideControlClicked;
/// <summary>
/// Creates the designer controls first, because ReloadLanguage writes to the group boxes and reads
/// btnMTO's Tag, which is set there. The collections start empty, and players sort by shirt number,
/// ascending.
/// </summary>
public ucTeam()
{
    InitializeComponent();
    ReloadLanguage();
    m_ToolTip = new ToolTip();
    m_PlayerCollection = new List<ucPlayer>();
    m_StaffCollection = new List<ucTeamStaff>();
    m_SpecailControls = new List<SpecialCollectionItem>();
    Team2MinCollection = new List<vSpielerStrafen.v2min>();
    Team2MinRemoved = new List<Guid>();
    PlayerSortMethod = SortMethod.DressNr;
    PlayerSortDirection = ListSortDirection.Ascending;
    m_TeamStaffProgressionList = new List<TeamStaffProgressionItem>();
}
public ucTeam(int TeamId, string TeamName)
{
    m_iTeamId = TeamId;
    m_strTeamName = TeamName;
}
internal void ReloadLanguage()
{
    gbGoalKeeper.Text = ResManager.Instance.GetText("txt0388");
    gbPlayer.Text = ResManager.Instance.GetText("txt0049");
    gbBank.Text = ResManager.Instance.GetText("txt0262");
    // The tooltip text is looked up with the key stored in btnMTO's Tag.
    new ToolTip().SetToolTip(btnMTO, ResManager.Instance.GetText(btnMTO.Tag.ToString()));
}
/// <summary>
/// Lays out the header in two runs along gbHeader. The flag is true for the home team in normal
/// order, or for the guest team when the teams are reversed. With the flag true, the first run
/// starts 4 pixels from the right edge and moves left, and the second starts 4 pixels from the left
/// and moves right; with the flag false, both directions swap. Anchors follow the edge each run
/// started from, so the layout holds when the panel is resized.
/// </summary>
internal void LoadHeader()
{
    // Both are hidden first and shown again below only if the game enables them.
    btnMTO.Visible = false;
    btnEG.Visible = false;
    bool flag = (m_SelectedSpiel.Spiel.bTeamReverse != true && m_iTeamId == m_SelectedSpiel.TeamHeimId) || (m_SelectedSpiel.Spiel.bTeamReverse == true && m_iTeamId == m_SelectedSpiel.TeamGastId);
    int startY = 11;
    int startX = (flag ? (gbHeader.Width - 4) : 4);
    Dictionary<string, Control> controlsToLayOutFirst = new Dictionary<string, Control>
    {
        { "eg", btnEG },
        { "ltto", lblTTO },
        { "to", btnTO },
        { "mto", btnMTO },
        { "2min1", lbl2Min1 },
        { "2min2", lbl2Min2 },
        { "2min3", lbl2Min3 }
    };
    Dictionary<string, Control> controlsToLayOutSecond = new Dictionary<string, Control>
    {
        { "sortNr", btnSortDressNr },
        { "sortName", btnSortSpielerName },
        { "tpic", picteamlogo },
        { "tname", lblTeamName }
    };
    // The trailing comma yields an empty item, which the filter drops. The empty-goal and MTO keys
    // are appended only when the game enables those features.
    List<string> controlsToDisplay = "ltto,to,2min1,2min2,2min3,tname,tpic,sortName,sortNr,".Split(',').Where((string y) => !string.IsNullOrEmpty(y)).ToList();
    if (m_SelectedSpiel.IsEmptyGoalAllowed)
    {
        controlsToDisplay.Add("eg");
    }
    if (m_SelectedSpiel.IsMTOEnabled)
    {
        controlsToDisplay.Add("mto");
    }
    // Only the keys in forceVisibility are made visible here. The other listed controls keep their
    // current visibility, so the penalty labels stay under the control of set2MinOnTeamPanel.
    List<string> forceVisibility = new List<string> { "eg", "mto" };
    // Top offsets per key, found by substring match on the key. Keys with no entry use 11.
    List<string> startLocationY = new List<string> { "sortNr:15", "sortName:15", "tname:21" };
    int paddingX2 = 4;
    foreach (KeyValuePair<string, Control> item in controlsToLayOutFirst)
    {
        startY = 11;
        if (controlsToDisplay.Contains(item.Key))
        {
            // Example with the flag true and a header 434 pixels wide: a 42-pixel control goes to
            // x = 430 - 42 = 388, and the next run position becomes 384. With the flag false, it
            // goes to x = 4 and the next one starts at 4 + 42 + 4 = 50.
            int posX = startX - (flag ? item.Value.Width : 0);
            string FoundY = startLocationY.FirstOrDefault((string y) => y.Contains(item.Key));
            if (!string.IsNullOrEmpty(FoundY))
            {
                startY = int.Parse(FoundY.Split(':')[1]);
            }
            item.Value.Location = new Point(posX, startY);
            if (flag)
            {
                startX = item.Value.Location.X - paddingX2;
            }
            else
            {
                startX = posX + item.Value.Width + paddingX2;
            }
            item.Value.Anchor = ((!flag) ? (AnchorStyles.Top | AnchorStyles.Left) : (AnchorStyles.Top | AnchorStyles.Right));
            if (forceVisibility.Contains(item.Key))
            {
                item.Value.Visible = true;
            }
        }
        else
        {
            // Controls missing from the display list are hidden outright.
            item.Value.Visible = false;
        }
    }
    // The second run starts from the opposite edge with a mirrored position formula. For example,
    // with the flag false, a 24-pixel sort button lands at 430 - 24 = 406.
    startX = ((!flag) ? (gbHeader.Width - 4) : 4);
    foreach (KeyValuePair<string, Control> item2 in controlsToLayOutSecond)
    {
        startY = 11;
        if (controlsToDisplay.Contains(item2.Key))
        {
            int posX2 = startX - (flag ? 0 : item2.Value.Width);
            string FoundY2 = startLocationY.FirstOrDefault((string y) => y.Contains(item2.Key));
            if (!string.IsNullOrEmpty(FoundY2))
            {
                startY = int.Parse(FoundY2.Split(':')[1]);
            }
            item2.Value.Location = new Point(posX2, startY);
            if (flag)
            {
                startX = posX2 + item2.Value.Width + paddingX2;
            }
            else
            {
                startX = item2.Value.Location.X - paddingX2;
            }
            item2.Value.Anchor = ((!flag) ? (AnchorStyles.Top | AnchorStyles.Right) : (AnchorStyles.Top | AnchorStyles.Left));
            if (forceVisibility.Contains(item2.Key))
            {
                item2.Value.Visible = true;
            }
        }
        else
        {
            item2.Value.Visible = false;
        }
    }
}
public string TeamName
{
    get
    {
        return m_strTeamName;
    }
    set
    {
        m_strTeamName = value;
        lblTeamName.Text = value;
    }
}
/// <summary>
/// True when any row is currently marked as default goalkeeper.
/// </summary>
public bool DefaultGoalkeeperSet => m_PlayerCollection.Any((ucPlayer y) => y.IsDefaultTW);
/// <summary>
/// Id of the first row marked as default goalkeeper, or -1 when no row is.
/// </summary>
public int CurrentGoalKeeperInChargeId
{
    get
    {
        ucPlayer obj = m_PlayerCollection.FirstOrDefault((ucPlayer y) => y.IsDefaultTW);
        if (obj == null)
        {
            return -1;
        }
        return obj.PlayerStaffId;
    }
}
/// <summary>
/// Returns -1 while the empty-goal button is checked or when no default goalkeeper exists; it never
/// returns null.
/// </summary>
public int? SelectedGoalkeeperId
{
    get
    {
        int num;
        if (btnEG.CheckState == CheckState.Checked)
        {
            num = -1;
        }
        else
        {
            ucPlayer obj = m_PlayerCollection.FirstOrDefault((ucPlayer p) => p.IsDefaultTW);
            num = ((obj != null) ? obj.PlayerStaffId : (-1));
        }
        return num;
    }
}
/// <summary>
/// Id of the first row flagged as top scorer, or -1 when none is.
/// </summary>
public int? SelectedTopScorerId
{
    get
    {
        ucPlayer obj = m_PlayerCollection.FirstOrDefault((ucPlayer p) => p.IsTopScorer);
        return (obj != null) ? obj.PlayerStaffId : (-1);
    }
}
/// <summary>
/// True for the guest team in normal order or the home team in reversed order. For a team that is
/// exactly one of home or guest, this is the opposite of the flag LoadHeader computes.
/// </summary>
public bool IsOnRighSide
{
    get
    {
        if (m_SelectedSpiel.TeamGastId == m_iTeamId && m_SelectedSpiel.Spiel.bTeamReverse != true)
        {
            return true;
        }
        if (m_SelectedSpiel.TeamHeimId == m_iTeamId && m_SelectedSpiel.Spiel.bTeamReverse == true)
        {
            return true;
        }
        return false;
    }
}
/// <summary>
/// The game must be read first, because LoadHeader and the other loaders all read m_SelectedSpiel.
/// Only players marked Einsatz and staff with an index below 5 get rows. New lists replace the old
/// ones, and each row's click events are wired to this panel's handlers.
/// </summary>
internal void LoadTeam(int TeamId, string TeamName, int TotalElapsedSeconds)
{
    m_SelectedSpiel = Program.ObjectModel.SelectedGame;
    m_iTeamId = TeamId;
    m_strTeamName = TeamName;
    LoadHeader();
    LoadTeamLabelColors();
    LoadTimeOut();
    loadEmptyGoalStatus();
    lblTeamName.Text = TeamName;
    m_PlayerCollection = new List<ucPlayer>();
    m_StaffCollection = new List<ucTeamStaff>();
    foreach (vSpieler item in m_SelectedSpiel.Spieler.Where((vSpieler x) => x.DORLERIXTeamId == TeamId && x.Einsatz))
    {
        ucPlayer player = new ucPlayer(item, this, TotalElapsedSeconds);
        player.OnPlayerOrStaffClicked += p_OnPlayerClicked;
        player.OnGoalKeeperClicked += p_OnPlayerGoalKeeperButtonClicked;
        m_PlayerCollection.Add(player);
    }
    foreach (lc_CurrentSpielTeamStaff item2 in from x in m_SelectedSpiel.LC_TeamStaff
                                               where x.DORLERIXTeamId == TeamId && x.iIndex < 5
                                               select x)
    {
        ucTeamStaff staff = new ucTeamStaff(item2, this, TotalElapsedSeconds);
        staff.OnPlayerOrStaffClicked += p_OnPlayerClicked;
        m_StaffCollection.Add(staff);
    }
    // With the login setting on, goalkeepers go to their own box and everyone else to the player
    // box. Otherwise, all player rows share the player box and the goalkeeper box is hidden.
    if (Program.ObjectModel.LoggedInUser.LCLogin.DisplayGoalKeeperInOwnSection)
    {
        gbGoalKeeper.Visible = true;
        renderGoalkeeperControls(gbGoalKeeper, m_PlayerCollection.Where((ucPlayer y) => y.IsTW).ToList());
        renderPlayerControls(gbPlayer, m_PlayerCollection.Where((ucPlayer y) => !y.IsTW).ToList());
    }
    else
    {
        gbGoalKeeper.Visible = false;
        renderPlayerControls(gbPlayer, m_PlayerCollection);
    }
    renderTeamStaffControls(gbBank, m_StaffCollection);
    // Sorting, MTO loading and two-minute loading run only after the rows exist, since they work
    // on the row lists.
    sortAll();
    LoadMTOList(FromDelete: false);
    set2MinOnTeamPanel(TotalElapsedSeconds);
}
internal void RemoveEG()
{
    btnEG.CheckState = CheckState.Unchecked;
}
/// <summary>
/// Any team that is not the home team takes the guest colours. A missing or -1 ARGB value falls
/// back to the system control colour. The logo is decoded from the stored bytes when present and
/// cleared otherwise.
/// </summary>
private void LoadTeamLabelColors()
{
    Bitmap img = null;
    if (m_SelectedSpiel.TeamHeimId == m_iTeamId)
    {
        if (m_SelectedSpiel.Spiel.bTeamHeimFCW == true)
        {
            lblTeamName.ForeColor = Color.White;
        }
        else
        {
            lblTeamName.ForeColor = Color.Black;
        }
        if ((m_SelectedSpiel.Spiel.TeamHeimARGB ?? -1) != -1)
        {
            gbHeader.BackColor = Color.FromArgb(m_SelectedSpiel.Spiel.TeamHeimARGB.Value);
        }
        else
        {
            gbHeader.BackColor = SystemColors.Control;
        }
        img = ((m_SelectedSpiel.TeamHeim.ImgTeamKlein != null) ? new Bitmap(new MemoryStream(m_SelectedSpiel.TeamHeim.ImgTeamKlein)) : null);
    }
    else
    {
        if (m_SelectedSpiel.Spiel.bTeamGastFCW == true)
        {
            lblTeamName.ForeColor = Color.White;
        }
        else
        {
            lblTeamName.ForeColor = Color.Black;
        }
        if ((m_SelectedSpiel.Spiel.TeamGastARGB ?? -1) != -1)
        {
            gbHeader.BackColor = Color.FromArgb(m_SelectedSpiel.Spiel.TeamGastARGB.Value);
        }
        else
        {
            gbHeader.BackColor = SystemColors.Control;
        }
        img = ((m_SelectedSpiel.TeamGast.ImgTeamKlein != null) ? new Bitmap(new MemoryStream(m_SelectedSpiel.TeamGast.ImgTeamKlein)) : null);
    }
    // The time-out label takes the same text colour as the team name, so both match on the header
    // colour.
    lblTTO.ForeColor = lblTeamName.ForeColor;
    picteamlogo.Image = img;
}
/// <summary>
/// Without Reset, each player with an MTO entry in the action log gets the first entry for its id,
/// and players without one are left alone. With Reset, every player gets a new empty MTO object and
/// all MTO tags are dropped. Either way, btnMTO visibility is recomputed.
/// </summary>
internal void LoadMTOList(bool FromDelete, bool Reset = false)
{
    if (!Reset)
    {
        List<vSpielerMTO> mtoList = m_SelectedSpiel.ActionLogManager.GetMTOForTeam(m_iTeamId);
        m_PlayerCollection.Where((ucPlayer x) => mtoList.Select((vSpielerMTO y) => y.DORLERIXSpielerId).Contains(x.PlayerStaffId)).ToList().ForEach(delegate (ucPlayer x)
        {
            x.SetMTOObject(mtoList.Where((vSpielerMTO y) => y.DORLERIXSpielerId == x.PlayerStaffId).First(), FromDelete);
        });
    }
    else
    {
        m_PlayerCollection.ForEach(delegate (ucPlayer x)
        {
            x.SetMTOObject(new vSpielerMTO(), true);
        });
        m_SpecailControls.RemoveAll((SpecialCollectionItem x) => x.Type == SpecialCollectionType.cMTO);
    }
    setAngriffButtonVisibility();
}
/// <summary>
/// Empties the three row boxes; the row lists themselves are kept.
/// </summary>
internal void ClearAllPlayers()
{
    gbGoalKeeper.SuspendLayout();
    gbPlayer.SuspendLayout();
    gbBank.SuspendLayout();
    gbGoalKeeper.Controls.Clear();
    gbPlayer.Controls.Clear();
    gbBank.Controls.Clear();
    gbGoalKeeper.Invalidate();
    gbPlayer.Invalidate();
    gbBank.Invalidate();
    gbGoalKeeper.ResumeLayout();
    gbPlayer.ResumeLayout();
    gbBank.ResumeLayout();
}
/// <summary>
/// Rows are docked to the top and added in ascending shirt number; sortPlayer later reorders them.
/// </summary>
private void renderGoalkeeperControls(GroupBox gbParent, List<ucPlayer> collection)
{
    gbParent.SuspendLayout();
    foreach (ucPlayer item in from x in collection
                              orderby x.DressNr
                              select x)
    {
        item.Dock = DockStyle.Top;
        gbParent.Controls.Add(item);
    }
    gbParent.ResumeLayout();
}
private void renderPlayerControls(GroupBox gbParent, List<ucPlayer> collection)
{
    gbParent.SuspendLayout();
    foreach (ucPlayer item in from x in collection
                              orderby x.DressNr
                              select x)
    {
        item.Dock = DockStyle.Top;
        gbParent.Controls.Add(item);
    }
    gbParent.ResumeLayout();
}
/// <summary>
/// The bank box is cleared first, and staff rows are docked left in index order.
/// </summary>
private void renderTeamStaffControls(GroupBox gbParent, List<ucTeamStaff> collection)
{
    gbParent.SuspendLayout();
    gbParent.Controls.Clear();
    (from x in collection
     orderby x.Index
     select x).ToList().ForEach(delegate (ucTeamStaff x)
     {
         x.Dock = DockStyle.Left;
         gbParent.Controls.Add(x);
     });
    gbParent.ResumeLayout();
}
/// <summary>
/// Forwards a row click as OnTeamMemberClicked, with this team's id added.
/// </summary>
private void p_OnPlayerClicked(Control sender, int PlayerOrStaffId)
{
    _ = (IPlayerStaffControl)sender;
    this.OnTeamMemberClicked?.Invoke(sender, PlayerOrStaffId, m_iTeamId);
}
/// <summary>
/// Moves a row between the goalkeeper and player boxes after its goalkeeper flag changed, then
/// resorts, which also resizes the goalkeeper box. Does nothing when goalkeepers share the player
/// box.
/// </summary>
internal void ProcessTWChanged(ucPlayer Control)
{
        if (!Program.ObjectModel.LoggedInUser.LCLogin.DisplayGoalKeeperInOwnSection)
        {
            return;
        }
        if (Control.IsTW)
        {
            gbPlayer.Controls.Remove(Control);
            gbGoalKeeper.Controls.Add(Control);
        }
        else
        {
            gbPlayer.Controls.Add(Control);
            gbGoalKeeper.Controls.Remove(Control);
        }
        sortGoalKeeperAndPlayers();
}
/// <summary>
/// If the empty-goal button is checked, a goalkeeper-button click clears NewEGStateIsOn and reaches
/// ResetTW as an empty-goal event. A click on the keeper already in charge then keeps him in charge
/// instead of toggling him off.
/// </summary>
private void p_OnPlayerGoalKeeperButtonClicked(IPlayerStaffControl sender)
{
    bool ResetTheEmptyGoal = false;
    if (btnEG.CheckState == CheckState.Checked)
    {
        NewEGStateIsOn = false;
        ResetTheEmptyGoal = true;
    }
    ResetTW(sender as ucPlayer, -1, FromInsideControlClick: true, ResetTheEmptyGoal);
    OnPlayerInsideControlClicked.Invoke(sender);
}
/// <summary>
/// Adds the row only when ContainsElement finds no entry with the same control id and type. MTO
/// changes also update btnMTO.
/// </summary>
internal void AddPlayerToSpecialCollection(IPlayerStaffControl playerOrStaff, SpecialCollectionType type)
{
    if (!m_SpecailControls.ContainsElement(playerOrStaff.ControlId, type))
    {
        m_SpecailControls.Add(new SpecialCollectionItem
        {
            Control = playerOrStaff,
            Type = type
        });
    }
    if (type == SpecialCollectionType.cMTO)
    {
        setAngriffButtonVisibility();
    }
}
internal void RemovePlayerFromSpecialCollection(Guid controlid, SpecialCollectionType type)
{
    m_SpecailControls.RemoveControl(controlid, type);
    if (type == SpecialCollectionType.cMTO)
    {
        setAngriffButtonVisibility();
    }
}
internal void RemovePlayerFromSpecialCollection(IPlayerStaffControl player, SpecialCollectionType type)
{
    RemovePlayerFromSpecialCollection(player.ControlId, type);
}
/// <summary>
/// btnMTO shows whenever at least one MTO tag exists, regardless of the remaining attacks.
/// </summary>
private void setAngriffButtonVisibility()
{
    btnMTO.Visible = m_SpecailControls.GetByType(SpecialCollectionType.cMTO).Count() > 0;
}
/// <summary>
/// Hands the goalkeeper role to the remaining keeper only when exactly one keeper is still in the
/// game and it is not the one passed in. If the passed keeper is that only active one, nothing
/// changes.
/// </summary>
internal void DefaultTWIsOut(ucPlayer goalKeeper, int TotalSeconds)
{
    List<ucPlayer> activeGoalkeepers = m_PlayerCollection.Where((ucPlayer y) => y.IsTW && !y.IsOutOfGame(TotalSeconds)).ToList();
    if (activeGoalkeepers.Count != 1)
    {
        return;
    }
    ucPlayer ResetToTheTw = activeGoalkeepers.FirstOrDefault((ucPlayer y) => y.ControlId != goalKeeper.ControlId);
    if (ResetToTheTw == null || ResetToTheTw.IsOutOfGame(TotalSeconds))
    {
        return;
    }
    ResetTW(ResetToTheTw, TotalSeconds, FromInsideControlClick: true, FromEGEvent: false);
}
/// <summary>
/// Works out the new keeper in charge as a control id, with Guid.Empty meaning none. For a
/// goalkeeper row outside a row click, the current keeper stays if one is set; otherwise the row
/// takes over. On a row click, the row takes over unless it already is the keeper, in which case
/// the keeper is cleared, except during an empty-goal event, where it stays. For a non-goalkeeper
/// row, the keeper is cleared if this row held it and kept otherwise.
/// </summary>
internal void ResetTW(ucPlayer player, int TotalElapsedSeconds, bool FromInsideControlClick, bool FromEGEvent)
{
    Guid CurrentGoalKeeperGuid = m_PlayerCollection.FirstOrDefault((ucPlayer y) => y.IsDefaultTW)?.ControlId ?? Guid.Empty;
    Guid NewCurrentGoalKeeperGuid = Guid.Empty;
    if (player.IsTW)
    {
        NewCurrentGoalKeeperGuid = ((!FromInsideControlClick) ? (DefaultGoalkeeperSet ? CurrentGoalKeeperGuid : player.ControlId) : ((!player.IsDefaultTW || FromEGEvent) ? player.ControlId : Guid.Empty));
    }
    else
    {
        NewCurrentGoalKeeperGuid = (player.IsDefaultTW ? Guid.Empty : CurrentGoalKeeperGuid);
    }
    // Only a change is pushed to the rows: to every goalkeeper row on a row click, otherwise to
    // every goalkeeper row except the given one. Example: keeper A is in charge and A's button is
    // clicked outside an empty-goal event, so the new id is empty and each goalkeeper row is reset
    // to no keeper.
    if (NewCurrentGoalKeeperGuid != CurrentGoalKeeperGuid)
    {
        m_PlayerCollection.Where((ucPlayer y) => (y.IsTW && ((!FromInsideControlClick && y.ControlId != player.ControlId) || FromInsideControlClick)) ? true : false).ForEach(delegate (ucPlayer g)
        {
            if (FromInsideControlClick)
            {
                g.ResetTWFromTWButtonClick(NewCurrentGoalKeeperGuid);
            }
            else
            {
                g.ResetTW(NewCurrentGoalKeeperGuid, TotalElapsedSeconds);
            }
        });
    }
    else if (NewCurrentGoalKeeperGuid == CurrentGoalKeeperGuid && FromEGEvent)
    {
        // With no change during an empty-goal event, the current keeper's button is revalidated
        // instead.
        m_PlayerCollection.FirstOrDefault((ucPlayer y) => y.IsDefaultTW)?.ReValidateTwButton(true, true);
    }
}
internal void ResetTopScorer(ucPlayer player, int TotalElapsedSeconds)
{
    m_PlayerCollection.FirstOrDefault((ucPlayer p) => p.IsTopScorer)?.ResetTS(TotalElapsedSeconds);
}
/// <summary>
/// True when any MTO-tagged row still has attacks left.
/// </summary>
internal bool HasPlayerWithMTO => m_SpecailControls.Where((SpecialCollectionItem x) => x.Type == SpecialCollectionType.cMTO && x.Control.RemainingMTOAttacks > 0).Count() > 0;
internal void RefreshSpielerText()
{
    m_PlayerCollection.ForEach(delegate (ucPlayer x)
    {
        x.RefreshText();
    });
}
/// <summary>
/// On a normal tick, only the rows tagged for two minutes advance. A forced tick rebuilds the tags
/// from every player and staff row. Rows with an active penalty are tagged and ticked. Rows already
/// tagged but without one are ticked and keep their tag until a normal tick removes it. The header
/// clocks are redrawn in both cases.
/// </summary>
internal void OnClockTick(int ClockElapsedTotal, bool ForceNewTotalTime)
{
    if (!ForceNewTotalTime)
    {
        IEnumerable<SpecialCollectionItem> controls = m_SpecailControls.GetByType(SpecialCollectionType.c2min);
        // Walks from the last tag downward, so removing the current one does not shift the tags
        // still to visit.
        for (int j = controls.Count() - 1; j >= 0; j--)
        {
            IPlayerStaffControl ctrl = controls.ElementAt(j).Control;
            ctrl.ClockTicked(ClockElapsedTotal);
            if (!ctrl.HasActive2Min(ClockElapsedTotal))
            {
                RemovePlayerFromSpecialCollection(ctrl.ControlId, SpecialCollectionType.c2min);
            }
        }
    }
    if (ForceNewTotalTime)
    {
        List<ucPlayer> m_PlayerCollection2 = m_PlayerCollection;
        IEnumerable<IPlayerStaffControl> m_StaffCollection2 = m_StaffCollection;
        m_PlayerCollection2.Concat(m_StaffCollection2).ToList().ForEach(delegate (IPlayerStaffControl x)
        {
            if (x.HasActive2Min(ClockElapsedTotal))
            {
                if (!m_SpecailControls.ContainsElement(x.ControlId, SpecialCollectionType.c2min))
                {
                    m_SpecailControls.Add(new SpecialCollectionItem
                    {
                        Control = x,
                        Type = SpecialCollectionType.c2min
                    });
                }
                x.ClockTicked(ClockElapsedTotal);
            }
            else if (m_SpecailControls.ContainsElement(x.ControlId, SpecialCollectionType.c2min))
            {
                x.ClockTicked(ClockElapsedTotal);
            }
        });
    }
    set2MinOnTeamPanel(ClockElapsedTotal);
}
/// <summary>
/// Ids are only added to the hide list; the entries stay in Team2MinCollection.
/// </summary>
internal void Remove2MinFromTeamPanel(IEnumerable<Guid> ids, int ClockElapsedTotal)
{
    Team2MinRemoved.AddRange(ids);
    set2MinOnTeamPanel(ClockElapsedTotal);
}
internal void Add2MinToTeamPanel(vSpielerStrafen.v2min v2MinStrafe, int ClockElapsedTotal)
{
    Team2MinCollection.Add(v2MinStrafe);
    set2MinOnTeamPanel(ClockElapsedTotal);
}
internal void AddProgressionAction(int PlayerOrStaffId, int ActionId)
{
    m_TeamStaffProgressionList.Add(new TeamStaffProgressionItem
    {
        ItemId = Guid.NewGuid(),
        PlayerStaffId = PlayerOrStaffId,
        ActionId = ActionId
    });
}
/// <summary>
/// Replaces every stored pair for this person with one pair per given action id; an empty list just
/// removes them.
/// </summary>
internal void ReAssignProgressionAction(int PlayerOrStaffId, List<int> ActionIds)
{
    m_TeamStaffProgressionList.RemoveAll((TeamStaffProgressionItem x) => x.PlayerStaffId == PlayerOrStaffId);
    ActionIds.ForEach(delegate (int x)
    {
        m_TeamStaffProgressionList.Add(new TeamStaffProgressionItem
        {
            ItemId = Guid.NewGuid(),
            PlayerStaffId = PlayerOrStaffId,
            ActionId = x
        });
    });
}
/// <summary>
/// Highest action id stored, or 0 when the list is empty.
/// </summary>
public int MaxProgression
{
    get
    {
        if (m_TeamStaffProgressionList.Count > 0)
        {
            return m_TeamStaffProgressionList.OrderByDescending((TeamStaffProgressionItem x) => x.ActionId).First().ActionId;
        }
        return 0;
    }
}
/// <summary>
/// Leaves the labels as they are when no entry was ever added. Otherwise, it shows the entries
/// running at the given second, minus hidden ids, in the three labels. lbl2Min1 gets the first
/// entry, labels beyond the count are hidden, and entries past the third are not shown.
/// </summary>
private void set2MinOnTeamPanel(int ClockElapsedTotal)
{
    if (Team2MinCollection.Count <= 0)
    {
        return;
    }
    List<vSpielerStrafen.v2min> UntilTimeOut = Team2MinCollection.Where((vSpielerStrafen.v2min x) => x.TimeStart <= ClockElapsedTotal && x.TimeEnd >= ClockElapsedTotal && !Team2MinRemoved.Contains(x.EntryId)).ToList();
    for (int i = 2; i >= 0; i--)
    {
        Label lbl2Min = null;
        switch (i)
        {
            case 0:
                lbl2Min = lbl2Min1;
                break;
            case 1:
                lbl2Min = lbl2Min2;
                break;
            case 2:
                lbl2Min = lbl2Min3;
                break;
        }
        if (UntilTimeOut.Count > i)
        {
            vSpielerStrafen.v2min item = UntilTimeOut.ElementAt(i);
            int TimeEnd = item.TimeEnd;
            // The first line is the end time as the match clock in its current mode will show it.
            string txt = Helper.GetTimeStringFromSeconds(Get2MinEndTimeforDisplay(item.TimeEnd));
            // Remaining time counts at most to the end of the active phases. Example: an entry
            // ending at 2000, phases ending at 1800 and the clock at 1750 shows 50 seconds left.
            if (item.TimeEnd > m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen)
            {
                TimeEnd = m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen;
            }
            txt = txt + Environment.NewLine + Helper.GetTimeStringFromSeconds(TimeEnd - ClockElapsedTotal);
            lbl2Min.Visible = true;
            lbl2Min.Text = txt;
            m_ToolTip.SetToolTip(lbl2Min, item.StrafePerson);
        }
        else
        {
            lbl2Min.Visible = false;
        }
    }
}
/// <summary>
/// Searches player rows first, then staff rows; returns null when no row has this id.
/// </summary>
private IPlayerStaffControl getPlayerOrStaffById(int PlayerOrStaffId)
{
    List<ucPlayer> m_PlayerCollection2 = m_PlayerCollection;
    IEnumerable<IPlayerStaffControl> m_StaffCollection2 = m_StaffCollection;
    return (from x in m_PlayerCollection2.Concat(m_StaffCollection2)
            where x.PlayerStaffId == PlayerOrStaffId
            select x).FirstOrDefault();
}
/// <summary>
/// Ids of zero or below mean a team-level entry: a time-out ("bTO") reloads the time-out state, and
/// anything else reloads the MTO list. Otherwise, the matching row resyncs from the action log and
/// the header clocks are redrawn; an unknown id is ignored.
/// </summary>
internal void SyncSpieler(int DORLERIXSpielerId, int TotalElapsedSeconds, string ActionLCID, long EntryId)
{
    if (DORLERIXSpielerId <= 0)
    {
        if (ActionLCID == "bTO")
        {
            LoadTimeOut();
            btnTO.Enabled = TimeOutPossible;
            if (!TimeOutPossible)
            {
                btnTO.CheckState = CheckState.Unchecked;
            }
        }
        else
        {
            LoadMTOList(FromDelete: true);
        }
        return;
    }
    IPlayerStaffControl playerOrStaff = getPlayerOrStaffById(DORLERIXSpielerId);
    if (playerOrStaff != null)
    {
        playerOrStaff.SyncActionLog(TotalElapsedSeconds);
        set2MinOnTeamPanel(TotalElapsedSeconds);
    }
}
/// <summary>
/// After manual log corrections, resyncs this team's rows named in ReloadList, then handles
/// team-level time-out entries, then refreshes MTO and the header clocks.
/// </summary>
internal void SyncSpielerFromManualCorrection(List<vActionLogManual> EntryList, List<vTeamSpielerSimple> ReloadList, int TotalElapsedSeconds)
{
    foreach (vTeamSpielerSimple item in from x in ReloadList
                                         where x.DORLERIXTeamId == m_iTeamId
                                         select x)
    {
        IPlayerStaffControl playerOrStaff = getPlayerOrStaffById(item.DORLERIXSpielerId);
        playerOrStaff?.SyncActionLog(TotalElapsedSeconds);
    }
    foreach (vActionLogManual item2 in from x in EntryList
                                        where x.DORLERIXTeamId == m_iTeamId && x.DORLERIXSpielerId == -1
                                        select x)
    {
        if (!(item2.ActionLCID == "bTO"))
        {
            continue;
        }
        // While a time-out countdown runs, only the label is refreshed, so the running button is
        // not disabled or unchecked under the countdown.
        if (!TimeOutRunning)
        {
            LoadTimeOut();
            btnTO.Enabled = TimeOutPossible;
            if (!TimeOutPossible)
            {
                btnTO.CheckState = CheckState.Unchecked;
            }
        }
        else
        {
            m_TeamTimeOut = m_SelectedSpiel.ActionLogManager.GetTimeoutForTeam(m_iTeamId);
            LoadTimeOutLabel();
        }
    }
    LoadMTOList(FromDelete: true);
    set2MinOnTeamPanel(TotalElapsedSeconds);
}
private void sortAll()
{
    sortGoalKeeperAndPlayers();
    sortTeamStaff(gbBank, m_StaffCollection);
}
private void sortGoalKeeperAndPlayers()
{
    if (Program.ObjectModel.LoggedInUser.LCLogin.DisplayGoalKeeperInOwnSection)
    {
        sortPlayer(gbGoalKeeper, m_PlayerCollection.Where((ucPlayer y) => y.IsTW));
        // The height is one row per goalkeeper plus 20, using the first player row's height, or 36
        // when there are no rows. Two 36-pixel keepers give 92.
        gbGoalKeeper.Height = gbGoalKeeper.Controls.Count * (m_PlayerCollection.FirstOrDefault()?.Height ?? 36) + 20;
        sortPlayer(gbPlayer, m_PlayerCollection.Where((ucPlayer y) => !y.IsTW));
    }
    else
    {
        sortPlayer(gbPlayer, m_PlayerCollection);
    }
}
/// <summary>
/// Bringing each row to the front in sorted order sets the z-order that top docking follows, which
/// is what reorders the rows. Rows alternate light and dark grey, starting with light grey.
/// </summary>
private void sortPlayer(GroupBox gbParent, IEnumerable<ucPlayer> collection)
{
    gbParent.SuspendLayout();
    IOrderedEnumerable<ucPlayer> OrderedCollection = ((PlayerSortMethod == SortMethod.DressNr) ? ((PlayerSortDirection != ListSortDirection.Ascending) ? collection.OrderByDescending((ucPlayer x) => x.DressNr) : collection.OrderBy((ucPlayer x) => x.DressNr)) : ((PlayerSortDirection != ListSortDirection.Ascending) ? collection.OrderByDescending((ucPlayer x) => x.SpielerFullName) : collection.OrderBy((ucPlayer x) => x.SpielerFullName)));
    int intZebra = 0;
    foreach (ucPlayer item in OrderedCollection)
    {
        item.BringToFront();
        item.ForeColor = Color.Black;
        if (intZebra % 2 == 0)
        {
            item.ControlBackColor = Color.LightGray;
        }
        else
        {
            item.ControlBackColor = Color.DarkGray;
        }
        intZebra++;
    }
    gbParent.Invalidate();
    gbParent.ResumeLayout();
}
/// <summary>
/// Staff rows are brought to the front in index order, and all get light grey.
/// </summary>
private void sortTeamStaff(GroupBox gbParent, IEnumerable<ucTeamStaff> collection)
{
    foreach (ucTeamStaff item in from x in collection
                                  orderby x.Index
                                  select x)
    {
        item.BringToFront();
        item.ForeColor = Color.Black;
        item.ControlBackColor = Color.LightGray;
    }
    gbParent.Invalidate();
    gbParent.ResumeLayout();
}
private void btnSortDressNr_Click(object sender, EventArgs e)
{
    setSorting(SortMethod.DressNr, btnSortDressNr);
    sortAll();
}
private void btnSortSpielerName_Click(object sender, EventArgs e)
{
    setSorting(SortMethod.Name, btnSortSpielerName);
    sortAll();
}
/// <summary>
/// Clicking the active sort method flips the direction; choosing the other method starts ascending.
/// The clicked button's arrow points down for ascending and up for descending.
/// </summary>
private void setSorting(SortMethod method, Button sender)
{
    if (PlayerSortMethod == method)
    {
        if (PlayerSortDirection == ListSortDirection.Ascending)
        {
            PlayerSortDirection = ListSortDirection.Descending;
        }
        else
        {
            PlayerSortDirection = ListSortDirection.Ascending;
        }
    }
    else
    {
        PlayerSortDirection = ListSortDirection.Ascending;
    }
    PlayerSortMethod = method;
    if (PlayerSortDirection == ListSortDirection.Ascending)
    {
        sender.Image = Resources.navigate_down;
    }
    else
    {
        sender.Image = Resources.navigate_up;
    }
}
/// <summary>
/// A time-out is possible only while the active phase has type id 1, fewer than two time-outs fall
/// in its current segment, and fewer than three were taken in total. Example: one in this segment
/// and two overall allows it; a third anywhere blocks it.
/// </summary>
internal void LoadTimeOut()
{
    m_TeamTimeOut = m_SelectedSpiel.ActionLogManager.GetTimeoutForTeam(m_iTeamId);
    if (m_TeamTimeOut.Count((vAction x) => x.SpielPhaseId == m_SelectedSpiel.LC_ActiveSpielPhase.PhaseId && x.SpielSegementId == m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment) < 2 && m_SelectedSpiel.LC_ActiveSpielPhase.PhaseTypeId == 1 && m_TeamTimeOut.Count() < 3)
    {
        TimeOutPossible = true;
    }
    else
    {
        TimeOutPossible = false;
    }
    loadTimeOutLabel(m_TeamTimeOut.Select((vAction x) => x.TotalSecondsInGame).ToList());
}
internal void LoadTimeOutLabel()
{
    m_TeamTimeOut = m_SelectedSpiel.ActionLogManager.GetTimeoutForTeam(m_iTeamId);
    loadTimeOutLabel(m_TeamTimeOut.Select((vAction x) => x.TotalSecondsInGame).ToList());
}
/// <summary>
/// Builds three lines, one per time-out time in the given order, with --:-- for each missing one;
/// times past the third are not shown.
/// </summary>
private void loadTimeOutLabel(List<int> TotalSeconds)
{
    string strDefault = "--:--";
    string text = "";
    for (int i = 0; i < 3; i++)
    {
        if (TotalSeconds.Count() > i)
        {
            text += Helper.GetTimeStringFromSeconds(TotalSeconds[i]);
        }
        else
        {
            text += strDefault;
        }
        if (i < 2)
        {
            text += Environment.NewLine;
        }
    }
    lblTTO.Text = text;
}
/// <summary>
/// With empty goal allowed, the button takes its state from the action log, or unchecked on Reset;
/// otherwise it keeps its state. NewEGStateIsOn mirrors the button afterwards in every case.
/// </summary>
internal void loadEmptyGoalStatus(bool Reset = false)
{
    if (m_SelectedSpiel.IsEmptyGoalAllowed)
    {
        btnEG.CheckState = (Reset ? CheckState.Unchecked : m_SelectedSpiel.ActionLogManager.GetCurrentEmptyGoalStatusFromActionLog(m_iTeamId));
    }
    NewEGStateIsOn = btnEG.CheckState == CheckState.Checked;
}
/// <summary>
/// On Windows NT 6.0 or later, sets one extended window style bit for the control and clears the
/// same bit value from the normal style.
/// </summary>
protected override CreateParams CreateParams
{
    get
    {
        CreateParams cp = base.CreateParams;
        if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
        {
            cp.ExStyle |= 33554432;
            cp.Style &= -33554433;
        }
        return cp;
    }
}
/// <summary>
/// When idle and a time-out is possible, starts a 60-second countdown shown on the button. When
/// running, stops it, restores the icon and reloads the time-out state. OnTimeoutClicked is raised
/// with id -1 on every click.
/// </summary>
private void btnTO_Click(object sender, EventArgs e)
{
    if (!TimeOutRunning)
    {
        if (TimeOutPossible)
        {
            btnTO.Image = null;
            m_iTimeOutTimeRemaining = 60;
            TimeOutRunning = true;
            tiTimeOut.Enabled = true;
            btnTO.Text = m_iTimeOutTimeRemaining.ToString();
            tiTimeOut.Start();
        }
    }
    else
    {
        tiTimeOut.Stop();
        btnTO.Image = Resources.tto;
        btnTO.Text = "";
        tiTimeOut.Enabled = false;
        m_iTimeOutTimeRemaining = 0;
        TimeOutRunning = false;
        LoadTimeOut();
    }
    this.OnTimeoutClicked?.Invoke(this, -1, m_iTeamId);
}
private void btnMTO_Click(object sender, EventArgs e)
{
    this.OnAngriffClicked?.Invoke(this, -1, m_iTeamId);
}
/// <summary>
/// Reads the button's check state as it stands when Click is raised, reports it with the current
/// keeper's id, and revalidates that keeper's row button.
/// </summary>
private void btnEG_Click(object sender, EventArgs e)
{
    NewEGStateIsOn = btnEG.CheckState == CheckState.Checked;
    this.OnEmptyGoalClicked?.Invoke(m_iTeamId, btnEG.CheckState == CheckState.Checked, CurrentGoalKeeperInChargeId);
    m_PlayerCollection.FirstOrDefault((ucPlayer y) => y.IsDefaultTW)?.ReValidateTwButton(true, true);
}
/// <summary>
/// Runs every 1000 ms while a time-out runs. Each tick lowers the count by one and shows it; the
/// tick that finds 0 ends the countdown the same way a second click does. Starting at 60, the
/// button reads 0 after 60 ticks and the 61st tick stops it.
/// </summary>
private void tiTimeOut_Tick(object sender, EventArgs e)
{
    if (m_iTimeOutTimeRemaining >= 1)
    {
        m_iTimeOutTimeRemaining--;
        btnTO.Text = Helper.GetTimeStringFromSeconds(m_iTimeOutTimeRemaining, "s");
        // Keeps the button usable for the whole countdown, even if validation disabled it in the
        // meantime.
        if (!btnTO.Enabled)
        {
            btnTO.Enabled = true;
        }
        return;
    }
    tiTimeOut.Stop();
    btnTO.Image = Resources.tto;
    tiTimeOut.Enabled = false;
    m_iTimeOutTimeRemaining = 0;
    btnTO.Text = "";
    TimeOutRunning = false;
    LoadTimeOut();
    this.OnTimeoutClicked?.Invoke(this, -1, m_iTeamId);
}
/// <summary>
/// For a match-clock mode not handled below, the absolute end second is returned unchanged.
/// </summary>
internal int Get2MinEndTimeforDisplay(int TotalEndTime)
{
    int MatchUhrModus = m_SelectedSpiel.Spiel.MatchUhrModus;
    int TimeInSeconds = TotalEndTime;
    // Converts an absolute end second into the clock reading for the match-clock mode. Mode m_0_60
    // shows running total time capped at the phase end. Mode m_0_30 shows time within the segment.
    // Mode m_30_0 shows time counting down within the segment.
    switch (MatchUhrModus)
    {
        case (int)Helper.MatchUhrAnzeige.m_0_60:
            if (TimeInSeconds > m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen)
            {
                TimeInSeconds = m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen;
            }
            break;
        case (int)Helper.MatchUhrAnzeige.m_0_30:
            TimeInSeconds -= m_SelectedSpiel.TotalElapsedSecondsOfFinishedSpielphasenAndSegment;
            if (m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment < m_SelectedSpiel.LC_ActiveSpielPhase.iAnzSegmente && TimeInSeconds > m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment * 60)
            {
                // Mode m_0_30 example: with 30-minute segments, currently in segment 1 of 2, and a
                // relative end of 1900s, the result is 1900 - 1800*1 = 100s into the next segment.
                TimeInSeconds -= m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment * 60 * m_SelectedSpiel.LC_ActiveSpielPhase.iCurrentSegment;
                break;
            }
            if (TimeInSeconds > m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment * 60)
            {
                TimeInSeconds = m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment * 60;
            }
            break;
        case (int)Helper.MatchUhrAnzeige.m_30_0:
            // Mode m_30_0 example: 1800s segment and a relative end of 1700s gives 100s left on the
            // countdown. A negative result wraps into the next segment, so -120 becomes 1680.
            TimeInSeconds = m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment * 60 - (TimeInSeconds - m_SelectedSpiel.TotalElapsedSecondsOfFinishedSpielphasenAndSegment);
            if (TimeInSeconds < 0)
            {
                TimeInSeconds = m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment * 60 + TimeInSeconds;
            }
            // A penalty ending after the active phases shows 0 on the countdown.
            if (TotalEndTime > m_SelectedSpiel.TotalMaxElapsedSecondsToActiveSpielphasen)
            {
                TimeInSeconds = 0;
            }
            break;
    }
    return TimeInSeconds;
}
protected override void Dispose(bool disposing)
{
    if (disposing && components != null)
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}
/// <summary>
/// The section boxes are added in the order player, goalkeeper, header, bank. Docking works in
/// reverse z-order, so the header takes the top, the goalkeeper box sits below it, the bank takes
/// the bottom and the player box fills the rest.
/// </summary>
private void InitializeComponent()
{
    components = new Container();
    gbPlayer = new GroupBox();
    gbBank = new GroupBox();
    gbHeader = new GroupBox();
    btnEG = new cActionButton(components);
    picteamlogo = new PictureBox();
    lbl2Min3 = new Label();
    lbl2Min2 = new Label();
    lbl2Min1 = new Label();
    btnMTO = new Button();
    lblTTO = new Label();
    btnTO = new cActionButton(components);
    lblTeamName = new Label();
    btnSortSpielerName = new Button();
    btnSortDressNr = new Button();
    tiTimeOut = new Timer(components);
    gbGoalKeeper = new GroupBox();
    gbHeader.SuspendLayout();
    ((ISupportInitialize)picteamlogo).BeginInit();
    SuspendLayout();
    gbPlayer.BackColor = Color.FromArgb(64, 64, 64);
    gbPlayer.Dock = DockStyle.Fill;
    gbPlayer.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
    gbPlayer.ForeColor = Color.White;
    gbPlayer.Location = new Point(0, 84);
    gbPlayer.Name = "gbPlayer";
    gbPlayer.Size = new Size(434, 309);
    gbPlayer.TabIndex = 30;
    gbPlayer.TabStop = false;
    gbPlayer.Text = "Spieler";
    gbBank.BackColor = Color.FromArgb(64, 64, 64);
    gbBank.Dock = DockStyle.Bottom;
    gbBank.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
    gbBank.ForeColor = Color.White;
    gbBank.Location = new Point(0, 393);
    gbBank.Name = "gbBank";
    gbBank.Size = new Size(434, 62);
    gbBank.TabIndex = 40;
    gbBank.TabStop = false;
    gbBank.Text = "Offizielle";
    gbHeader.Controls.Add(btnEG);
    gbHeader.Controls.Add(picteamlogo);
    gbHeader.Controls.Add(lbl2Min3);
    gbHeader.Controls.Add(lbl2Min2);
    gbHeader.Controls.Add(lbl2Min1);
    gbHeader.Controls.Add(btnMTO);
    gbHeader.Controls.Add(lblTTO);
    gbHeader.Controls.Add(btnTO);
    gbHeader.Controls.Add(lblTeamName);
    gbHeader.Controls.Add(btnSortSpielerName);
    gbHeader.Controls.Add(btnSortDressNr);
    gbHeader.Dock = DockStyle.Top;
    gbHeader.Location = new Point(0, 0);
    gbHeader.Name = "gbHeader";
    gbHeader.Size = new Size(434, 48);
    gbHeader.TabIndex = 7;
    gbHeader.TabStop = false;
    btnEG.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    btnEG.Appearance = Appearance.Button;
    btnEG.BackColor = SystemColors.ControlLight;
    btnEG.ButtonType = ActionButtonTyp.EmptyGoalOn;
    btnEG.CheckedBackcolor = Color.Crimson;
    btnEG.Cursor = Cursors.Hand;
    btnEG.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
    btnEG.Image = Resources.emptygoal;
    btnEG.Location = new Point(279, 11);
    btnEG.Name = "btnEG";
    btnEG.ShowButtonText = false;
    btnEG.ShowToolTip = false;
    btnEG.Size = new Size(42, 32);
    btnEG.TabIndex = 10;
    btnEG.TextAlign = ContentAlignment.MiddleCenter;
    btnEG.UseDarkAsDisabledColor = false;
    btnEG.UseVisualStyleBackColor = false;
    btnEG.Click += btnEG_Click;
    picteamlogo.BorderStyle = BorderStyle.FixedSingle;
    picteamlogo.ErrorImage = null;
    picteamlogo.InitialImage = null;
    picteamlogo.Location = new Point(64, 11);
    picteamlogo.Name = "picteamlogo";
    picteamlogo.Size = new Size(32, 32);
    picteamlogo.TabIndex = 9;
    picteamlogo.TabStop = false;
    lbl2Min3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    lbl2Min3.BackColor = Color.FromArgb(255, 255, 192);
    lbl2Min3.BorderStyle = BorderStyle.FixedSingle;
    lbl2Min3.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
    lbl2Min3.Location = new Point(155, 11);
    lbl2Min3.Name = "lbl2Min3";
    lbl2Min3.Size = new Size(46, 32);
    lbl2Min3.TabIndex = 0;
    lbl2Min3.TextAlign = ContentAlignment.MiddleCenter;
    lbl2Min3.Visible = false;
    lbl2Min2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    lbl2Min2.BackColor = Color.FromArgb(255, 255, 192);
    lbl2Min2.BorderStyle = BorderStyle.FixedSingle;
    lbl2Min2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
    lbl2Min2.Location = new Point(203, 11);
    lbl2Min2.Name = "lbl2Min2";
    lbl2Min2.Size = new Size(46, 32);
    lbl2Min2.TabIndex = 1;
    lbl2Min2.TextAlign = ContentAlignment.MiddleCenter;
    lbl2Min2.Visible = false;
    lbl2Min1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    lbl2Min1.BackColor = Color.FromArgb(255, 255, 192);
    lbl2Min1.BorderStyle = BorderStyle.FixedSingle;
    lbl2Min1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
    lbl2Min1.Location = new Point(251, 11);
    lbl2Min1.Name = "lbl2Min1";
    lbl2Min1.Size = new Size(46, 32);
    lbl2Min1.TabIndex = 2;
    lbl2Min1.TextAlign = ContentAlignment.MiddleCenter;
    lbl2Min1.Visible = false;
    btnMTO.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    btnMTO.BackColor = Color.Crimson;
    btnMTO.Cursor = Cursors.Hand;
    btnMTO.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
    btnMTO.Image = Resources.angriff;
    btnMTO.Location = new Point(301, 11);
    btnMTO.Name = "btnMTO";
    btnMTO.Size = new Size(42, 32);
    btnMTO.TabIndex = 8;
    btnMTO.Tag = "txt0267";
    btnMTO.UseVisualStyleBackColor = false;
    btnMTO.Click += btnMTO_Click;
    lblTTO.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    lblTTO.Font = new Font("Verdana", 6f, FontStyle.Regular, GraphicsUnit.Point, 0);
    lblTTO.Location = new Point(355, 11);
    lblTTO.Name = "lblTTO";
    lblTTO.Size = new Size(29, 32);
    lblTTO.TabIndex = 7;
    lblTTO.Text = "--:--\r\n--:--\r\n--:--";
    lblTTO.TextAlign = ContentAlignment.TopCenter;
    btnTO.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    btnTO.Appearance = Appearance.Button;
    btnTO.BackColor = Color.Lime;
    btnTO.ButtonType = ActionButtonTyp.TimeOut;
    btnTO.CheckedBackcolor = Color.Lime;
    btnTO.Cursor = Cursors.Hand;
    btnTO.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
    btnTO.Image = Resources.tto;
    btnTO.Location = new Point(387, 11);
    btnTO.Name = "btnTO";
    btnTO.ShowButtonText = false;
    btnTO.ShowToolTip = false;
    btnTO.Size = new Size(42, 32);
    btnTO.TabIndex = 6;
    btnTO.TextAlign = ContentAlignment.MiddleCenter;
    btnTO.UseDarkAsDisabledColor = false;
    btnTO.UseVisualStyleBackColor = false;
    btnTO.Click += btnTO_Click;
    lblTeamName.AutoSize = true;
    lblTeamName.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
    lblTeamName.Location = new Point(102, 21);
    lblTeamName.Name = "lblTeamName";
    lblTeamName.Size = new Size(190, 16);
    lblTeamName.TabIndex = 2;
    lblTeamName.Text = "Sample Team";
    btnSortSpielerName.BackColor = SystemColors.Control;
    btnSortSpielerName.Image = Resources.navigate_up;
    btnSortSpielerName.ImageAlign = ContentAlignment.MiddleRight;
    btnSortSpielerName.Location = new Point(36, 15);
    btnSortSpielerName.Name = "btnSortSpielerName";
    btnSortSpielerName.Size = new Size(24, 24);
    btnSortSpielerName.TabIndex = 1;
    btnSortSpielerName.UseVisualStyleBackColor = false;
    btnSortSpielerName.Click += btnSortSpielerName_Click;
    btnSortDressNr.BackColor = SystemColors.Control;
    btnSortDressNr.Image = Resources.navigate_down;
    btnSortDressNr.ImageAlign = ContentAlignment.MiddleRight;
    btnSortDressNr.Location = new Point(8, 15);
    btnSortDressNr.Name = "btnSortDressNr";
    btnSortDressNr.Size = new Size(24, 24);
    btnSortDressNr.TabIndex = 0;
    btnSortDressNr.UseVisualStyleBackColor = false;
    btnSortDressNr.Click += btnSortDressNr_Click;
    tiTimeOut.Interval = 1000;
    tiTimeOut.Tick += tiTimeOut_Tick;
    gbGoalKeeper.BackColor = Color.FromArgb(64, 64, 64);
    gbGoalKeeper.Dock = DockStyle.Top;
    gbGoalKeeper.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
    gbGoalKeeper.ForeColor = Color.White;
    gbGoalKeeper.Location = new Point(0, 48);
    gbGoalKeeper.Name = "gbGoalKeeper";
    gbGoalKeeper.Size = new Size(434, 36);
    gbGoalKeeper.TabIndex = 20;
    gbGoalKeeper.TabStop = false;
    gbGoalKeeper.Text = "Torhüter";
    AutoScaleMode = AutoScaleMode.Inherit;
    BackColor = SystemColors.Control;
    Controls.Add(gbPlayer);
    Controls.Add(gbGoalKeeper);
    Controls.Add(gbHeader);
    Controls.Add(gbBank);
    Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
    Name = "ucTeam";
    Size = new Size(434, 455);
    gbHeader.ResumeLayout(false);
    gbHeader.PerformLayout();
    ((ISupportInitialize)picteamlogo).EndInit();
    ResumeLayout(false);
}
}
}
