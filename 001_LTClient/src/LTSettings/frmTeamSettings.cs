/*
 * Edits the match rosters of the currently selected game: which players of the home and guest team
 * take part (Einsatz), their shirt numbers, each team's background colour, and whether its name is
 * shown in white or black text. ShowFormData reads the selected game into m_SelectedSpiel, and
 * loadTeams builds two DataTables with one schema, fills them through loadSpielerDataTable and
 * binds their sorted views to the two grids. Checkbox edits in the grids move the selection
 * counters, set a changed flag and refresh the count labels, which also enable or disable saving.
 * On save, the selected rows become vSpieler objects, their shirt numbers are checked, and then
 * the roster and game are stored and sent, OnFormDataSaved is raised and the form closes. The
 * constructor subscribes to the program's connection-changed event and FormClosed unsubscribes;
 * the status picture and both add-player buttons follow that state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Client.LTSettings;
using LT.Client.Properties;
using LT.Library;
using LT.Library.Events;

namespace LT.Client.LTSettings
{
    /// <summary>
    /// One game's two rosters per instance; the ILTForm region holds ReloadLanguage, ShowFormData
    /// and CloseForm, the public way to refresh texts, reload data or close the form.
    /// </summary>
    public class frmTeamSettings : Form, ILTForm
    {
        /// <summary>
        /// Raised by btnSave_Click after the save has been stored, with this form as sender and
        /// null as the event data, just before the form closes.
        /// </summary>
        public event EventHandler OnFormDataSaved;

        /// <summary>
        /// The game being edited, set only in ShowFormData; most handlers read it, so none of them
        /// may run before the Load event has called ShowFormData.
        /// </summary>
        private vSpiel m_SelectedSpiel;
        private int m_LastSelSpielId = 0;
        /// <summary>
        /// Tables behind the home and guest grids, rebuilt on every loadTeams; each row is one
        /// player, and the column order matters because some code reads cells by position.
        /// </summary>
        private DataTable _dtHeim;
        private DataTable _dtGast;
        /// <summary>
        /// Selected-row counters for the labels; they are not recounted from the tables but set
        /// from loadSpielerDataTable in loadTeams and then moved by one per checkbox change or
        /// player added through fAddPlayer_OnPlayerSelected.
        /// </summary>
        private int _iSelHeim = 0;
        private int _iSelGast = 0;
        /// <summary>
        /// Set by any committed grid edit, checkbox change or added guest player; btnSave_Click
        /// stores the player roster only when this is true or the game's MKInitDone is still false.
        /// </summary>
        private bool _KaderListeHasChanged = false;

        /// <summary>
        /// Not set in this class; FormClosed passes it to Program.RemoveOpenForm as the key of this
        /// form.
        /// </summary>
        public string FormName { get; set; }
        
        /// <summary>
        /// Holds the tooltip component so that Dispose releases it together with the form.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private PictureBox imgOnlineStatus;
        private Label lblTitle;
        private GroupBox grpHeim;
        private Splitter splitter1;
        private GroupBox grpGast;
        private Panel panel2;
        private DataGridView dGHeim;
        private Panel panel3;
        private Button btnHAddPlayerHeim;
        private CheckBox cbHeimShowAll;
        private TextBox txtHeimTeam;
        private Panel panel4;
        private TextBox txtTeamGast;
        private CheckBox cbGastShowAll;
        private Button btnHAddPlayerGast;
        private DataGridView dGGast;
        private Label lblEinsatzHeim;
        private Label lblEinsatzGast;
        private Button btnColorTeamHeim;
        private ColorDialog colDialog;
        private Button btnColorTeamGast;
        private CheckBox cbColorWhiteTeamHeim;
        private CheckBox cbColorWhiteTeamGast;
        private ToolTip toolTipControls;
        private Button btnSaveAndClose;

        public frmTeamSettings()
        {
            InitializeComponent();

            // Only the five designer columns are shown; the other table columns stay hidden but
            // still carry data into SyncSpielerFromDataTable on save.
            dGHeim.AutoGenerateColumns = false;
            dGGast.AutoGenerateColumns = false;

            // The program-wide event keeps a reference to this form until FormClosed removes the
            // handler again; without that removal a closed form would still receive connection
            // changes.
            Program.OnWebSerivceConnectionChanged += new WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);
            // The event reports only changes, so the current state is applied once here.
            setInitialOnlineOffline(Program.IsOnline);

            // Must follow InitializeComponent, because it overwrites the designer's default texts
            // with the texts from ResManager.
            this.ReloadLanguage();
        }

        /// <summary>
        /// Puts the team names into the two read-only boxes above the grids.
        /// </summary>
        private void loadStaticData()
        {
            txtHeimTeam.Text = m_SelectedSpiel.TeamHeimName;
            txtTeamGast.Text = m_SelectedSpiel.TeamGastName;
        }

        /// <summary>
        /// Shows the stored team colours and rebuilds both player tables. The button and checkbox
        /// Tags hold the team id, which the colour handlers compare against the home team id.
        /// </summary>
        private void loadTeams()
        {
            // The Tags must be set before the Checked values below, since those assignments can
            // already run setFCWforTeam, which casts the Tag to int and compares it with the home
            // team id.
            btnColorTeamGast.Tag = m_SelectedSpiel.TeamGastId;
            btnColorTeamHeim.Tag = m_SelectedSpiel.TeamHeimId;
            cbColorWhiteTeamGast.Tag = m_SelectedSpiel.TeamGastId;
            cbColorWhiteTeamHeim.Tag = m_SelectedSpiel.TeamHeimId;
            // The colour is stored as an ARGB integer; Color.FromArgb turns it back into the value
            // setColorForTeam saved with ToArgb.
            txtHeimTeam.BackColor = m_SelectedSpiel.Spiel.TeamHeimARGB.HasValue ? Color.FromArgb(m_SelectedSpiel.Spiel.TeamHeimARGB.Value) : SystemColors.Control;
            txtTeamGast.BackColor = m_SelectedSpiel.Spiel.TeamGastARGB.HasValue ? Color.FromArgb(m_SelectedSpiel.Spiel.TeamGastARGB.Value) : SystemColors.Control;
            // A missing value means black text.
            cbColorWhiteTeamGast.Checked = m_SelectedSpiel.Spiel.bTeamGastFCW.HasValue ? m_SelectedSpiel.Spiel.bTeamGastFCW.Value : false;
            // When Checked changes, CheckedChanged runs setFCWforTeam, which writes the same value
            // back to the game and sets the text colour; the two lines below set it again for the
            // case where nothing changed.
            cbColorWhiteTeamHeim.Checked = m_SelectedSpiel.Spiel.bTeamHeimFCW.HasValue ? m_SelectedSpiel.Spiel.bTeamHeimFCW.Value : false;
            txtHeimTeam.ForeColor = cbColorWhiteTeamHeim.Checked ? System.Drawing.Color.White : System.Drawing.Color.Black;
            txtTeamGast.ForeColor = cbColorWhiteTeamGast.Checked ? System.Drawing.Color.White : System.Drawing.Color.Black;
            
            #region Datatable für Spieler Anlegen
            // A new table on every load, so grid edits from before this call are not kept.
            _dtHeim = new DataTable();
            // These names serve three readers: the grid columns bind to the first five by
            // DataPropertyName, dGrid_DataBindingComplete reads index 0 and index 4 by position,
            // and SyncSpielerFromDataTable maps every name to the vSpieler property of the same
            // name.
            _dtHeim.Columns.Add("DORLERIXSpielerId", typeof(int));
            _dtHeim.Columns.Add("DressNr", typeof(int));
            _dtHeim.Columns.Add("FullName", typeof(string));
            _dtHeim.Columns.Add("Jg", typeof(int));
            _dtHeim.Columns.Add("Einsatz", typeof(bool));

            // Columns not shown in the grids; they only carry the remaining player data through to
            // the save.
            _dtHeim.Columns.Add("Vorname", typeof(string));
            _dtHeim.Columns.Add("Name", typeof(string));
            _dtHeim.Columns.Add("IsTW", typeof(bool));
            _dtHeim.Columns.Add("PositionId", typeof(int));
            _dtHeim.Columns.Add("GeburtGruendung", typeof(DateTime));
            _dtHeim.Columns.Add("WurfHand", typeof(string));
            _dtHeim.Columns.Add("DORLERIXLizenzNr", typeof(int));
            _dtHeim.Columns.Add("DORLERIXPersonId", typeof(int));

            // Marks players that came from the guest list, whose names get a suffix in
            // loadSpielerDataTable.
            _dtHeim.Columns.Add("IsGastSpieler", typeof(bool));

            // The guest table takes the same columns as the home table. It is still empty at this
            // point, so only the schema is copied.
            _dtGast = _dtHeim.Copy();

            #endregion

            #region Datatable Spieler Laden
            // Both tables are still empty here, so the restore step in loadSpielerDataTable finds
            // no earlier rows and every value comes from the game and the team lists.
            _iSelHeim = loadSpielerDataTable(_dtHeim, m_SelectedSpiel.TeamHeim);
            _iSelGast = loadSpielerDataTable(_dtGast, m_SelectedSpiel.TeamGast);
            #endregion

            #region Sortieren
            // The sort applies to the view only; the table keeps roster players first, and the
            // save reads the table, not the view.
            _dtHeim.DefaultView.Sort = "Name, Vorname";
            _dtGast.DefaultView.Sort = "Name, Vorname";
            #endregion

            #region DataGrid
            // Binding to the DefaultView lets the sort and the ShowAll row filter act on what the
            // grid shows; each binding change raises DataBindingComplete, which locks logged
            // players.
            dGHeim.DataSource = _dtHeim.DefaultView;
            dGGast.DataSource = _dtGast.DefaultView;
            #endregion

            // Shows the counters just set and decides whether saving is allowed.
            loadEinsatzLabel();
        }

        /// <summary>
        /// Rebuilds one team's table. Players already in the match roster come first, then players
        /// from the team list who are not yet in it. Returns how many rows are marked Einsatz; for
        /// example, 9 roster players with 7 selected plus 5 extra players with none selected
        /// returns 7.
        /// </summary>
        private int loadSpielerDataTable(DataTable dtToFill, vTeam Team)
        {
            // The old rows are copied before clearing so that edits made in the grid survive a
            // reload, for example after a player has been added in a sub-dialog.
            List<DataRow> dtBefore = dtToFill != null ? dtToFill.Copy().Rows.Cast<DataRow>().ToList() : null;
            if (dtBefore == null)
            {
                dtBefore = new List<DataRow>();
            }
            // Clearing keeps the schema and the binding to the grid's view, so the grid shows the
            // refilled rows without a new DataSource.
            dtToFill.Rows.Clear();
            // Collects every id added so far, so the second loop adds each player at most once.
            List<int> SpielerIds = new List<int>();
            // Counts the rows whose Einsatz is true after the restore step, so the result matches
            // what the grid will show.
            int iSel = 0;
            // Roster players of this team are picked from the game's player list by their team id.
            foreach (var oSpieler in m_SelectedSpiel.Spieler.Where(x => x.DORLERIXTeamId == Team.TeamId))
            {
                DataRow drNew = dtToFill.NewRow();
                drNew["DORLERIXSpielerId"] = oSpieler.DORLERIXSpielerId;
                drNew["DressNr"] = oSpieler.DressNr;
                drNew["FullName"] = oSpieler.FullName;
                // The grid shows only the year of birth; the full date is kept in GeburtGruendung.
                drNew["Jg"] = oSpieler.GeburtGruendung.Year;
                drNew["Einsatz"] = oSpieler.Einsatz;

                drNew["Vorname"] = oSpieler.Vorname;
                drNew["Name"] = oSpieler.Name;
                drNew["IsTW"] = oSpieler.IsTW;
                drNew["PositionId"] = oSpieler.PositionId;
                drNew["GeburtGruendung"] = oSpieler.GeburtGruendung;
                drNew["WurfHand"] = oSpieler.WurfHand;
                drNew["DORLERIXLizenzNr"] = oSpieler.DORLERIXLizenzNr;
                drNew["DORLERIXPersonId"] = oSpieler.DORLERIXPersonId;
                drNew["IsGastSpieler"] = oSpieler.IsGastSpieler;

                // A player already on the match roster keeps the shirt number and selection edited
                // in the grid before this reload; only a null cell falls back to the stored value.
                var dr = dtBefore.FirstOrDefault(y => (int)y["DORLERIXSpielerId"] == oSpieler.DORLERIXSpielerId);
                if (dr != null)
                {
                    drNew["DressNr"] = dr["DressNr"] == DBNull.Value ? drNew["DressNr"] : dr["DressNr"];
                    drNew["Einsatz"] = dr["Einsatz"] == DBNull.Value ? drNew["Einsatz"] : dr["Einsatz"];
                }
                // Counted after the restore above, so a player ticked in the grid before the
                // reload counts even if the stored value was false.
                if ((bool)drNew["Einsatz"])
                {
                    iSel++;
                }

                dtToFill.Rows.Add(drNew);
                SpielerIds.Add(oSpieler.DORLERIXSpielerId);
            }

            List<vSpieler> spielerAll = null;
            // Teams run by DORLERIX, in a game that is not a manual type, draw on the default roster
            // list, plus manually added guest players when the game allows them. Every other team
            // draws on its manual player list.
            if (Team.TeamManagedByDORLERIX && !m_SelectedSpiel.IsManualSpielTyp)
            {
                // MKInitDone is passed on unchanged; it is the same flag that btnSave_Click sets
                // to true after the first save.
                spielerAll = Objects.GetAllDefaultKaderlisteSpielerForSpiel(Team.TeamId, m_SelectedSpiel.DORLERIXSpielId, m_SelectedSpiel.MKInitDone).ToList();

                // The tooltip follows the same condition that showAddPlayer uses to choose its
                // dialog, so each add button describes the dialog it opens.
                if (Team.TeamId == m_SelectedSpiel.TeamHeimId)
                {
                    toolTipControls.SetToolTip(btnHAddPlayerHeim, ResManager.Instance.GetText("txt0078"));
                }
                else
                {
                    toolTipControls.SetToolTip(btnHAddPlayerGast, ResManager.Instance.GetText("txt0078"));
                }


                // Guest players are added to the same list, so the loop below removes doubles and
                // marks them with the suffix like any other entry.
                if (m_SelectedSpiel.IsGuestPlayerAllowed)
                {
                    var klGast = Objects.GetAllManuelleSpielerForTeam(Team.TeamId, m_SelectedSpiel.DORLERIXSpielId, true).ToList();
                    foreach (var gast in klGast)
                    {
                        spielerAll.Add(gast);
                    }
                }
            }
            else
            {
                // Used for teams not run by DORLERIX and for every team in a manual game type.
                spielerAll = Objects.GetAllDefaultSpielerForManuellTeam(Team.TeamId, m_SelectedSpiel.DORLERIXSpielId, false).ToList();

                if (Team.TeamId == m_SelectedSpiel.TeamHeimId)
                {
                    toolTipControls.SetToolTip(btnHAddPlayerHeim, ResManager.Instance.GetText("txt0216"));
                }
                else
                {
                    toolTipControls.SetToolTip(btnHAddPlayerGast, ResManager.Instance.GetText("txt0216"));
                }
            }


            // Each team-list player is either added as a new row or, if already present from the
            // roster or an earlier entry of this loop, used to refresh that row's name and birth
            // data.
            foreach (vSpieler oSpieler in spielerAll)
            {

                // A player from the team list who is not yet in the table is added with the same
                // restore rule as the roster players.
                if (!SpielerIds.Contains(oSpieler.DORLERIXSpielerId))
                {
                    DataRow drNew = dtToFill.NewRow();
                    drNew["DORLERIXSpielerId"] = oSpieler.DORLERIXSpielerId;
                    drNew["DressNr"] = oSpieler.DressNr;
                    // Guest players get a translated suffix in brackets, so they can be told apart
                    // in the grid.
                    drNew["FullName"] = oSpieler.FullName + (oSpieler.IsGastSpieler ? " (" + ResManager.Instance.GetText("txt0247") + ")" : "");
                    drNew["Jg"] = oSpieler.GeburtGruendung.Year;
                    drNew["Einsatz"] = oSpieler.Einsatz;

                    drNew["Vorname"] = oSpieler.Vorname;
                    drNew["Name"] = oSpieler.Name;
                    drNew["IsTW"] = oSpieler.IsTW;
                    drNew["PositionId"] = oSpieler.PositionId;
                    drNew["GeburtGruendung"] = oSpieler.GeburtGruendung;
                    drNew["WurfHand"] = oSpieler.WurfHand;
                    drNew["DORLERIXLizenzNr"] = oSpieler.DORLERIXLizenzNr;
                    drNew["DORLERIXPersonId"] = oSpieler.DORLERIXPersonId;
                    drNew["IsGastSpieler"] = oSpieler.IsGastSpieler;

                    var dr = dtBefore.FirstOrDefault(y => (int)y["DORLERIXSpielerId"] == oSpieler.DORLERIXSpielerId);
                    if (dr != null)
                    {
                        drNew["DressNr"] = dr["DressNr"] == DBNull.Value ? drNew["DressNr"] : dr["DressNr"];
                        drNew["Einsatz"] = dr["Einsatz"] == DBNull.Value ? drNew["Einsatz"] : dr["Einsatz"];
                    }
                    if ((bool)drNew["Einsatz"])
                    {
                        iSel++;
                    }
                    dtToFill.Rows.Add(drNew);
                    SpielerIds.Add(oSpieler.DORLERIXSpielerId);
                }
                else
                {
                    // For a player already in the table, only the name and birth data are
                    // refreshed from the team list. Shirt number and selection stay as they were;
                    // when there are several rows, the last row with that id is the one changed.
                    try
                    {
                        // SpielerIds holds only ids whose rows were added after the Clear above,
                        // so for an id found there the select finds at least one row.
                        var adRows = dtToFill.Select("DORLERIXSpielerId = " + oSpieler.DORLERIXSpielerId.ToString());
                        var drUpdate = adRows[adRows.Length - 1];
                        drUpdate["FullName"] = oSpieler.FullName + (oSpieler.IsGastSpieler ? " (" + ResManager.Instance.GetText("txt0247") + ")" : "");
                        drUpdate["Name"] = oSpieler.Name;
                        drUpdate["Vorname"] = oSpieler.Vorname;
                        drUpdate["GeburtGruendung"] = oSpieler.GeburtGruendung;
                        drUpdate["Jg"] = oSpieler.GeburtGruendung.Year;
                       
                    }
                    catch (Exception exc)
                    {

                    }
                }

                
            }
            // Only the rows counted here are returned; the caller decides whether to store the
            // value in _iSelHeim or _iSelGast.
            return iSel;
        }


        #region ILTForm Member

        /// <summary>
        /// All texts come from ResManager by key, so calling this again after a language change
        /// retranslates the form without reloading data.
        /// </summary>
        public void ReloadLanguage()
        {
            this.Text = ResManager.Instance.GetText("txt0061");

            grpHeim.Text = ResManager.Instance.GetText("txt0030");
            grpGast.Text = ResManager.Instance.GetText("txt0031");

            btnSaveAndClose.Text = ResManager.Instance.GetText("txt0170");

            // Spalten Rosterliste

            colDressNrGast.HeaderText = ResManager.Instance.GetText("txt0048");
            // Both grids get the same headers, set in pairs so they stay alike.
            colDressNrHeim.HeaderText = ResManager.Instance.GetText("txt0048");
            colJahrgangGast.HeaderText = ResManager.Instance.GetText("txt0119");
            colJahrgangHeim.HeaderText = ResManager.Instance.GetText("txt0119");
            colSetGast.HeaderText = ResManager.Instance.GetText("txt0063");
            colSetHeim.HeaderText = ResManager.Instance.GetText("txt0063");
            colSpielerGast.HeaderText = ResManager.Instance.GetText("txt0049");
            colSpielerHeim.HeaderText = ResManager.Instance.GetText("txt0049");
            // Tooltip

            toolTipControls.SetToolTip(cbColorWhiteTeamGast, ResManager.Instance.GetText("txt0207"));
            // The text colour checkboxes have no label, so the tooltip is their only description.
            toolTipControls.SetToolTip(cbColorWhiteTeamHeim, ResManager.Instance.GetText("txt0207"));
        }

        #region ILTForm Member

        public void ShowFormData()
        {
            // The parameterless form required by the form interface; it reloads everything.
            ShowFormData(true);
        }

        /// <summary>
        /// Always reads the currently selected game anew and reloads both tables, which replaces
        /// any unsaved grid edits not restored by loadSpielerDataTable.
        /// </summary>
        public void ShowFormData(bool ForceRefresh)
        {
            // A different game selected since the last call replaces the form's whole content.
            m_SelectedSpiel = Program.ObjectModel.SelectedGame;

            // The translated title holds placeholders that are filled with the game number and
            // both team names.
            lblTitle.Text = ResManager.Instance.GetText("txt0077").Replace("[@spielnummer]", m_SelectedSpiel.SpielNummer.ToString()).Replace("[@heim]", m_SelectedSpiel.TeamHeimName).Replace("[@gast]", m_SelectedSpiel.TeamGastName);
            // Names first, then colours and tables; both read m_SelectedSpiel set just above.
            loadStaticData();
            loadTeams();
        }

        public void CloseForm()
        {
            Close();
        }

        #endregion


        #endregion


        /// <summary>
        /// Raised by the program when the web service connection changes, possibly off the UI
        /// thread, so every control change goes through InvokeIsOnline.
        /// </summary>
        private void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
            InvokeIsOnline(btnHAddPlayerGast, Connected);
            InvokeIsOnline(btnHAddPlayerHeim, Connected);
        }

        /// <summary>
        /// Same control changes as the event handler, used once from the constructor before any
        /// event has arrived.
        /// </summary>
        private void setInitialOnlineOffline(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
            InvokeIsOnline(btnHAddPlayerGast, Connected);
            InvokeIsOnline(btnHAddPlayerHeim, Connected);
        }

        /// <summary>
        /// Connection events may arrive on another thread, so the call is sent to the UI thread
        /// first. The status picture and the add-player buttons are active only while online.
        /// </summary>
        public void InvokeIsOnline(Control InvokeControl, bool value)
        {
            // Invoke runs the same method again on the control's own thread and waits for it, so
            // the else branch then does the work.
            if (InvokeControl.InvokeRequired)
            {
                var d = new Action<Control, bool>(InvokeIsOnline);
                InvokeControl.Invoke(d, new object[] { InvokeControl, value });
            }
            else
            {
                // The exact type is compared, so only a plain PictureBox gets the status image;
                // buttons only change their Enabled state.
                if (InvokeControl.GetType() == typeof(PictureBox))
                {
                    if (value)
                        ((PictureBox)InvokeControl).Image = Resources.web_ok;
                    else
                        ((PictureBox)InvokeControl).Image = Resources.web_offline;
                }
                // Applies to every control passed in, so the status picture is also greyed out
                // while offline.
                InvokeControl.Enabled = value;

            }
        }

        #region Gast

        /// <summary>
        /// Opens the add-player dialog for the home team; the guest button below does the same for
        /// the guest team.
        /// </summary>
        private void btnHAddPlayer_Click(object sender, EventArgs e)
        {
            showAddPlayer(m_SelectedSpiel.TeamHeim);
        }

        private void btnHAddPlayerGast_Click(object sender, EventArgs e)
        {
            showAddPlayer(m_SelectedSpiel.TeamGast);
        }

        /// <summary>
        /// Teams run by DORLERIX in a non-manual game use the dialog that raises events. All other teams
        /// use the manual dialog, and the team's table is reloaded only when that dialog returns
        /// OK.
        /// </summary>
        private void showAddPlayer(vTeam Team)
        {
            // With a null team neither branch matches and nothing opens.
            if (Team != null && Team.TeamManagedByDORLERIX && !m_SelectedSpiel.IsManualSpielTyp)
            {
                frmAddPlayer f = new frmAddPlayer(Team.TeamId, Team.TeamName, Team.TeamManagedByDORLERIX, m_SelectedSpiel.IsGuestPlayerAllowed, Team.IsNatiTeam);
                f.OnPlayerSelected += new EventHandler(fAddPlayer_OnPlayerSelected);
                f.OnGastSpielerAdded += new EventHandler(fAddPlayer_OnGastSpielerAdded);
                // Rows reach this form only through the two event handlers registered above, not
                // through the dialog's result.
                f.ShowDialog();

            }
            else if (Team != null && (!Team.TeamManagedByDORLERIX || m_SelectedSpiel.IsManualSpielTyp))
            {
                frmAddPlayerManuell f = new frmAddPlayerManuell(Team.TeamId, Team.TeamName, false, Team.TeamManagedByDORLERIX);
                // Cancelling the dialog leaves both tables and the labels untouched.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's TeamId picks the table; any id other than the home id reloads
                    // the guest table.
                    if (m_SelectedSpiel.TeamHeimId == f.TeamId)
                    {
                        // The reload keeps shirt numbers and ticks already edited in the grid,
                        // through the restore step in loadSpielerDataTable.
                        loadSpielerDataTable(_dtHeim, m_SelectedSpiel.TeamHeim);
                    }
                    else
                    {
                        loadSpielerDataTable(_dtGast, m_SelectedSpiel.TeamGast);
                    }
                    // Refreshes the row totals after the reload added rows.
                    loadEinsatzLabel();
                }
            }
        }

        /// <summary>
        /// Sets the changed flag, so the whole roster is saved again, then reloads the table of the
        /// team the guest was added to.
        /// </summary>
        private void fAddPlayer_OnGastSpielerAdded(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Damit der komplette Kader neu gespeichert wird, wenn Tablets noch nicht zusammengeschaltet wurden.
                _KaderListeHasChanged = true;

                // The sender must be a frmAddPlayer, because its TeamId picks the table to reload.
                if (((frmAddPlayer)sender).TeamId == m_SelectedSpiel.TeamHeimId)
                {
                    loadSpielerDataTable(_dtHeim, m_SelectedSpiel.TeamHeim);
                }
                else
                {
                    loadSpielerDataTable(_dtGast, m_SelectedSpiel.TeamGast);
                }
            }
        }

        /// <summary>
        /// The sender is the chosen row from the add-player dialog. A row with the guest team's id
        /// goes to the guest table, and any other row goes to the home table.
        /// </summary>
        private void fAddPlayer_OnPlayerSelected(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Starts as a home row and is switched to the guest table only when the row's
                // TeamId equals the guest team id.
                bool IsHeim = true;
                DataRowView drv = (DataRowView)sender;
                DataRow drNew = _dtHeim.NewRow();
                if ((int)drv["TeamId"] == m_SelectedSpiel.TeamGastId)
                {
                    drNew = _dtGast.NewRow();
                    IsHeim = false;
                }
                // The dialog row must supply SpielerId, PassNr and SpielerPersonId as int,
                // GebDatum as DateTime and the names as strings, since each is cast directly.
                drNew["DORLERIXSpielerId"] = (int)drv["SpielerId"];
                // Shirt number 0 means "not yet set", and saving rejects it until a real number is
                // entered.
                drNew["DressNr"] = 0;
                drNew["FullName"] = drv["SpielerFullname"];
                drNew["Jg"] = ((DateTime)drv["GebDatum"]).Year;
                // The new player starts as selected, so the matching counter is raised together
                // with the added row.
                drNew["Einsatz"] = true;

                drNew["Vorname"] = (string)drv["Vorname"];
                drNew["Name"] = (string)drv["Name"];
                // Goalkeeper flag, position and throwing hand are not supplied by the dialog, so
                // fixed defaults are stored.
                drNew["IsTW"] = false;
                drNew["PositionId"] = 0;
                drNew["GeburtGruendung"] = (DateTime)drv["GebDatum"];
                drNew["WurfHand"] = "";
                drNew["DORLERIXLizenzNr"] = (int)drv["PassNr"];
                drNew["DORLERIXPersonId"] = (int)drv["SpielerPersonId"];
                drNew["IsGastSpieler"] = false;

                // Counter and row change together, so the label below shows for example 8 / 15
                // after 7 / 14.
                if (IsHeim)
                {
                    _iSelHeim++;
                    _dtHeim.Rows.Add(drNew);
                }
                else
                {
                    _iSelGast++;
                    _dtGast.Rows.Add(drNew);
                }

                loadEinsatzLabel();
            }
        }

        /// <summary>
        /// Commits a checkbox click at once, so CellValueChanged fires straight away rather than
        /// only when the cell loses focus; this keeps the count label current.
        /// </summary>
        private void DGGeneral_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView dgSender = (DataGridView)sender;
            if (dgSender.IsCurrentCellDirty)
            {
                // Committing makes the grid write the new value into the bound row and raise
                // CellValueChanged at once.
                dgSender.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this._KaderListeHasChanged = true;
            }
        }

        public void DGGeneral_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 belongs to header cells, which carry no player value.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                DataGridView dgSender = (DataGridView)sender;
                // Column 4 is the Einsatz checkbox column, the fifth grid column.
                if (e.ColumnIndex == 4)
                {

                    // The value is read after the commit, so it is the new state of the box, true
                    // or false.
                    bool Value = (bool)((DataGridViewCheckBoxCell)dgSender.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value;
                    DGGeneral_SetCheckboxValue(sender, Value);
                    // Also covers checkbox changes committed without the dirty-state handler.
                    this._KaderListeHasChanged = true;

                }
            }
        }

        private void DGGeneral_SetCheckboxValue(object sender, bool Value)
        {

            if (sender != null)
            {
                DataGridView dgSender = (DataGridView)sender;
                // The team is told apart only by the grid name, so dGHeim must keep "Heim" in its
                // name and dGGast must not contain it.
                if (dgSender.Name.Contains("Heim"))
                {
                    // A checked box adds one to the count and an unchecked box takes one away. For
                    // example, 6 with a tick becomes 7.
                    _iSelHeim = _iSelHeim - (Value ? -1 : 1);
                }
                else
                {
                    // Here an unticked box turns 7 into 6, because Value false subtracts 1.
                    _iSelGast = _iSelGast - (Value ? -1 : 1);
                }
                loadEinsatzLabel();
            }
        }

        /// <summary>
        /// Shows "selected / total rows", for example "7 / 14". Saving is possible only while at
        /// least one player of either team is selected.
        /// </summary>
        private void loadEinsatzLabel()
        {
            // The total is the table's row count, not the filtered view, so the label stays the
            // same when the ShowAll filter hides rows.
            lblEinsatzHeim.Text = _iSelHeim.ToString() + " / " + _dtHeim.Rows.Count.ToString();
            lblEinsatzGast.Text = _iSelGast.ToString() + " / " + _dtGast.Rows.Count.ToString();

            // One selected player in either team is enough to enable saving.
            if (_iSelGast > 0 || _iSelHeim > 0)
                btnSaveAndClose.Enabled = true;
            else
                btnSaveAndClose.Enabled = false;
        }

        #endregion

        #region ShowAll + CheckboxEinsatz


        private void cbGastShowAll_CheckStateChanged(object sender, EventArgs e)
        {
            // The sender's check state picks the filter for the guest table; the home handler
            // below does the same for the home table.
            setRowFilter((CheckBox)sender, _dtGast);
        }

        private void cbHeimShowAll_CheckStateChanged(object sender, EventArgs e)
        {
            setRowFilter((CheckBox)sender, _dtHeim);

        }

        /// <summary>
        /// The three-state box cycles the filter. Checked shows only selected players, Unchecked
        /// shows only unselected ones, and Indeterminate, which is the designer's start state,
        /// shows all of them.
        /// </summary>
        private void setRowFilter(CheckBox cb, DataTable _dtSource)
        {
            switch (cb.CheckState)
            {
                case CheckState.Checked:
                    // The DataView expression compares the bool column with 1 and 0 as true and
                    // false.
                    _dtSource.DefaultView.RowFilter = "Einsatz = 1";
                    break;
                case CheckState.Indeterminate:
                    // An empty filter removes any filter, so all rows show again.
                    _dtSource.DefaultView.RowFilter = "";
                    break;
                case CheckState.Unchecked:
                    _dtSource.DefaultView.RowFilter = "Einsatz = 0";
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region Form/Bottom-Allgemein


        /// <summary>
        /// Removes this form from the program's list of open forms under the name it was registered
        /// with, and leaves the connection change.
        /// </summary>
        private void frmTeamSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Uses the same FormName key under which the form is expected to have been registered.
            Program.RemoveOpenForm(FormName);
            // Matches the subscription made in the constructor.
            Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
        }

        private void frmTeamSettings_Load(object sender, EventArgs e)
        {
            // The data is loaded on Load, not in the constructor, so m_SelectedSpiel is null until
            // the form is first shown.
            this.ShowFormData();
            m_LastSelSpielId = m_SelectedSpiel.DORLERIXSpielId;
        }

        /// <summary>
        /// Builds the selected players of both teams, checks their shirt numbers, and only then
        /// saves, sends, and closes. On any error nothing is saved, and the messages are shown
        /// grouped by team.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Mono keeps the last tick of the row that is current in a grid as a proposed value until
            // the row is left; ending the grids' current edits puts it into the rows read below.
            BindingContext[_dtHeim.DefaultView].EndCurrentEdit();
            BindingContext[_dtGast.DefaultView].EndCurrentEdit();
            // The filter takes only ticked rows, so unticked players are not part of the save at
            // all.
            var spielerHeim = SyncSpielerFromDataTable(_dtHeim, "Einsatz=1", m_SelectedSpiel.TeamHeimId);
            var spielerGast = SyncSpielerFromDataTable(_dtGast, "Einsatz=1", m_SelectedSpiel.TeamGastId);
            List<string> ErrorMessages = new List<string>();

            // The result is not read; the growth of the message list shows whether errors were
            // found.
            fillSpielerToSave(spielerHeim, ErrorMessages);
            if (ErrorMessages.Count > 0)
            {
                // Home errors are headed by the home team name and followed by a blank separator
                // line. For example, 2 errors become [home name, e1, e2, ""], and i is then 4.
                ErrorMessages.Insert(0, m_SelectedSpiel.TeamHeimName);
                ErrorMessages.Add("");
            }
            int i = ErrorMessages.Count;

            fillSpielerToSave(spielerGast, ErrorMessages);
            // The guest team name is inserted at the position where the guest errors begin, but
            // only if the guest team added any.
            if (i != ErrorMessages.Count)
            {
                // Example: [home name, e1, e2, ""] gives i = 4; one guest error e3 makes the count
                // 5, so the guest name goes to index 4, giving [home name, e1, e2, "", guest name,
                // e3].
                ErrorMessages.Insert(i, m_SelectedSpiel.TeamGastName);
            }

            // Nothing is stored unless both teams passed the shirt number checks.
            if (ErrorMessages.Count == 0)
            {
                // Blocks further clicks during the save and send calls below.
                this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // Lets the disabled state and the wait cursor paint before the save calls, which
                // may block.
                Application.DoEvents();


                #region MatchKader/Spieler SaveChanges

                // War im MatchKader etwas anders wird er neu gespeichert
                if(this._KaderListeHasChanged || !m_SelectedSpiel.MKInitDone)
                    m_SelectedSpiel.SaveLCSpieler(spielerHeim, spielerGast);
                
                #endregion

                // Damit Matchkader allen angegeben wird, das die Init durch ist.
                m_SelectedSpiel.MKInitDone = true;

                #region Spiel/Teams SaveChanges

                // Stores the game record itself, which carries the colours and text-colour flags
                // that setColorForTeam and setFCWforTeam changed on m_SelectedSpiel.Spiel.
                m_SelectedSpiel.SaveLC(m_SelectedSpiel.Spiel, null);

                #endregion
                #region SendInitial/Refresh
                // A failed send does not stop the save; the data is already stored locally at this
                // point.
                try
                {
                    // The three sends run in this order; an exception in one skips the sends after
                    // it.
                    Program.ObjectModel.SendInitialTeamSpieler(true);
                    Program.ObjectModel.SendSpielInformationen();
                    Program.ObjectModel.SendInitialTeamStaff();
                }
                catch
                {
                    
                }
                #endregion

                if (OnFormDataSaved != null)
                {
                    // Listeners run before Close, while the form and its data are still available.
                    OnFormDataSaved.Invoke(this, null);
                }
                // A disabled form ignores Close() under Mono.
                this.Enabled = true;
                // Closing runs frmTeamSettings_FormClosed, which removes the form from the open
                // list and drops the connection handler.
                this.Close();
            }
            else
            {
                // Each message gets its own line, so the blank separator entry becomes an empty
                // line between the two teams.
                string Message = "";
                foreach (string m in ErrorMessages)
                {
                    Message += m + Environment.NewLine;
                }

                // The form stays open with all grid edits so the numbers can be corrected and
                // saved again.
                MessageBox.Show(this, Message, ResManager.Instance.GetText("txt0121"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Rejects shirt numbers of 0 and duplicate shirt numbers within one team. Each fault adds
        /// a message and returns false. A duplicate message names the player who took the number
        /// first.
        /// </summary>
        private bool fillSpielerToSave(List<vSpieler> lSpieler, List<string> sMessages)
        {
            // Becomes false on the first fault, but checking goes on, so every faulty player of
            // the team gets a message.
            bool RetVal = true;

            // Maps each shirt number to "number - name" of the first player who took it, the text
            // later added to duplicate messages.
            Dictionary<int, string> htDressNrs = new Dictionary<int, string>();
            foreach (var oSpieler in lSpieler)
            {

                try
                {
                    // Example: A and B both with number 7; A stores "7 - A", and B then adds "B: "
                    // plus the duplicate text and "-- 7 - A".
                    if (htDressNrs.ContainsKey(oSpieler.DressNr))
                    {
                        RetVal = false;
                        sMessages.Add(oSpieler.FullName + ": " + ResManager.Instance.GetText("txt0125") + " -- " + htDressNrs[oSpieler.DressNr]);
                    }
                    else
                    {
                        // Zero falls through to the catch, which adds the "txt0124" message
                        // instead of the duplicate message.
                        if (oSpieler.DressNr == 0)
                            throw new Exception();

                        // Zero never gets here, so a second player with 0 again throws and gets
                        // the zero message rather than the duplicate one.
                        htDressNrs.Add(oSpieler.DressNr, oSpieler.DressNr.ToString() + " - " + oSpieler.FullName);
                    }
                }
                catch
                {
                    // Reached only for a shirt number of 0, which makes this the message for a
                    // missing number.
                    sMessages.Add(oSpieler.FullName + ": " + ResManager.Instance.GetText("txt0124") + " - " + oSpieler.DressNr.ToString());
                    RetVal = false;
                }
            }

            return RetVal;
        }

        #region Databinding Content + SYNC
        /// <summary>
        /// Players who are selected and already appear in the action log get a locked, dark Einsatz
        /// cell, so they cannot be removed from the match.
        /// </summary>
        private void dGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every binding change, for example a new filter or a reload, so the lock
            // is reapplied to the rows then shown.
            foreach (DataGridViewRow oRow in ((DataGridView)sender).Rows)
            {
                var drv = (System.Data.DataRowView)oRow.DataBoundItem;
                // Index 0 is DORLERIXSpielerId and index 4 is Einsatz, following the column order
                // defined in loadTeams; changing that order breaks these casts.
                int spielerId = (int)drv[0];
                bool Einsatz = (bool)drv[4];

                // The lock applies only to ticked players that the game's action log already
                // contains; unticked players stay editable.
                if ( Einsatz && m_SelectedSpiel.ActionLogManager.ContainsPlayer(spielerId))
                {
                    // Only the Einsatz cell is locked; the shirt number of the same player can
                    // still be changed.
                    oRow.Cells[4].ReadOnly = true;
                    oRow.Cells[4].Style.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                }
            }
        }

        /// <summary>
        /// Turns the rows that match the filter into vSpieler objects by copying each column into
        /// the property of the same name, matched without regard to case. Columns with no such
        /// property are skipped, and a value that cannot be set leaves the property at its default.
        /// </summary>
        private List<vSpieler> SyncSpielerFromDataTable(DataTable dtSource, string Filter, int TeamId)
        {
            List<vSpieler> lSpielerUpdate = new List<vSpieler>();

            // Read once, outside the loop, and used for every row.
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(vSpieler));
            // Select returns matching rows in table order, ignoring the view's sort and filter, so
            // hidden rows are saved too.
            foreach (DataRow r in dtSource.Select(Filter))
            {
                vSpieler Spieler = new vSpieler();

                // The team id comes from the caller, because the table has no team column.
                Spieler.DORLERIXTeamId = TeamId;


                for (int i = 0; i < dtSource.Columns.Count; i++)
                {
                    // The true argument makes the name match ignore case, so a column "dressnr"
                    // would still find a property DressNr.
                    PropertyDescriptor prop = props.Find(dtSource.Columns[i].ColumnName, true);
                    if (prop != null)
                    {
                        try
                        {
                            prop.SetValue(Spieler, r[i]);
                        }
                        catch
                        {
                        }
                    }
                }
                // Every matching row yields one object, even if none of its columns could be set.
                lSpielerUpdate.Add(Spieler);
            }
            return lSpielerUpdate;

        }

        #endregion

        #endregion

        #region Colors/FCW
        /// <summary>
        /// Choosing Transparent clears the team colour, which is stored as null and shown in the
        /// system control colour; any other colour is stored as ARGB.
        /// </summary>
        private void setColorForTeam(object sender, EventArgs e)
        {
            // Nothing changes when the dialog is cancelled.
            DialogResult d = colDialog.ShowDialog();
            if (d == DialogResult.OK)
            {
                // The button Tag holds the team id set in loadTeams; any id other than the home id
                // is treated as the guest team.
                if ((int)((Button)sender).Tag == m_SelectedSpiel.TeamHeimId)
                {
                    // Transparent works as the way to remove the colour, stored as null and shown
                    // in the system control colour.
                    if (colDialog.Color == System.Drawing.Color.Transparent)
                    {
                        txtHeimTeam.BackColor = SystemColors.Control;
                        m_SelectedSpiel.Spiel.TeamHeimARGB = null;
                    }
                    else
                    {
                        txtHeimTeam.BackColor = colDialog.Color;
                        // The change lives only on the game object until btnSave_Click stores it
                        // through SaveLC; closing without saving leaves the stored colour
                        // unchanged.
                        m_SelectedSpiel.Spiel.TeamHeimARGB = colDialog.Color.ToArgb();
                    }
                }
                else
                {
                    if (colDialog.Color == System.Drawing.Color.Transparent)
                    {
                        txtTeamGast.BackColor = SystemColors.Control;
                        m_SelectedSpiel.Spiel.TeamGastARGB = null;
                    }
                    else
                    {
                        txtTeamGast.BackColor = colDialog.Color;
                        m_SelectedSpiel.Spiel.TeamGastARGB = colDialog.Color.ToArgb();
                    }
                }
            }
        }

        /// <summary>
        /// A checked box means white text on the team colour and unchecked means black; the value
        /// is stored on the game.
        /// </summary>
        private void setFCWforTeam(object sender, EventArgs e)
        {
            // The checkbox Tag holds the team id set in loadTeams, so one handler serves both
            // checkboxes.
            if ((int)((CheckBox)sender).Tag == m_SelectedSpiel.TeamHeimId)
            {
                txtHeimTeam.ForeColor = ((CheckBox)sender).Checked ? System.Drawing.Color.White : System.Drawing.Color.Black;
                // Like the colour, this is stored only when the form is saved.
                m_SelectedSpiel.Spiel.bTeamHeimFCW = ((CheckBox)sender).Checked;
            }
            else
            {
                txtTeamGast.ForeColor = ((CheckBox)sender).Checked ? System.Drawing.Color.White : System.Drawing.Color.Black;
                m_SelectedSpiel.Spiel.bTeamGastFCW = ((CheckBox)sender).Checked;
            }
        }
        #endregion




        private void dGGeneral_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shown when the grid cannot write a cell value into the table, for example letters
            // typed into the integer shirt-number column.
            MessageBox.Show("ERROR: " + e.Exception.Message, "Data-Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #region Designer
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Each grid has five columns bound by DataPropertyName to the first five table columns;
        /// the id column is hidden and read-only and feeds no user edit.
        /// </summary>
        private DataGridViewTextBoxColumn colDORLERIXIdGast;
        private DataGridViewTextBoxColumn colDressNrGast;
        private DataGridViewTextBoxColumn colSpielerGast;
        private DataGridViewTextBoxColumn colJahrgangGast;
        private DataGridViewCheckBoxColumn colSetGast;
        private DataGridViewTextBoxColumn colDORLERIXIdHeim;
        private DataGridViewTextBoxColumn colDressNrHeim;
        private DataGridViewTextBoxColumn colSpielerHeim;
        private DataGridViewTextBoxColumn colJahrgangHeim;
        private DataGridViewCheckBoxColumn colSetHeim;
        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, before the base
        /// form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeamSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpHeim = new System.Windows.Forms.GroupBox();
            this.dGHeim = new System.Windows.Forms.DataGridView();
            this.colDORLERIXIdHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDressNrHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpielerHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJahrgangHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetHeim = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbColorWhiteTeamHeim = new System.Windows.Forms.CheckBox();
            this.btnColorTeamHeim = new System.Windows.Forms.Button();
            this.lblEinsatzHeim = new System.Windows.Forms.Label();
            this.txtHeimTeam = new System.Windows.Forms.TextBox();
            this.cbHeimShowAll = new System.Windows.Forms.CheckBox();
            this.btnHAddPlayerHeim = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.grpGast = new System.Windows.Forms.GroupBox();
            this.dGGast = new System.Windows.Forms.DataGridView();
            this.colDORLERIXIdGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDressNrGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpielerGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJahrgangGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetGast = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbColorWhiteTeamGast = new System.Windows.Forms.CheckBox();
            this.btnColorTeamGast = new System.Windows.Forms.Button();
            this.lblEinsatzGast = new System.Windows.Forms.Label();
            this.txtTeamGast = new System.Windows.Forms.TextBox();
            this.cbGastShowAll = new System.Windows.Forms.CheckBox();
            this.btnHAddPlayerGast = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.colDialog = new System.Windows.Forms.ColorDialog();
            this.toolTipControls = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.grpHeim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGHeim)).BeginInit();
            this.panel3.SuspendLayout();
            this.grpGast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGGast)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.imgOnlineStatus);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(879, 30);
            this.panel1.TabIndex = 4;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = global::LT.Client.Properties.Resources.web_offline;
            this.imgOnlineStatus.Location = new System.Drawing.Point(851, 3);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 1;
            this.imgOnlineStatus.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(776, 21);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "txt0077";
            this.lblTitle.Text = "Einstellungen für Spiel";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpHeim
            // 
            this.grpHeim.Controls.Add(this.dGHeim);
            this.grpHeim.Controls.Add(this.panel3);
            this.grpHeim.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpHeim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpHeim.Location = new System.Drawing.Point(0, 30);
            this.grpHeim.Name = "grpHeim";
            this.grpHeim.Size = new System.Drawing.Size(436, 509);
            this.grpHeim.TabIndex = 7;
            this.grpHeim.TabStop = false;
            this.grpHeim.Text = "Heim-Team";
            // 
            // dGHeim
            // 
            this.dGHeim.AllowUserToAddRows = false;
            this.dGHeim.AllowUserToDeleteRows = false;
            this.dGHeim.AllowUserToResizeColumns = false;
            this.dGHeim.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Maroon;
            this.dGHeim.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGHeim.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dGHeim.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGHeim.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dGHeim.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGHeim.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDORLERIXIdHeim,
            this.colDressNrHeim,
            this.colSpielerHeim,
            this.colJahrgangHeim,
            this.colSetHeim});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGHeim.DefaultCellStyle = dataGridViewCellStyle3;
            this.dGHeim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGHeim.Location = new System.Drawing.Point(3, 45);
            this.dGHeim.MultiSelect = false;
            this.dGHeim.Name = "dGHeim";
            this.dGHeim.RowHeadersVisible = false;
            this.dGHeim.RowTemplate.Height = 33;
            this.dGHeim.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dGHeim.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGHeim.ShowEditingIcon = false;
            this.dGHeim.Size = new System.Drawing.Size(430, 461);
            this.dGHeim.TabIndex = 0;
            this.dGHeim.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGGeneral_CellValueChanged);
            this.dGHeim.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGGeneral_CurrentCellDirtyStateChanged);
            this.dGHeim.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGrid_DataBindingComplete);
            this.dGHeim.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGGeneral_DataError);
            // 
            // colDORLERIXIdHeim
            // 
            this.colDORLERIXIdHeim.DataPropertyName = "DORLERIXSpielerId";
            this.colDORLERIXIdHeim.HeaderText = "";
            this.colDORLERIXIdHeim.Name = "colDORLERIXIdHeim";
            this.colDORLERIXIdHeim.ReadOnly = true;
            this.colDORLERIXIdHeim.Visible = false;
            // 
            // colDressNrHeim
            // 
            this.colDressNrHeim.DataPropertyName = "DressNr";
            this.colDressNrHeim.FillWeight = 9.316826F;
            this.colDressNrHeim.HeaderText = "Nr";
            this.colDressNrHeim.Name = "colDressNrHeim";
            this.colDressNrHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDressNrHeim.Width = 50;
            // 
            // colSpielerHeim
            // 
            this.colSpielerHeim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSpielerHeim.DataPropertyName = "FullName";
            this.colSpielerHeim.FillWeight = 244.5099F;
            this.colSpielerHeim.HeaderText = "Spieler";
            this.colSpielerHeim.Name = "colSpielerHeim";
            this.colSpielerHeim.ReadOnly = true;
            this.colSpielerHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colJahrgangHeim
            // 
            this.colJahrgangHeim.DataPropertyName = "Jg";
            this.colJahrgangHeim.HeaderText = "Jg";
            this.colJahrgangHeim.Name = "colJahrgangHeim";
            this.colJahrgangHeim.ReadOnly = true;
            this.colJahrgangHeim.Width = 46;
            // 
            // colSetHeim
            // 
            this.colSetHeim.DataPropertyName = "Einsatz";
            this.colSetHeim.FillWeight = 4.903761F;
            this.colSetHeim.HeaderText = "Einsatz";
            this.colSetHeim.Name = "colSetHeim";
            this.colSetHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSetHeim.Width = 66;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbColorWhiteTeamHeim);
            this.panel3.Controls.Add(this.btnColorTeamHeim);
            this.panel3.Controls.Add(this.lblEinsatzHeim);
            this.panel3.Controls.Add(this.txtHeimTeam);
            this.panel3.Controls.Add(this.cbHeimShowAll);
            this.panel3.Controls.Add(this.btnHAddPlayerHeim);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(430, 28);
            this.panel3.TabIndex = 1;
            // 
            // cbColorWhiteTeamHeim
            // 
            this.cbColorWhiteTeamHeim.AutoSize = true;
            this.cbColorWhiteTeamHeim.Location = new System.Drawing.Point(282, 8);
            this.cbColorWhiteTeamHeim.Name = "cbColorWhiteTeamHeim";
            this.cbColorWhiteTeamHeim.Size = new System.Drawing.Size(15, 14);
            this.cbColorWhiteTeamHeim.TabIndex = 6;
            this.cbColorWhiteTeamHeim.UseVisualStyleBackColor = true;
            this.cbColorWhiteTeamHeim.CheckedChanged += new System.EventHandler(this.setFCWforTeam);
            // 
            // btnColorTeamHeim
            // 
            this.btnColorTeamHeim.Image = global::LT.Client.Properties.Resources.color_picker24;
            this.btnColorTeamHeim.Location = new System.Drawing.Point(298, 1);
            this.btnColorTeamHeim.Name = "btnColorTeamHeim";
            this.btnColorTeamHeim.Size = new System.Drawing.Size(24, 24);
            this.btnColorTeamHeim.TabIndex = 5;
            this.btnColorTeamHeim.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnColorTeamHeim.UseVisualStyleBackColor = true;
            this.btnColorTeamHeim.Click += new System.EventHandler(this.setColorForTeam);
            // 
            // lblEinsatzHeim
            // 
            this.lblEinsatzHeim.Location = new System.Drawing.Point(328, 3);
            this.lblEinsatzHeim.Name = "lblEinsatzHeim";
            this.lblEinsatzHeim.Size = new System.Drawing.Size(48, 21);
            this.lblEinsatzHeim.TabIndex = 4;
            this.lblEinsatzHeim.Text = "20 / 20";
            this.lblEinsatzHeim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHeimTeam
            // 
            this.txtHeimTeam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeimTeam.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeimTeam.Location = new System.Drawing.Point(3, 3);
            this.txtHeimTeam.Name = "txtHeimTeam";
            this.txtHeimTeam.ReadOnly = true;
            this.txtHeimTeam.Size = new System.Drawing.Size(274, 21);
            this.txtHeimTeam.TabIndex = 3;
            this.txtHeimTeam.TabStop = false;
            // 
            // cbHeimShowAll
            // 
            this.cbHeimShowAll.AutoSize = true;
            this.cbHeimShowAll.Checked = true;
            this.cbHeimShowAll.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbHeimShowAll.Location = new System.Drawing.Point(382, 8);
            this.cbHeimShowAll.Name = "cbHeimShowAll";
            this.cbHeimShowAll.Size = new System.Drawing.Size(15, 14);
            this.cbHeimShowAll.TabIndex = 1;
            this.cbHeimShowAll.ThreeState = true;
            this.cbHeimShowAll.UseVisualStyleBackColor = true;
            this.cbHeimShowAll.CheckStateChanged += new System.EventHandler(this.cbHeimShowAll_CheckStateChanged);
            // 
            // btnHAddPlayerHeim
            // 
            this.btnHAddPlayerHeim.Image = global::LT.Client.Properties.Resources.addplayer;
            this.btnHAddPlayerHeim.Location = new System.Drawing.Point(403, 1);
            this.btnHAddPlayerHeim.Name = "btnHAddPlayerHeim";
            this.btnHAddPlayerHeim.Size = new System.Drawing.Size(24, 24);
            this.btnHAddPlayerHeim.TabIndex = 0;
            this.btnHAddPlayerHeim.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnHAddPlayerHeim.UseVisualStyleBackColor = true;
            this.btnHAddPlayerHeim.Click += new System.EventHandler(this.btnHAddPlayer_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(436, 30);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 509);
            this.splitter1.TabIndex = 8;
            this.splitter1.TabStop = false;
            // 
            // grpGast
            // 
            this.grpGast.Controls.Add(this.dGGast);
            this.grpGast.Controls.Add(this.panel4);
            this.grpGast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGast.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpGast.Location = new System.Drawing.Point(439, 30);
            this.grpGast.Name = "grpGast";
            this.grpGast.Size = new System.Drawing.Size(440, 509);
            this.grpGast.TabIndex = 9;
            this.grpGast.TabStop = false;
            this.grpGast.Text = "Gast-Team";
            // 
            // dGGast
            // 
            this.dGGast.AllowUserToAddRows = false;
            this.dGGast.AllowUserToDeleteRows = false;
            this.dGGast.AllowUserToResizeColumns = false;
            this.dGGast.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Maroon;
            this.dGGast.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dGGast.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dGGast.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGGast.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dGGast.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGGast.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDORLERIXIdGast,
            this.colDressNrGast,
            this.colSpielerGast,
            this.colJahrgangGast,
            this.colSetGast});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGGast.DefaultCellStyle = dataGridViewCellStyle6;
            this.dGGast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGGast.Location = new System.Drawing.Point(3, 45);
            this.dGGast.MultiSelect = false;
            this.dGGast.Name = "dGGast";
            this.dGGast.RowHeadersVisible = false;
            this.dGGast.RowTemplate.Height = 33;
            this.dGGast.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dGGast.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGGast.ShowEditingIcon = false;
            this.dGGast.Size = new System.Drawing.Size(434, 461);
            this.dGGast.TabIndex = 3;
            this.dGGast.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGGeneral_CellValueChanged);
            this.dGGast.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGGeneral_CurrentCellDirtyStateChanged);
            this.dGGast.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGrid_DataBindingComplete);
            this.dGGast.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGGeneral_DataError);
            // 
            // colDORLERIXIdGast
            // 
            this.colDORLERIXIdGast.DataPropertyName = "DORLERIXSpielerId";
            this.colDORLERIXIdGast.HeaderText = "";
            this.colDORLERIXIdGast.Name = "colDORLERIXIdGast";
            this.colDORLERIXIdGast.ReadOnly = true;
            this.colDORLERIXIdGast.Visible = false;
            // 
            // colDressNrGast
            // 
            this.colDressNrGast.DataPropertyName = "DressNr";
            this.colDressNrGast.FillWeight = 9.316826F;
            this.colDressNrGast.HeaderText = "Nr";
            this.colDressNrGast.Name = "colDressNrGast";
            this.colDressNrGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDressNrGast.Width = 50;
            // 
            // colSpielerGast
            // 
            this.colSpielerGast.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSpielerGast.DataPropertyName = "FullName";
            this.colSpielerGast.FillWeight = 244.5099F;
            this.colSpielerGast.HeaderText = "Spieler";
            this.colSpielerGast.Name = "colSpielerGast";
            this.colSpielerGast.ReadOnly = true;
            this.colSpielerGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colJahrgangGast
            // 
            this.colJahrgangGast.DataPropertyName = "Jg";
            this.colJahrgangGast.HeaderText = "Jg";
            this.colJahrgangGast.Name = "colJahrgangGast";
            this.colJahrgangGast.ReadOnly = true;
            this.colJahrgangGast.Width = 46;
            // 
            // colSetGast
            // 
            this.colSetGast.DataPropertyName = "Einsatz";
            this.colSetGast.FillWeight = 4.903761F;
            this.colSetGast.HeaderText = "Einsatz";
            this.colSetGast.Name = "colSetGast";
            this.colSetGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSetGast.Width = 66;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cbColorWhiteTeamGast);
            this.panel4.Controls.Add(this.btnColorTeamGast);
            this.panel4.Controls.Add(this.lblEinsatzGast);
            this.panel4.Controls.Add(this.txtTeamGast);
            this.panel4.Controls.Add(this.cbGastShowAll);
            this.panel4.Controls.Add(this.btnHAddPlayerGast);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel4.Location = new System.Drawing.Point(3, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(434, 28);
            this.panel4.TabIndex = 2;
            // 
            // cbColorWhiteTeamGast
            // 
            this.cbColorWhiteTeamGast.AutoSize = true;
            this.cbColorWhiteTeamGast.Location = new System.Drawing.Point(282, 8);
            this.cbColorWhiteTeamGast.Name = "cbColorWhiteTeamGast";
            this.cbColorWhiteTeamGast.Size = new System.Drawing.Size(15, 14);
            this.cbColorWhiteTeamGast.TabIndex = 7;
            this.cbColorWhiteTeamGast.UseVisualStyleBackColor = true;
            this.cbColorWhiteTeamGast.CheckedChanged += new System.EventHandler(this.setFCWforTeam);
            // 
            // btnColorTeamGast
            // 
            this.btnColorTeamGast.Image = global::LT.Client.Properties.Resources.color_picker24;
            this.btnColorTeamGast.Location = new System.Drawing.Point(298, 1);
            this.btnColorTeamGast.Name = "btnColorTeamGast";
            this.btnColorTeamGast.Size = new System.Drawing.Size(24, 24);
            this.btnColorTeamGast.TabIndex = 6;
            this.btnColorTeamGast.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnColorTeamGast.UseVisualStyleBackColor = true;
            this.btnColorTeamGast.Click += new System.EventHandler(this.setColorForTeam);
            // 
            // lblEinsatzGast
            // 
            this.lblEinsatzGast.Location = new System.Drawing.Point(328, 3);
            this.lblEinsatzGast.Name = "lblEinsatzGast";
            this.lblEinsatzGast.Size = new System.Drawing.Size(48, 21);
            this.lblEinsatzGast.TabIndex = 5;
            this.lblEinsatzGast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTeamGast
            // 
            this.txtTeamGast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamGast.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTeamGast.Location = new System.Drawing.Point(3, 3);
            this.txtTeamGast.Name = "txtTeamGast";
            this.txtTeamGast.ReadOnly = true;
            this.txtTeamGast.Size = new System.Drawing.Size(274, 21);
            this.txtTeamGast.TabIndex = 3;
            this.txtTeamGast.TabStop = false;
            // 
            // cbGastShowAll
            // 
            this.cbGastShowAll.AutoSize = true;
            this.cbGastShowAll.Checked = true;
            this.cbGastShowAll.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbGastShowAll.Location = new System.Drawing.Point(382, 8);
            this.cbGastShowAll.Name = "cbGastShowAll";
            this.cbGastShowAll.Size = new System.Drawing.Size(15, 14);
            this.cbGastShowAll.TabIndex = 1;
            this.cbGastShowAll.ThreeState = true;
            this.cbGastShowAll.UseVisualStyleBackColor = true;
            this.cbGastShowAll.CheckStateChanged += new System.EventHandler(this.cbGastShowAll_CheckStateChanged);
            // 
            // btnHAddPlayerGast
            // 
            this.btnHAddPlayerGast.Image = global::LT.Client.Properties.Resources.addplayer;
            this.btnHAddPlayerGast.Location = new System.Drawing.Point(403, 1);
            this.btnHAddPlayerGast.Name = "btnHAddPlayerGast";
            this.btnHAddPlayerGast.Size = new System.Drawing.Size(24, 24);
            this.btnHAddPlayerGast.TabIndex = 0;
            this.btnHAddPlayerGast.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnHAddPlayerGast.UseVisualStyleBackColor = true;
            this.btnHAddPlayerGast.Click += new System.EventHandler(this.btnHAddPlayerGast_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSaveAndClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 539);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(879, 34);
            this.panel2.TabIndex = 10;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.Image = global::LT.Client.Properties.Resources.u_OfferStatus_16x16;
            this.btnSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndClose.Location = new System.Drawing.Point(693, 6);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(182, 23);
            this.btnSaveAndClose.TabIndex = 14;
            this.btnSaveAndClose.Tag = "txt0170";
            this.btnSaveAndClose.Text = "Speichern und Schliessen";
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // colDialog
            // 
            this.colDialog.FullOpen = true;
            // 
            // frmTeamSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(879, 573);
            this.Controls.Add(this.grpGast);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.grpHeim);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTeamSettings";
            this.Text = "Einstellungen - Teams";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTeamSettings_FormClosed);
            this.Load += new System.EventHandler(this.frmTeamSettings_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.grpHeim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGHeim)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grpGast.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGGast)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
