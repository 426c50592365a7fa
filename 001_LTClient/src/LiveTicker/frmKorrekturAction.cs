/*
 * A dialog for correcting one logged action of a team in the selected game: it shows the log
 * entries returned for that action in a grid and lets the player, the opposing goalkeeper and the
 * time be changed. On load it builds lookup tables from the game's players and binds them to the
 * combo columns, and only then binds the log entries to the grid. Cell edits write the new values
 * into EditItem, and the time is checked against the current segment's range. Saving passes the
 * edit to the game's action log manager only when it reports a change, fills the reload lists for
 * the caller to read and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Objects;
using System.Data;
using LT.Client.Data;
using LT.Library;
using LT.Client.SyncClient;

namespace LT.Client.LiveTicker
{
    public partial class frmKorrekturAction : Form, ILTForm
    {
        #region events

        public event EventHandler OnDataSaved;

        #endregion
        
        #region vars
        private int m_iSelSpielerId;
        /// <summary>
        /// Key of the log entry being corrected; together with the team id it selects the entries
        /// in loadActionLogData.
        /// </summary>
        private long m_iSelActionId;
        private int m_iSelTeamId;
        private string m_sSelTeamName;
        private string m_sSelActionLCId;

        private vSpiel m_SelectedSpiel = null;
        private List<vTeamSpielerActionLog> m_lActionRes;

        //Spieler
        private DataTable m_dtSpieler;
        /// <summary>
        /// Each of these shares the schema Id, Text, Nr, Group built in the Load handler, with Id
        /// as the primary key.
        /// </summary>
        private DataTable m_dtTeam;
        /// <summary>
        /// Goalkeepers of the other team, plus an optional empty-goal entry; it is the source of
        /// the goalkeeper combo column.
        /// </summary>
        private DataTable m_dtGegner; 
        /// <summary>
        /// Separate copy of m_dtSpieler bound to the player combo column, so sorting its view
        /// leaves m_dtSpieler untouched.
        /// </summary>
        private DataTable m_dtColSpielerSource;
        
        /// <summary>
        /// Holds old and new values of the entry; stays null unless exactly one log entry was
        /// found, and then edits are neither recorded nor saved.
        /// </summary>
        internal vActionLogManualEdit EditItem;
        /// <summary>
        /// Filled only by a save with changes; code outside the form reads these after the dialog
        /// closes.
        /// </summary>
        internal List<vTeamSpielerSimple> ReloadSpielerList;
        internal List<vActionLogManual> ReloadActionList;
        internal bool DataHasChanged;
        #endregion

        #region Init

        /// <summary>
        /// Stores the selection and sets up the labels; the grid and its lookup tables are built
        /// later, in the Load handler.
        /// </summary>
        public frmKorrekturAction(long selActionId, int selTeamId, string TeamName)
        {
            InitializeComponent();
            m_SelectedSpiel = Program.ObjectModel.SelectedGame;
            m_iSelActionId = selActionId;
            m_iSelTeamId = selTeamId;
            m_sSelTeamName = TeamName;

            Program.OnWebSerivceConnectionChanged += new LT.Library.Events.WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);

            // Turned off so that only the designer columns, matched by DataPropertyName, appear.
            dGSpieler.AutoGenerateColumns = false;

            setInitialOnlineOffline(Program.IsOnline);
            grpHeim.Text = TeamName;
            
            loadLablesAndHeader();

            // Start empty so a caller reading them after Cancel or an unchanged save finds no
            // items rather than null.
            ReloadActionList = new List<vActionLogManual>();
            ReloadSpielerList = new List<vTeamSpielerSimple>();
        }
        #endregion


        #region Labels laden

        /// <summary>
        /// Labels und Headers aktualisieren
        /// </summary>
        private void loadLablesAndHeader()
        {
            loadLables();
        }
        /// <summary>
        /// Labels laden 
        /// </summary>
        private void loadLables()
        {
            this.Text = ResManager.Instance.GetText("txt0392");
            // The buttons use their Tag as the resource key, so the key and the text stay tied to
            // the control.
            btnCancel.Text = ResManager.Instance.GetText(btnCancel.Tag.ToString());
            btnSaveAndClose.Text = ResManager.Instance.GetText(btnSaveAndClose.Tag.ToString());

            colAktion.HeaderText = ResManager.Instance.GetText("txt0157");
            colSpieler.HeaderText = ResManager.Instance.GetText("txt0049");
            colTorwart.HeaderText = ResManager.Instance.GetText("txt0158");
            colZeit.HeaderText = ResManager.Instance.GetText("txt0159");
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Only on Windows NT with major version 6 or higher does the form turn on
                // composited painting and turn off child clipping, to reduce flicker while the
                // grid redraws.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
                {
                    cp.ExStyle |= 0x02000000; //FORM_DOUBLE_BUFFER;
                    cp.Style &= ~0x02000000;  //WS_CLIPCHILDREN;
                }
                return cp;
            }
        }

        
        #region ILTForm Member

        /// <summary>
        /// Re-applies every localized text, so a language switch takes effect on an open form.
        /// </summary>
        public  void ReloadLanguage()
        {
            loadLables();
        }

        public string FormName { get; set; }

        public void ShowFormData(bool ForceRefresh)
        {
            ShowFormData();
        }

        public void ShowFormData()
        {
            
        }

        public void CloseForm()
        {
            this.Close();
        }

        #endregion

        #region Program_OnWebSerivceConnectionChanged

        protected void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
           
        }

        #endregion

        #region setInitialOnlineOffline

        protected void setInitialOnlineOffline(bool Connected)
        {

        }

        #endregion

        #region invokeOnlineMethod
        /// <summary>
        /// Called from any thread: off the UI thread it re-enters itself through a synchronous
        /// Invoke on the control's thread and returns.
        /// </summary>
        public void InvokeIsOnline(Control InvokeControl, bool value)
        {

            if (InvokeControl.InvokeRequired)
            {
                InvokeControl.Invoke(new Action<Control, bool>(InvokeIsOnline), InvokeControl, value);
                return;
            }

            // The exact type is compared, so a PictureBox subclass falls through and is enabled or
            // disabled instead of getting a status image.
            if (InvokeControl.GetType() == typeof(PictureBox))
            {
                if (value)
                    ((PictureBox)InvokeControl).Image = Properties.Resources.web_ok;
                else
                    ((PictureBox)InvokeControl).Image = Properties.Resources.web_offline;
            }
            else
            {
                InvokeControl.Enabled = value;
            }

        }

        #endregion

        private void frmKorrekturAction_Load(object sender, EventArgs e)
        {
            m_dtSpieler = new DataTable();
            m_dtSpieler.Columns.Add("Id", typeof(int));
            m_dtSpieler.Columns.Add("Text", typeof(string));
            m_dtSpieler.Columns.Add("Nr", typeof(int));
            m_dtSpieler.Columns.Add("Group", typeof(string));
            m_dtSpieler.PrimaryKey = new DataColumn[] { m_dtSpieler.Columns[0] };

            m_dtGegner = m_dtSpieler.Clone();
            m_dtTeam = m_dtSpieler.Clone();

            
            DataRow newRow;

            // Only players of the selected team with Einsatz set become choices; the text is
            // "DressNr - FullName", e.g. "7 - " followed by the name.
            foreach(vSpieler spieler in m_SelectedSpiel.Spieler.Where(x=>x.DORLERIXTeamId==m_iSelTeamId && x.Einsatz==true))
            {
                newRow = m_dtSpieler.NewRow();
                newRow[0] = spieler.DORLERIXSpielerId;
                newRow[1] = spieler.DressNr.ToString() + " - " + spieler.FullName;
                newRow[2] = spieler.DressNr;
                newRow[3] = ResManager.Instance.GetText("txt0049");

                m_dtSpieler.Rows.Add(newRow);
            }


            DataTable dt = m_dtSpieler.Copy();
            newRow = dt.NewRow();
            newRow[0] = -1; 
            newRow[1] = m_sSelTeamName;
            newRow[2] = -1;
            newRow[3] = ResManager.Instance.GetText("txt0171");
            dt.Rows.Add(newRow); ;


            // The goalkeeper list takes only players of the other team flagged IsTW.
            foreach (vSpieler spieler in m_SelectedSpiel.Spieler.Where(x => x.DORLERIXTeamId != m_iSelTeamId && x.Einsatz == true))
            {
                if (spieler.IsTW)
                {
                    newRow = m_dtGegner.NewRow();
                    newRow[0] = spieler.DORLERIXSpielerId;
                    newRow[1] = spieler.DressNr.ToString() + " - " + spieler.FullName;
                    newRow[2] = spieler.DressNr;

                    m_dtGegner.Rows.Add(newRow);
                }
            }
            // The empty-goal entry gets Id -1 and Nr 1000, so with the "Nr asc" sort it is listed
            // after the real goalkeepers.
            if (m_SelectedSpiel.IsEmptyGoalAllowed==true)
            {
                DataRow newrow = m_dtGegner.NewRow();
                newrow[0] = -1;
                newrow[1] = ResManager.Instance.GetText("txt0366");
                newrow[2] = 1000;

                m_dtGegner.Rows.Add(newrow);
            }

            // Staff with iIndex below 5 of the selected team, ordered by that index; their Nr is
            // 0.
            foreach(lc_CurrentSpielTeamStaff item in m_SelectedSpiel.LC_TeamStaff.Where(x=>x.DORLERIXTeamId==m_iSelTeamId && x.iIndex < 5).OrderBy(x=>x.iIndex))
            {
                newRow = m_dtTeam.NewRow();
                newRow[0] = item.StaffId;
                newRow[1] = ActionLogManagerStatic.GetOfficialIndexOrDisplayValue(item.iIndex).ToString() + " - " + item.Name;
                newRow[2] = 0;
                newRow[3] = ResManager.Instance.GetText("txt0171");

                m_dtTeam.Rows.Add(newRow);
            }


            // Both combo views are sorted by jersey number, and Sorted is false so the combo does
            // not re-sort by display text.
            m_dtColSpielerSource = m_dtSpieler.Copy();
            m_dtColSpielerSource.DefaultView.Sort = "Nr asc";
            colSpieler.DataSource = m_dtColSpielerSource.DefaultView;
            colSpieler.Sorted = false;
            colSpieler.DisplayMember = "Text";
            colSpieler.ValueMember = "Id";

            m_dtGegner.DefaultView.Sort = "Nr asc";
            colTorwart.DataSource = m_dtGegner.DefaultView;
            colTorwart.Sorted = false;
            colTorwart.DisplayMember = "Text";
            colTorwart.ValueMember = "Id";            
            // The grid is bound after the combo columns have their sources, so its cells get them.
            loadActionLogData();
        }

        private void loadActionLogData()
        {
            btnSaveAndClose.Enabled = true;
            
            // Returns the log entries for this action and team; the edit object is built only for
            // a single match.
            m_lActionRes = m_SelectedSpiel.ActionLogManager.GetActionLog(m_iSelActionId, m_iSelTeamId);

            if (m_lActionRes != null && m_lActionRes.Count == 1)
            {
                // Old and new values start equal, so nothing counts as changed until a cell edit
                // sets a new value.
                EditItem = new vActionLogManualEdit() { EntryId = m_iSelActionId, ActionLCID = m_lActionRes.First().ActionLCId
                    , Totelseconds_New = m_lActionRes.First().SecondsTotal, DORLERIXSpielerId_New = m_lActionRes.First().DORLERIXSpielerId, VVSSTorhueterId_New = m_lActionRes.First().DORLERIXTorhueterId
                    , Totelseconds_Old = m_lActionRes.First().SecondsTotal, DORLERIXSpielerId_Old = m_lActionRes.First().DORLERIXSpielerId, VVSSTorhueterId_Old = m_lActionRes.First().DORLERIXTorhueterId };

                // The title gets the original time and action text, e.g. "... - 12:34 - " and the
                // action name.
                this.Text = this.Text + " - " + Helper.GetTimeStringFromSeconds(EditItem.Totelseconds_Old) + " - " + m_lActionRes.First().ActionLangText;
            }

            DataTable dt = m_lActionRes.ToList().ToDataTable();

         
            dGSpieler.DataSource = dt.DefaultView;

            // Newest entries first; EntryId breaks ties between entries with the same time.
            dt.DefaultView.Sort = "SecondsTotal desc, EntryId desc";
        }

        /// <summary>
        /// Builds but does not add a row with Id -1 and the team name; the caller adds it to the
        /// table.
        /// </summary>
        private DataRow getTeamRow(DataTable Table)
        {
             DataRow newRow = Table.NewRow();
            newRow[0] = -1;
            newRow[1] = m_sSelTeamName;
            newRow[2] = -1;

            return newRow;

        }


        private void dGSpieler_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
                dGSpieler.Cursor = Cursors.Hand;
        }

        private void dGSpieler_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
                dGSpieler.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally; nothing is saved and the
        /// reload lists stay empty.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;            
        }

        private void dGSpieler_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (EditItem != null)
            {
                // Column indexes follow the designer order: 1 is the player combo, 4 the
                // goalkeeper combo, 5 the time text; the combo values are the int Id of the lookup
                // row.
                switch (e.ColumnIndex)
                {
                    case 1:
                        EditItem.DORLERIXSpielerId_New = (int)dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        break;
                    case 4:
                        EditItem.VVSSTorhueterId_New = (int)dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        break;
                    case 5:
                        bool HasError = true;
                        string ErrMsg = ResManager.Instance.GetText("txt0166");
                        try
                        {
                            // A value that cannot be parsed throws here, the empty catch swallows
                            // it, and HasError stays true with the general error text.
                            int seconds = Helper.GetSecondsFromTimeString(dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(),2,true);

                            int minSeconds = m_SelectedSpiel.TotalElapsedSecondsOfFinishedSpielphasenAndSegment;
                            // The allowed range starts at the seconds already played in finished
                            // phases and segments and spans one segment, e.g. 1200 finished
                            // seconds and 20 minutes per segment allow 1200 to 2400.
                            int maxSeconds = minSeconds + ((m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment) * 60);
                            if (Helper.IsBetween(seconds, minSeconds, maxSeconds))
                            {

                                EditItem.Totelseconds_New = seconds;
                                HasError = false;
                            }
                            else
                            {
                                // A parsed time outside the segment gets its own message instead
                                // of the general one.
                                ErrMsg = ResManager.Instance.GetText("txt0167");

                            }
                               
                        }
                        catch {}
                        

                        if(HasError)
                        {
                            MessageBox.Show(this, ErrMsg
                            , ResManager.Instance.GetText("txt0165"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Restores the displayed time from the last accepted value, the one
                            // that is saved.
                            dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Helper.GetTimeStringFromSeconds(EditItem.Totelseconds_New);
                        }
                        break;
                    default:
                        break;
                }
            }
            // Enabled after every edit, including a rejected time; whether anything is saved is
            // decided by HasChanged on click.
            btnSaveAndClose.Enabled = true;
        }

        private void frmKorrekturAction_FormClosing(object sender, FormClosingEventArgs e)
        {
          
        
        }

        /// <summary>
        /// Handling this event stops the grid's default error dialog; the failing cell is then
        /// locked against further edits.
        /// </summary>
        private void dGSpieler_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            e.Cancel = true;
        }

        private void dGSpieler_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dGSpieler.Rows)
            {
                // An entry with player id -1 belongs to the team, not a player; its combo cell
                // gets its own one-row source with the team name so the -1 value has a matching
                // item, and it is made read-only so no player can be chosen.
                if ((int)(row.DataBoundItem as DataRowView)["DORLERIXSpielerId"] == -1)
                {
                    DataTable dTNew = m_dtSpieler.Clone();
                    dTNew.Rows.Add(getTeamRow(dTNew));
                    ((DataGridViewComboBoxCell)row.Cells[1]).DataSource = dTNew;
                    row.Cells[1].ReadOnly = true;
                }
            }
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // Stays false when no edit object exists, so the dialog then returns OK without
            // saving.
            DataHasChanged = EditItem != null && EditItem.HasChanged();

            if(DataHasChanged)
            {
                m_SelectedSpiel.ActionLogManager.UpdateActionLogFromManualCorrection(new List<vActionLogManualEdit>() {EditItem}, m_iSelTeamId);

                // Both the new and the old player are listed, so the caller can refresh the player
                // who gained the action and the one who lost it.
                ReloadSpielerList = new List<vTeamSpielerSimple>(){ 

                    new vTeamSpielerSimple() { DORLERIXSpielerId = EditItem.DORLERIXSpielerId_New, DORLERIXTeamId = m_iSelTeamId}
                    ,new vTeamSpielerSimple() { DORLERIXSpielerId = EditItem.DORLERIXSpielerId_Old, DORLERIXTeamId = m_iSelTeamId}
                };

                // The entry is reported with its new player so the caller can reload that action
                // row.
                ReloadActionList = new List<vActionLogManual>() { new vActionLogManual(){ EntryId = EditItem.EntryId, ActionLCID = EditItem.ActionLCID
                    , DORLERIXSpielerId = EditItem.DORLERIXSpielerId_New, DORLERIXTeamId = m_iSelTeamId } };
            }

            DialogResult = DialogResult.OK;

        }
    }
}
