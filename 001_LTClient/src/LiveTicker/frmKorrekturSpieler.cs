/*
 * Shows one team's action-log entries in a grid for a single player, or for the team itself under
 * id -1, and lets the user correct them. On load it builds lookup tables for the team's players,
 * the opposing goalkeepers and the team staff. It binds them to the grid's combo columns and the
 * player dropdown, then fills the grid from the selected game's ActionLogManager. Deletes from the
 * button column and cell edits only collect in DeleteList and EditList. Nothing is written until
 * Save or Save and Close passes the lists to the manager. A connection-state handler keeps the
 * online icon current and is removed again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Library;
using LT.Client.SyncClient;
using LT.Client.Properties;
using LT.Controls.Form;

namespace LT.Client.LiveTicker
{
    public class frmKorrekturSpieler : Form, ILTForm
    {
        /// <summary>
        /// Entries deleted in the grid that are waiting for a save; loadSpielerGrid replaces it
        /// with an empty list on every reload.
        /// </summary>
        internal List<vActionLogManual> DeleteList;
        /// <summary>
        /// Holds one edit record per EntryId, created the first time any cell of that row starts
        /// editing and updated by later edits of the same row.
        /// </summary>
        internal List<vActionLogManualEdit> EditList;
        /// <summary>
        /// Players of the selected team whose Einsatz is true. The columns are Id, Text ("DressNr -
        /// FullName"), Nr and Group, and Id is the primary key; the other lookup tables are cloned
        /// from this schema.
        /// </summary>
        private DataTable m_dtSpieler;
        /// <summary>
        /// Staff of the selected team with iIndex below 5; serves as the player column's lookup
        /// while the team (-1) is selected.
        /// </summary>
        private DataTable m_dtTeam;
        /// <summary>
        /// Goalkeepers of the other team, plus an empty-goal row with Id -1 and Nr 1000 when
        /// allowed, so that the ascending Nr sort puts it last.
        /// </summary>
        private DataTable m_dtGegner;
        private DataTable m_dtColSpielerSource;
        /// <summary>
        /// Set by every delete and every finished cell edit; a player switch asks for confirmation
        /// while it is true.
        /// </summary>
        internal bool UnsavedData;
        /// <summary>
        /// EntryId captured in CellBeginEdit so that CellEndEdit can find the matching edit record.
        /// </summary>
        private long _EntryIdInEdit;

        /// <summary>
        /// Either a player id or -1 for the team itself.
        /// </summary>
        private int m_iSelSpielerId;
        private int m_iSelTeamId;
        private string m_sSelTeamName;
        /// <summary>
        /// ActionLCId used to filter the grid; an empty string shows all actions.
        /// </summary>
        private string m_sSelActionLCId;
        private vSpiel m_SelectedSpiel;
        private List<vTeamSpielerActionLog> m_lSpielerRes;
        /// <summary>
        /// Raised only by btnSave_Click, and only when at least one delete or edit was passed to
        /// the manager.
        /// </summary>
        public event EventHandler OnDataSaved;

        /// <summary>
        /// Keeps the ids and the team name for the lookups in Load, and subscribes to the static
        /// connection event, which FormClosed unsubscribes again. sPhaseText becomes the group box
        /// caption.
        /// </summary>
        public frmKorrekturSpieler(int selSpielerId, int selTeamId, string TeamName, string sPhaseText)
        {
            InitializeComponent();
            m_SelectedSpiel = Program.ObjectModel.SelectedGame;
            m_iSelSpielerId = selSpielerId;
            m_iSelTeamId = selTeamId;
            m_sSelTeamName = TeamName;
            Program.OnWebSerivceConnectionChanged += new Library.Events.WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);
            FormClosed += new FormClosedEventHandler(frmKorrekturSpieler_FormClosed);
            dGSpieler.AutoGenerateColumns = false;
            setInitialOnlineOffline(Program.IsOnline);
            grpHeim.Text = sPhaseText;
            loadLablesAndHeader();
        }



        private void loadLablesAndHeader()
        {
            loadLables();
        }

        /// <summary>
        /// Texts come from ResManager by key; the buttons take their key from their Tag, and the
        /// column headers use fixed keys.
        /// </summary>
        private void loadLables()
        {
            Text = ResManager.Instance.GetText("txt0156");
            ResManager.Instance.SetControlText(panel1, typeof(Label));
            btnCancel.Text = ResManager.Instance.GetText(btnCancel.Tag.ToString());
            btnSaveAndClose.Text = ResManager.Instance.GetText(btnSaveAndClose.Tag.ToString());
            btnSave.Text = ResManager.Instance.GetText(btnSave.Tag.ToString());
            colAktion.HeaderText = ResManager.Instance.GetText("txt0157");
            colSpieler.HeaderText = ResManager.Instance.GetText("txt0049");
            colTorwart.HeaderText = ResManager.Instance.GetText("txt0158");
            colZeit.HeaderText = ResManager.Instance.GetText("txt0159");
        }

        /// <summary>
        /// From Windows Vista on, WS_EX_COMPOSITED makes the window paint itself and its children
        /// double-buffered, which cuts flicker while the grid redraws; the clip-children bit is
        /// cleared alongside it.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if ((Environment.OSVersion.Platform == PlatformID.Win32NT)
                    && (Environment.OSVersion.Version.Major >= 6)) // Windows Vista or above
                {
                    cp.ExStyle |= 0x02000000;       // WS_EX_COMPOSITED 
                    cp.Style &= ~0x02000000;        // WS_CLIPCHILDREN
                }
                return cp;
            }
        }

        public void ReloadLanguage()
        {
            loadLables();
        }


        public string FormName { get; set; }

        /// <summary>
        /// ForceRefresh is ignored; the form loads its data in the Load handler.
        /// </summary>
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

        /// <summary>
        /// Detaches from the static Program event so that it no longer holds this form or calls
        /// into its disposed controls.
        /// </summary>
        private void frmKorrekturSpieler_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
        }

        protected void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
        }

        protected void setInitialOnlineOffline(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
        }

        /// <summary>
        /// The connection event may arrive on another thread, so the call re-enters itself on the
        /// UI thread through Invoke. A control of exactly type PictureBox gets the online or
        /// offline icon, and any other control is enabled or disabled instead.
        /// </summary>
        public void InvokeIsOnline(Control InvokeControl, bool value)
        {
            if (InvokeControl.InvokeRequired)
            {
                Action<Control, bool> action = InvokeIsOnline;
                InvokeControl.Invoke(action, new object[] { InvokeControl, value });
            }
            else
            {
                if (InvokeControl.GetType() == typeof(PictureBox))
                {
                    if (value)
                    {
                        ((PictureBox)InvokeControl).Image = Properties.Resources.web_ok;
                    }
                    else
                    {

                        ((PictureBox)InvokeControl).Image = Properties.Resources.web_offline;
                    }
                }
                else
                {
                    InvokeControl.Enabled = value;
                }


            }

        }

        private void frmKorrekturSpieler_Load(object sender, EventArgs e)
        {
            //Spieler
            m_dtSpieler = new DataTable();
            m_dtSpieler.Columns.Add("Id", typeof(Int32));
            m_dtSpieler.Columns.Add("Text", typeof(string));
            m_dtSpieler.Columns.Add("Nr", typeof(Int32));
            m_dtSpieler.Columns.Add("Group", typeof(string));
            m_dtSpieler.PrimaryKey = new DataColumn[] { m_dtSpieler.Columns[0] };
            // Clone copies only the schema, including the primary key, so the goalkeeper and staff
            // tables start empty.
            m_dtGegner = m_dtSpieler.Clone();
            m_dtTeam = m_dtSpieler.Clone();
            DataRow row;
            foreach (vSpieler spl in m_SelectedSpiel.Spieler.Where(x => x.DORLERIXTeamId == m_iSelTeamId && x.Einsatz == true))
            {
                row = m_dtSpieler.NewRow();
                row[0] = spl.DORLERIXSpielerId;
                row[1] = spl.DressNr.ToString() + " - " + spl.FullName;
                row[2] = spl.DressNr;
                row[3] = ResManager.Instance.GetText("txt0049"); //Spieler
                m_dtSpieler.Rows.Add(row);
            }
            //Team für Drop ddown
            DataTable dtSpielerDrop;
            // The dropdown copy keeps all player rows and adds one team row with Id -1 and Nr -1
            // under its own group.
            dtSpielerDrop = m_dtSpieler.Copy();
            row = dtSpielerDrop.NewRow();
            row[0] = -1;
            row[1] = m_sSelTeamName;
            row[2] = -1;
            row[3] = ResManager.Instance.GetText("txt0171");
            dtSpielerDrop.Rows.Add(row);
            // Only goalkeepers of the other team are added, so the goalkeeper column can offer
            // only opposing keepers.
            foreach (vSpieler spl in m_SelectedSpiel.Spieler.Where(x => x.DORLERIXTeamId != m_iSelTeamId && x.Einsatz == true))
            {
                if (spl.IsTW)
                {
                    row = m_dtGegner.NewRow();
                    row[0] = spl.DORLERIXSpielerId;
                    row[1] = spl.DressNr.ToString() + " - " + spl.FullName;
                    row[2] = spl.DressNr;
                    m_dtGegner.Rows.Add(row);
                }
            }
            if (m_SelectedSpiel.IsEmptyGoalAllowed)
            {
                DataRow rEmpty = m_dtGegner.NewRow();
                rEmpty[0] = -1;
                rEmpty[1] = ResManager.Instance.GetText("txt0366"); 
                rEmpty[2] = 1000;
                m_dtGegner.Rows.Add(rEmpty);
            }
            // Staff rows get Nr 0, and their text uses the official index or display value from
            // ActionLogManagerStatic, in iIndex order.
            foreach (lc_CurrentSpielTeamStaff staf in m_SelectedSpiel.LC_TeamStaff.Where(x => x.DORLERIXTeamId == m_iSelTeamId && x.iIndex < 5).OrderBy(x => x.iIndex))
            {
                row = m_dtTeam.NewRow();
                row[0] = staf.StaffId;
                row[1] = ActionLogManagerStatic.GetOfficialIndexOrDisplayValue(staf.iIndex).ToString() + " - " + staf.Name;
                row[2] = 0;
                row[3] = ResManager.Instance.GetText("txt0171");
                m_dtTeam.Rows.Add(row);
            }
            // Sorting the bound view by Nr, with Sorted false, keeps the combo in shirt-number
            // order instead of alphabetical text order.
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
            drpSpieler.GroupMember = "Group";
            // Groups first, then shirt number, then text; the team row sits in a separate group
            // from the players.
            dtSpielerDrop.DefaultView.Sort = "Group, Nr, Text";
            drpSpieler.DataSource = dtSpielerDrop.DefaultView;
            drpSpieler.ValueMember = "Id";
            drpSpieler.DisplayMember = "Text";
            // Preselects the entry the form was opened for; the SelectionChangeCommitted handler
            // does not run for this.
            drpSpieler.SelectedValue = m_iSelSpielerId;

            loadSpielerGrid();
            // For the team, the handler is run by hand so that the player column switches to the
            // staff table. UnsavedData is still false here, so no prompt appears, but the grid is
            // loaded a second time.
            if (m_iSelSpielerId == -1)
            {
                drpSpieler_SelectionChangeCommitted(null, null);
            }
        }

        /// <summary>
        /// Reloading drops any uncommitted changes: both pending lists are recreated and both save
        /// buttons are disabled.
        /// </summary>
        private void loadSpielerGrid()
        {
            DeleteList = new List<vActionLogManual>();
            EditList = new List<vActionLogManualEdit>();
            btnSave.Enabled = false;
            btnSaveAndClose.Enabled = false;
            m_lSpielerRes = m_SelectedSpiel.ActionLogManager.GetActiveActionLogForSpieler(m_iSelSpielerId, m_iSelTeamId);
            DataTable dt = LT.Library.Linq.ToDataTable(m_lSpielerRes.ToList());
            dGSpieler.DataSource = dt.DefaultView;
            // The newest game time comes first; rows with equal SecondsTotal are ordered by the
            // higher EntryId first.
            dt.DefaultView.Sort = "SecondsTotal desc, EntryId desc";
            setGridFilter();
            loadActionDropdown();
        }

        /// <summary>
        /// Builds a DataView RowFilter such as "ActionLCId = 'X'" for the selected action, or
        /// clears it.
        /// </summary>
        private void setGridFilter()
        {
            if (m_sSelActionLCId != "")
            {
                ((DataView)dGSpieler.DataSource).RowFilter = "ActionLCId = '" + m_sSelActionLCId + "'";
            }
            else
            {
                ((DataView)dGSpieler.DataSource).RowFilter = "";
            }
            // Mono rebuilds the rows on a new sort or filter without a DataBindingComplete.
            dGSpieler_DataBindingComplete(dGSpieler, null);
        }

        /// <summary>
        /// The first item is the "all actions" entry. The ImageList key check adds each distinct
        /// ActionLCId only once, in order of ActionLangText, and each item's Tag carries the
        /// ActionLCId for the filter.
        /// </summary>
        private void loadActionDropdown()
        {
            drpActions.Items.Clear();
            drpActions.Items.Add(new ImageComboItem(ResManager.Instance.GetText("txt0195"), drpSpieler.Font, drpSpieler.ForeColor));
            ImageList ia = new ImageList();
            foreach (vTeamSpielerActionLog item in m_lSpielerRes.OrderBy(x => x.ActionLangText))
            {
                if (!ia.Images.ContainsKey(item.ActionLCId))
                {
                    ia.Images.Add(item.ActionLCId, item.ActionImage);
                    drpActions.Items.Add(new ImageComboItem(item.ActionLangText, new Font("Verdana", 8.25f), Color.Black, ia.Images.IndexOfKey(item.ActionLCId), item.ActionLCId));
                }
            }
            drpActions.ImageList = ia;
            if (m_sSelActionLCId == "") { drpActions.SelectedIndex = 0; }
            else
            {
                // Setting SelectedValue can throw, and the exception is swallowed. If the value
                // leaves no item selected, the selection falls back to "all", and the handler
                // below applies the filter.
                try { drpActions.SelectedValue = m_sSelActionLCId; }
                catch { }
                if (drpActions.SelectedIndex < 0) { drpActions.SelectedIndex = 0; }
                drpActions_SelectionChangeCommitted(null, null);
            }
        }

        /// <summary>
        /// With unsaved changes the user is asked first. On No the dropdown goes back to the
        /// previous id; on Yes the changes are discarded, because loadSpielerGrid recreates both
        /// lists.
        /// </summary>
        private void drpSpieler_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bool doIt = false;
            if (UnsavedData)
            {
                if (MessageBox.Show(this, ResManager.Instance.GetText("txt0164"), ResManager.Instance.GetText("txt0165"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    doIt = true;
                }
            }
            if (!UnsavedData)
            {
                doIt = true;
            }
            if (doIt)
            {
                UnsavedData = false;
                m_iSelSpielerId = (int)drpSpieler.SelectedValue;
                if (m_iSelSpielerId == -1)
                {
                    // Team-level entries are linked to staff, so the player column looks up staff
                    // names while the team is selected.
                    colSpieler.DataSource = m_dtTeam;
                }
                else
                {
                    colSpieler.DataSource = m_dtSpieler;
                }
                loadSpielerGrid();

            }
            else
            {
                drpSpieler.SelectedValue = m_iSelSpielerId;
            }
        }

        /// <summary>
        /// Builds a detached row (Id -1, the team name, Nr -1) in the given table; the caller must
        /// add it. Group is left unset.
        /// </summary>
        private DataRow getTeamRow(DataTable Table)
        {
            DataRow row;
            row = Table.NewRow();
            row[0] = -1;
            row[1] = m_sSelTeamName;
            row[2] = -1;
            return row;
        }

        /// <summary>
        /// Index 0 is the "all actions" item, so any higher index filters by the Tag of that item.
        /// </summary>
        private void drpActions_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (drpActions.SelectedIndex > 0)
            {
                m_sSelActionLCId = ((ImageComboItem)drpActions.SelectedItem).Tag.ToString();
            }
            else
            {
                m_sSelActionLCId = "";
            }
            setGridFilter();
        }

        private void dGSpieler_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 6 is the delete-image column (colButton) in the designer's column order.
            if (e.ColumnIndex == 6)
            {
                // The key fields are read before the row is deleted from the view. The grid row
                // index must match the DataView index, which holds because the grid is bound to
                // that same view.
                DataRowView drV = (DataRowView)dGSpieler.Rows[e.RowIndex].DataBoundItem;
                DeleteList.Add(new vActionLogManual()
                {
                    EntryId = (long)drV["EntryId"],
                    ActionLCID = drV["ActionLCId"].ToString(),
                    DORLERIXSpielerId = (int)drV["DORLERIXSpielerId"],
                    DORLERIXTeamId = m_iSelTeamId
                });
                ((DataView)dGSpieler.DataSource).Delete(e.RowIndex);
                UnsavedData = true;
                btnSave.Enabled = true;
                btnSaveAndClose.Enabled = true;
            }
        }

        /// <summary>
        /// Shows a hand cursor only over the delete column.
        /// </summary>
        private void dGSpieler_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                dGSpieler.Cursor = Cursors.Hand;
            }
        }

        private void dGSpieler_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                dGSpieler.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Setting DialogResult closes a modal dialog without passing any pending list to the
        /// manager.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills in the edit record before the value changes. For the team, the entry's original
        /// player or staff id comes from the manager, and GetValueOrDefault gives 0 when there is
        /// none.
        /// </summary>
        private void dGSpieler_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            long EntryId = (long)((DataRowView)dGSpieler.Rows[e.RowIndex].DataBoundItem)["EntryId"];
            int fPlayerId = m_iSelSpielerId;

            if (m_iSelSpielerId == -1)
            {
                fPlayerId = m_SelectedSpiel.ActionLogManager.GetPlayerOrStaffIdForEntry(EntryId).GetValueOrDefault();            
            }

            vActionLogManualEdit ae = new vActionLogManualEdit();
            // An existing record for the same entry is reused, so edits to the player, goalkeeper
            // and time of one row end up in a single record.
            if (EditList.Any(x => x.EntryId == EntryId))
            {
                ae = EditList.Where(x => x.EntryId == EntryId).FirstOrDefault();
            }
            else
            {
                ae.EntryId = EntryId;
                EditList.Add(ae);
            }
            ae.ActionLCID = ((DataRowView)dGSpieler.Rows[e.RowIndex].DataBoundItem)["ActionLCId"].ToString();
            ae.DORLERIXSpielerId_Old = fPlayerId;
            ae.DORLERIXSpielerId = m_iSelSpielerId;
            ae.VVSSTorhueterId_Old = (int)((DataRowView)dGSpieler.Rows[e.RowIndex].DataBoundItem)["DORLERIXTorhueterId"];
            ae.Totelseconds_Old = (int)((DataRowView)dGSpieler.Rows[e.RowIndex].DataBoundItem)["SecondsTotal"];
            ae.DORLERIXTeamId = m_iSelTeamId;
            _EntryIdInEdit = EntryId;
        }

        /// <summary>
        /// Columns 1, 4 and 5 are the player, goalkeeper and time; other columns only mark the form
        /// as unsaved. A null record, with no begin-edit for the entry, skips the switch.
        /// </summary>
        private void dGSpieler_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            vActionLogManualEdit ae = EditList.Where(x => x.EntryId == _EntryIdInEdit).FirstOrDefault();

            if (ae != null)
            {
                ae.ActionLCID = ((DataRowView)dGSpieler.Rows[e.RowIndex].DataBoundItem)["ActionLCId"].ToString();
                switch (e.ColumnIndex)
                {
                    case 1:
                        ae.DORLERIXSpielerId_New = (int)dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        break;
                    case 4:
                        ae.VVSSTorhueterId_New = (int)dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        break;
                    case 5:
                        //Check Zeit
                        bool err = true;
                        string msg = ResManager.Instance.GetText("txt0166");
                        try
                        {

                            int seconds = Helper.GetSecondsFromTimeString(dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), 2, true);
                            // The time must lie within the current segment. For example, with 1200
                            // finished seconds and a 20-minute segment the range is 1200 to 2400.
                            // A value outside it shows txt0167, and a parse exception keeps the
                            // txt0166 message.
                            int MinSeconds = m_SelectedSpiel.TotalElapsedSecondsOfFinishedSpielphasenAndSegment;
                            int MaxSeconds = MinSeconds + m_SelectedSpiel.LC_ActiveSpielPhase.iMinProSegment * 60;
                            if (Helper.IsBetween(seconds, MinSeconds, MaxSeconds))
                            {
                                ae.Totelseconds_New = seconds;
                                err = false;
                            }
                            else
                            {
                                msg = ResManager.Instance.GetText("txt0167");
                            }
                        }

                        catch
                        {
                        }

                        if (err)
                        {
                            MessageBox.Show(this, msg, ResManager.Instance.GetText("txt0165"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // On error the cell is reset to the old time, but UnsavedData is still
                            // set below.
                            dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Helper.GetTimeStringFromSeconds(ae.Totelseconds_Old);
                        }
                        break;
                }
            }

            UnsavedData = true;
            btnSave.Enabled = true;
            btnSaveAndClose.Enabled = true;
        }

        private void frmKorrekturSpieler_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// A cell whose value the grid cannot show, such as an id missing from the combo list,
        /// becomes read-only, and the exception dialog is suppressed.
        /// </summary>
        private void dGSpieler_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dGSpieler.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            e.Cancel = true;
        }

        /// <summary>
        /// Entries with player id -1 belong to the team, which none of the lookup tables holds.
        /// Each such row gets its own one-row list with the team name, and its player cell becomes
        /// read-only. setGridFilter calls this directly with null event args.
        /// </summary>
        private void dGSpieler_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in dGSpieler.Rows)
            {
                if ((int)(r.DataBoundItem as DataRowView)["DORLERIXSpielerId"] == -1) //TW-Teamfehler
                {
                    DataTable teamRowTable = m_dtSpieler.Clone();
                    teamRowTable.Rows.Add(getTeamRow(teamRowTable));
                    ((DataGridViewComboBoxCell)r.Cells[1]).DataSource = teamRowTable;
                    r.Cells[1].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Passes the deletes first and then the edits to the manager, and the form stays open;
        /// OnDataSaved fires only if one of the lists was non-empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool doIt = false;
            if (DeleteList.Count > 0)
            {
                m_SelectedSpiel.ActionLogManager.RemoveActionLogFromManualCorrection(DeleteList, m_iSelTeamId);
                doIt = true;
            }
            if (EditList.Count > 0)
            {
                m_SelectedSpiel.ActionLogManager.UpdateActionLogFromManualCorrection(EditList, m_iSelTeamId);
                doIt = true;
            }
            if (doIt)
            {
                if (OnDataSaved != null) { OnDataSaved(this, null); }
            }
            UnsavedData = false;
        }

        /// <summary>
        /// Same writes as btnSave_Click, but no OnDataSaved is raised; DialogResult OK then closes
        /// the dialog.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            if (DeleteList.Count > 0)
            {
                m_SelectedSpiel.ActionLogManager.RemoveActionLogFromManualCorrection(DeleteList, m_iSelTeamId);
            }
            if (EditList.Count > 0)
            {
                m_SelectedSpiel.ActionLogManager.UpdateActionLogFromManualCorrection(EditList, m_iSelTeamId);
            }
            UnsavedData = false;
            DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container before the base form.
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
        /// Designer layout. The order of dGSpieler's columns fixes the indexes 1, 4, 5 and 6 that
        /// the cell handlers test, so reordering the columns breaks them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKorrekturSpieler));
            this.panel1 = new System.Windows.Forms.Panel();
            this.drpActions = new LT.Controls.Form.ImageComboBox();
            this.lblAktion = new System.Windows.Forms.Label();
            this.drpSpieler = new LT.Controls.Form.GroupedComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpHeim = new System.Windows.Forms.GroupBox();
            this.dGSpieler = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDORLERIXIdHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpieler = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAktion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStateHeim = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTorwart = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colZeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colButton = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.panel2.SuspendLayout();
            this.grpHeim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGSpieler)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.drpActions);
            this.panel1.Controls.Add(this.lblAktion);
            this.panel1.Controls.Add(this.drpSpieler);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.imgOnlineStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(775, 32);
            this.panel1.TabIndex = 2;
            // 
            // drpActions
            // 
            this.drpActions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.drpActions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpActions.FormattingEnabled = true;
            this.drpActions.ImageList = null;
            this.drpActions.Location = new System.Drawing.Point(430, 6);
            this.drpActions.Name = "drpActions";
            this.drpActions.Size = new System.Drawing.Size(213, 22);
            this.drpActions.TabIndex = 23;
            this.drpActions.SelectionChangeCommitted += new System.EventHandler(this.drpActions_SelectionChangeCommitted);
            // 
            // lblAktion
            // 
            this.lblAktion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAktion.Location = new System.Drawing.Point(346, 6);
            this.lblAktion.Name = "lblAktion";
            this.lblAktion.Size = new System.Drawing.Size(78, 21);
            this.lblAktion.TabIndex = 22;
            this.lblAktion.Tag = "txt0157";
            this.lblAktion.Text = "Aktion";
            this.lblAktion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drpSpieler
            // 
            this.drpSpieler.DropDownHeight = 108;
            this.drpSpieler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpSpieler.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drpSpieler.FormattingEnabled = true;
            this.drpSpieler.GroupMember = "";
            this.drpSpieler.IntegralHeight = false;
            this.drpSpieler.Location = new System.Drawing.Point(64, 6);
            this.drpSpieler.Name = "drpSpieler";
            this.drpSpieler.Size = new System.Drawing.Size(276, 22);
            this.drpSpieler.TabIndex = 21;
            this.drpSpieler.SelectionChangeCommitted += new System.EventHandler(this.drpSpieler_SelectionChangeCommitted);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(3, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 21);
            this.label18.TabIndex = 19;
            this.label18.Tag = "txt0049";
            this.label18.Text = "Spieler";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = global::LT.Client.Properties.Resources.web_ok;
            this.imgOnlineStatus.Location = new System.Drawing.Point(750, 3);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 2;
            this.imgOnlineStatus.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSaveAndClose);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 404);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(775, 29);
            this.panel2.TabIndex = 3;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.Enabled = false;
            this.btnSaveAndClose.Image = global::LT.Client.Properties.Resources.u_OfferStatus_16x16;
            this.btnSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndClose.Location = new System.Drawing.Point(388, 3);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(182, 23);
            this.btnSaveAndClose.TabIndex = 12;
            this.btnSaveAndClose.Tag = "txt0170";
            this.btnSaveAndClose.Text = "Speichern und Schliessen";
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::LT.Client.Properties.Resources.xp_save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(576, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Tag = "txt0011";
            this.btnSave.Text = "Speichern";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(682, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Tag = "txt0080";
            this.btnCancel.Text = "Schliessen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpHeim
            // 
            this.grpHeim.Controls.Add(this.dGSpieler);
            this.grpHeim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpHeim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpHeim.Location = new System.Drawing.Point(0, 32);
            this.grpHeim.Name = "grpHeim";
            this.grpHeim.Size = new System.Drawing.Size(775, 372);
            this.grpHeim.TabIndex = 9;
            this.grpHeim.TabStop = false;
            this.grpHeim.Text = "Heim-Team";
            // 
            // dGSpieler
            // 
            this.dGSpieler.AllowUserToAddRows = false;
            this.dGSpieler.AllowUserToDeleteRows = false;
            this.dGSpieler.AllowUserToResizeColumns = false;
            this.dGSpieler.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGSpieler.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGSpieler.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dGSpieler.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGSpieler.ColumnHeadersHeight = 22;
            this.dGSpieler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDORLERIXIdHeim,
            this.colSpieler,
            this.colAktion,
            this.colStateHeim,
            this.colTorwart,
            this.colZeit,
            this.colButton});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGSpieler.DefaultCellStyle = dataGridViewCellStyle7;
            this.dGSpieler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dGSpieler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGSpieler.Location = new System.Drawing.Point(3, 17);
            this.dGSpieler.MultiSelect = false;
            this.dGSpieler.Name = "dGSpieler";
            this.dGSpieler.RowHeadersVisible = false;
            this.dGSpieler.RowTemplate.Height = 33;
            this.dGSpieler.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dGSpieler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGSpieler.ShowEditingIcon = false;
            this.dGSpieler.Size = new System.Drawing.Size(769, 352);
            this.dGSpieler.TabIndex = 0;
            this.dGSpieler.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dGSpieler_CellBeginEdit);
            this.dGSpieler.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSpieler_CellContentClick);
            this.dGSpieler.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSpieler_CellEndEdit);
            this.dGSpieler.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSpieler_CellMouseEnter);
            this.dGSpieler.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSpieler_CellMouseLeave);
            this.dGSpieler.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGSpieler_DataBindingComplete);
            this.dGSpieler.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGSpieler_DataError);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "ActionImage";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle4.NullValue = "System.Drawing.Bitmap";
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::LT.Client.Properties.Resources.spacer;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.Width = 24;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.NullValue = resources.GetObject("dataGridViewCellStyle6.NullValue");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Width = 48;
            // 
            // colDORLERIXIdHeim
            // 
            this.colDORLERIXIdHeim.DataPropertyName = "DORLERIXSpielerId";
            this.colDORLERIXIdHeim.HeaderText = "";
            this.colDORLERIXIdHeim.Name = "colDORLERIXIdHeim";
            this.colDORLERIXIdHeim.Visible = false;
            // 
            // colSpieler
            // 
            this.colSpieler.CellTemplate = new LT.Controls.Form.DataGridViewLookupComboBoxCell();
            this.colSpieler.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSpieler.DataPropertyName = "DORLERIXSpielerId";
            this.colSpieler.FillWeight = 199.99F;
            this.colSpieler.HeaderText = "Spieler";
            this.colSpieler.Name = "colSpieler";
            this.colSpieler.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colAktion
            // 
            this.colAktion.DataPropertyName = "ActionLangText";
            this.colAktion.HeaderText = "Aktion";
            this.colAktion.Name = "colAktion";
            this.colAktion.ReadOnly = true;
            this.colAktion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStateHeim
            // 
            this.colStateHeim.DataPropertyName = "ActionImage";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle5.NullValue = "System.Drawing.Bitmap";
            this.colStateHeim.DefaultCellStyle = dataGridViewCellStyle5;
            this.colStateHeim.HeaderText = "";
            this.colStateHeim.Image = global::LT.Client.Properties.Resources.spacer;
            this.colStateHeim.Name = "colStateHeim";
            this.colStateHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStateHeim.Width = 24;
            // 
            // colTorwart
            // 
            this.colTorwart.CellTemplate = new LT.Controls.Form.DataGridViewLookupComboBoxCell();
            this.colTorwart.DataPropertyName = "DORLERIXTorhueterId";
            this.colTorwart.HeaderText = "Torwart";
            this.colTorwart.Name = "colTorwart";
            this.colTorwart.Width = 220;
            // 
            // colZeit
            // 
            this.colZeit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colZeit.DataPropertyName = "SecondsTotalAsTimeString";
            this.colZeit.HeaderText = "Zeit";
            this.colZeit.Name = "colZeit";
            this.colZeit.Width = 120;
            // 
            // colButton
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
            this.colButton.DefaultCellStyle = dataGridViewCellStyle3;
            this.colButton.HeaderText = "";
            this.colButton.Image = ((System.Drawing.Image)(resources.GetObject("colButton.Image")));
            this.colButton.Name = "colButton";
            this.colButton.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colButton.Width = 48;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // frmKorrekturSpieler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 433);
            this.Controls.Add(this.grpHeim);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKorrekturSpieler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmKorrekturSpieler";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKorrekturSpieler_FormClosing);
            this.Load += new System.EventHandler(this.frmKorrekturSpieler_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.panel2.ResumeLayout(false);
            this.grpHeim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGSpieler)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox imgOnlineStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpHeim;
        private System.Windows.Forms.DataGridView dGSpieler;
        private System.Windows.Forms.Label lblAktion;
        /// <summary>
        /// Grouped dropdown of players and the team row; its selection drives m_iSelSpielerId.
        /// </summary>
        private LT.Controls.Form.GroupedComboBox drpSpieler;
        /// <summary>
        /// Image combo of the distinct actions in the loaded entries, used as the grid filter.
        /// </summary>
        private LT.Controls.Form.ImageComboBox drpActions;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.Button btnSaveAndClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDORLERIXIdHeim;
        /// <summary>
        /// Its DataSource switches between the player and staff tables when the selection changes.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colSpieler;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAktion;
        private System.Windows.Forms.DataGridViewImageColumn colStateHeim;
        /// <summary>
        /// Bound to the sorted goalkeeper view, including the empty-goal row when allowed.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colTorwart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZeit;
        private System.Windows.Forms.DataGridViewImageColumn colButton;
    }
}
