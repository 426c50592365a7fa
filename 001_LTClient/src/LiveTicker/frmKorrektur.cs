/*
 * Shows player statistics for the home and guest team of the selected game, filtered by a
 * phase/segment dropdown, and opens correction dialogs for players and actions. The constructor
 * sets the labels and builds the dropdown, which also sets the selection fields that loadTeams
 * reads. Load then runs loadTeams on a BackgroundWorker, so every method that touches controls
 * marshals itself onto the UI thread through Invoke. Each time a child dialog saves, the changed
 * players and actions are collected into ReloadSpielerList and ReloadActionList, that team's
 * statistics are reset and only that team is reloaded. DataChanged then makes the form close with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using LT.Library;
using LT.Client.Data;
using System.Collections;

namespace LT.Client.LiveTicker
{
    public partial class frmKorrektur : Form, ILTForm
    {
        /// <summary>
        /// Game taken from Program.ObjectModel.SelectedGame when the form is built; every team id,
        /// team name and statistics query here goes through it.
        /// </summary>
        private vSpiel m_SelectedSpiel;
        /// <summary>
        /// Tables last built from the statistics lists; their DefaultView is what each grid is
        /// bound to.
        /// </summary>
        private DataTable _dtHeim;
        private DataTable _dtGast;

        /// <summary>
        /// Index of the column last sorted by a header click. It starts at 0, which the click
        /// handlers never accept, so the first sortable click always counts as a new column.
        /// </summary>
        private int _DGHeimSortColumn;
        private int _DGGastSortColumn;
        private string _DGHeimSortDirection = "asc";
        private string _DGGastSortDirection = "asc";

        /// <summary>
        /// Above 0 means a specific "phase:segment" entry is selected and loadTeams filters by it.
        /// At 0 no filter is passed.
        /// </summary>
        private int iSelDrpIndex;
        /// <summary>
        /// Value of the selected dropdown entry in the form "PhaseId:Segment", or "0" for the extra
        /// entry loadHeader puts first.
        /// </summary>
        private string sSelDrpValue = "";

        /// <summary>
        /// Timeout actions for each team, fetched once and fetched again only on a forced reload
        /// for that team.
        /// </summary>
        List<vAction> m_dTimeOutsHeim;
        List<vAction> m_dTimeOutsGast;

        /// <summary>
        /// Label of the active phase's segment, passed on to the player correction dialog.
        /// </summary>
        private string sCurrentPhaseText = "";

        /// <summary>
        /// Players touched by corrections, kept unique by their "TeamId:SpielerId" Key, for the
        /// owner to read after the dialog closes.
        /// </summary>
        internal List<vTeamSpielerSimple> ReloadSpielerList;
        /// <summary>
        /// Actions touched by corrections, kept unique by EntryId.
        /// </summary>
        internal List<vActionLogManual> ReloadActionList;

        /// <summary>
        /// Set once any correction is saved; FormClosing turns it into DialogResult.OK.
        /// </summary>
        internal bool DataChanged { get; set; }

        /// <summary>
        /// Team whose player dialog was opened last; updateFromManualEdit resets and reloads this
        /// team.
        /// </summary>
        int iEditTeamId;

        /// <summary>
        /// Set when the add-action dialog reports that goals need resetting; the event is forwarded
        /// as well.
        /// </summary>
        internal bool ToreAdded { get; private set; }

        public event EventHandler OnResetToreNeeded;

        public frmKorrektur()
        {
            InitializeComponent();

            // The static event would keep this form alive, so FormClosed detaches the handler
            // again.
            Program.OnWebSerivceConnectionChanged += new LT.Library.Events.WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);
            FormClosed += new FormClosedEventHandler(frmKorrektur_FormClosed);

            m_SelectedSpiel = Program.ObjectModel.SelectedGame;
            // Only the designer columns, bound by DataPropertyName, are shown; the extra table
            // columns stay hidden.
            dGHeim.AutoGenerateColumns = false;
            dGGast.AutoGenerateColumns = false;

            // The wait cursor stays until setData rebinds a grid after the background load.
            Cursor = Cursors.WaitCursor;

            DataChanged = false;

            ReloadSpielerList = new List<vTeamSpielerSimple>();
            ReloadActionList = new List<vActionLogManual>();

            // Must run here on the UI thread. loadHeader sets iSelDrpIndex and sSelDrpValue before
            // Load starts the worker that reads them.
            loadLablesAndHeader();

            ToolTip t = new ToolTip();

            t.SetToolTip(btnAddHeimAction, ResManager.Instance.GetText("txt0169")); 
            t.SetToolTip(btnAddGastAction, ResManager.Instance.GetText("txt0169"));
        }

        private void loadLablesAndHeader()
        {
            txtHeimTeam.Text = m_SelectedSpiel.TeamHeimName;
            txtTeamGast.Text = m_SelectedSpiel.TeamGastName;
            
            setInitialOnlineOffline(Program.IsOnline);

            loadLables();
            loadHeader();
        }

        private void loadLables()
        {
            Text = ResManager.Instance.GetText("txt0156");
            grpHeim.Text = ResManager.Instance.GetText("txt0030");
            grpGast.Text = ResManager.Instance.GetText("txt0031");

            lblSpielphase.Text = ResManager.Instance.GetText(lblSpielphase.Tag.ToString());
            lblTOGast.Text = ResManager.Instance.GetText(lblTOGast.Tag.ToString());
            lblTOHeim.Text = ResManager.Instance.GetText(lblTOHeim.Tag.ToString());

            colDressNrGast.HeaderText = ResManager.Instance.GetText("txt0048");
            colDressNrHeim.HeaderText = ResManager.Instance.GetText("txt0048");

            colSpielerGast.HeaderText = ResManager.Instance.GetText("txt0049");
            colSpielerHeim.HeaderText = ResManager.Instance.GetText("txt0049");
            btnCancel.Text = ResManager.Instance.GetText(btnCancel.Tag.ToString());
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The style change applies only on Windows NT with a major version of 6 or higher;
                // on other systems the base parameters are returned unchanged.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
                    Environment.OSVersion.Version.Major >= 6)
                {
                    cp.ExStyle |= 0x02000000;
                    cp.Style &= ~0x02000000;    // WS_CLIPCHILDREN
                }
                return cp;
            }
        }

        public void ReloadLanguage()
        {
            loadLables();
        }

        public string FormName { get; set; }



        #region ILTForm Member

        /// <summary>
        /// Hands on to the parameterless overload; ForceRefresh is not passed along.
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
            Close();
        }

        #endregion

        #region Event Handler

        private void frmKorrektur_FormClosed(object sender, FormClosedEventArgs e)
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
        /// Called from worker and event threads, so it re-invokes itself on the control's thread
        /// first. An exact PictureBox gets the online or offline image; any other control has value
        /// written to Enabled, which is how loadTeams enables pContent.
        /// </summary>
        public void InvokeIsOnline(Control InvokeControl, bool value)
        {
            if (InvokeControl.InvokeRequired)
            {
                var d = new Action<Control, bool>(InvokeIsOnline);
                InvokeControl.Invoke(d, new object[] { InvokeControl, value });
                return;
            }
            else
            {
                // The type check is exact, so a subclass of PictureBox would have Enabled set
                // instead of its image.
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

        #endregion

        /// <summary>
        /// Also called from drpSpielphase_SelectionChangeCommitted with null arguments; each call
        /// starts a new worker that reloads both teams.
        /// </summary>
        private void frmKorrektur_Load(object sender, EventArgs e)
        {
            var bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerAsync();

            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }

        /// <summary>
        /// Resumes the layout that drpSpielphase_SelectionChangeCommitted suspended before
        /// reloading.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            dGHeim.ResumeLayout();
            dGGast.ResumeLayout();
        }

        /// <summary>
        /// Runs off the UI thread. Passing null reloads both teams, and Force false keeps any
        /// timeouts already cached.
        /// </summary>
        private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            loadTeams(null, false);
            e.Result = 0;
        }

        /// <summary>
        /// Builds one dropdown row per segment. Every segment of a finished phase is listed, but an
        /// unfinished phase only up to its current segment: a phase with 3 segments, currently in
        /// segment 2, gives rows "PhaseId:1" and "PhaseId:2" with texts "1. label" and "2. label".
        /// </summary>
        private void loadHeader()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id", typeof(string));
            dt.Columns.Add("Text", typeof(string));
            ArrayList xPhaseType = new ArrayList();
            iSelDrpIndex = 0;

            // Under this light-ticker setting the TF columns of both grids are hidden; otherwise
            // they are shown.
            if (m_SelectedSpiel.Spiel.iLiveTickerLightSetting == (int)ELiveTickerLightSetting.yesTickerLTGeneratesPDF)
            {
                colAnzTFGast.Visible = false;
                colTFHeim.Visible = false;
            }
            else
            {
                colAnzTFGast.Visible = true;
                colTFHeim.Visible = true;
            }

            foreach (LT.Client.SyncClient.lc_CurrentSpielPhasen sp in m_SelectedSpiel.SpielPhasen)
            {
                for (int i = 0; i < sp.iAnzSegmente; i++)
                {
                    if ((!sp.bPhaseFinished && i + 1 <= sp.iCurrentSegment) || sp.bPhaseFinished)
                    {
                        DataRow dr = dt.NewRow();
                        dr[0] = sp.PhaseId + ":" + (i + 1);
                        dr[1] = (i + 1) + ". ";

                        switch (sp.PhaseTypeId)
                        {
                            case (int)Helper.SpielPhase.Regulaere_Spielzeit:
                                dr[1] += ResManager.Instance.GetText("txt0161");
                                break;

                            case (int)Helper.SpielPhase.Verlaegerung:
                                // The first overtime phase gets one label. Any later overtime
                                // phase gets another, because xPhaseType only records a type after
                                // that phase's segments have been added.
                                if (xPhaseType.Contains(sp.PhaseTypeId))
                                {
                                    dr[1] += ResManager.Instance.GetText("txt0163");
                                }
                                else
                                {
                                    dr[1] += ResManager.Instance.GetText("txt0162");
                                }
                                break;

                            case (int)Helper.SpielPhase.Penalty:
                                dr[1] += ResManager.Instance.GetText("txt0134");
                                break;
                        }

                        // For the active phase this runs for every listed segment, so the last
                        // one, which is the current segment of an unfinished phase, is what ends
                        // up selected.
                        if (sp == m_SelectedSpiel.LC_ActiveSpielPhase)
                        {
                            sSelDrpValue = sp.PhaseId + ":" + (i + 1);
                            iSelDrpIndex = i;

                            sCurrentPhaseText = dr[1].ToString();
                        }

                        dt.Rows.Add(dr);
                    }
                }

                // Added after the phase's segments, so a later phase of the same type finds its
                // type already in the list.
                xPhaseType.Add(sp.PhaseTypeId);

            }
            // With more than one row, an entry with value "0" is put first. Shifting iSelDrpIndex
            // by one keeps it above 0 for any real segment, and "0" itself is index 0.
            if (dt.Rows.Count > 1)
            {
                DataRow dr = dt.NewRow();
                dr[0] = "0";
                dr[1] = ResManager.Instance.GetText("txt0160");
                dt.Rows.InsertAt(dr, 0);
                iSelDrpIndex++;
            }
            setDrpSource(dt, sSelDrpValue);
        }

        /// <summary>
        /// May be reached from a non-UI thread, so it re-invokes itself on the combo box's thread.
        /// </summary>
        private void setDrpSource(DataTable dt, string selPhase)
        {
            if (drpSpielphase.InvokeRequired)
            {
                var d = new Action<DataTable, string>(setDrpSource);
                drpSpielphase.Invoke(d, new object[] { dt, selPhase });
                return;
            }
            else
            {
                drpSpielphase.DataSource = dt;
                drpSpielphase.DisplayMember = "Text";
                drpSpielphase.ValueMember = "Id";

                // With one row or no active phase the selection is left to the data binding.
                if (selPhase != "" && dt.Rows.Count > 1)
                {
                    drpSpielphase.SelectedValue = selPhase;
                }
            }
        }

        /// <summary>
        /// TeamId limits the reload to one team: the home id reloads the home grid, and any other
        /// value is treated as the guest team. Force with a matching TeamId also fetches that
        /// team's timeouts again.
        /// </summary>
        private void loadTeams(int? TeamId, bool Force)
        {

            // Index 0 holds the phase id and index 1 the segment; both stay null for an unfiltered
            // query.
            int?[] phaseSegment = new int?[2];

            if (iSelDrpIndex > 0)
            {
                // A value such as "7:2" gives phase 7 and segment 2; a part that does not parse is
                // left null.
                string[] values = sSelDrpValue.Split(':');
                try
                {
                    phaseSegment[0] = int.Parse(values[0]);
                }
                catch { }
                try
                {
                    phaseSegment[1] = int.Parse(values[1]);
                }
                catch { }
            }

            var updateHeim = false;
            var updateGast = false;

            if (TeamId.HasValue)
            {
                if (TeamId.Value == m_SelectedSpiel.TeamHeimId)
                {
                    updateHeim = true;
                }
                else
                {
                    updateGast = true;
                }
            }
            else
            {
                updateHeim = true;
                updateGast = true;
            }

            IList<vTeamSpielerStatistik> list = null;
            if (updateHeim)
            {
                list = m_SelectedSpiel.ActionLogManager.GetTeamSpielerStatistik(m_SelectedSpiel.TeamHeimId, phaseSegment).ToList();
                _dtHeim = list.ToDataTable<vTeamSpielerStatistik>();
                setData(dGHeim, _dtHeim, list);
            }

            if (updateGast)
            {
                list = m_SelectedSpiel.ActionLogManager.GetTeamSpielerStatistik(m_SelectedSpiel.TeamGastId, phaseSegment).ToList();
                _dtGast = list.ToDataTable<vTeamSpielerStatistik>();
                setData(dGGast, _dtGast, list);
            }
            // Timeouts are loaded on the first call; after that only a forced reload of the same
            // team fetches them again.
            if (m_dTimeOutsGast == null || (Force && TeamId.HasValue && TeamId.Value == m_SelectedSpiel.TeamGastId))
            {
                m_dTimeOutsGast = m_SelectedSpiel.ActionLogManager.GetTimeoutForTeam(m_SelectedSpiel.TeamGastId);
            }
            if (m_dTimeOutsHeim == null || (Force && TeamId.HasValue && TeamId.Value == m_SelectedSpiel.TeamHeimId))
            {
                m_dTimeOutsHeim = m_SelectedSpiel.ActionLogManager.GetTimeoutForTeam(m_SelectedSpiel.TeamHeimId);
            }
            //Task update time outs
            setTimeOut();

            //Task enable form controls
            InvokeIsOnline(pContent, true);

        }

        /// <summary>
        /// Rebinds a grid to the table's DefaultView, sorted by DressNr. The selection is restored
        /// by row position, not by player, so after a rebind the same index may hold a different
        /// player.
        /// </summary>
        private void setData(DataGridView grid, DataTable table, IList<vTeamSpielerStatistik> list)
        {
            if (grid.InvokeRequired)
            {
                var d = new Action<DataGridView, DataTable, IList<vTeamSpielerStatistik>>(setData);
                grid.Invoke(d, new object[] { grid, table, list });
                return;
            }
            else
            {
                var SelectedIndex = grid.SelectedRows.Count > 0 ? grid.SelectedRows[0].Index : -1;
                table.DefaultView.Sort = "DressNr";
                grid.DataSource = table.DefaultView;
                // Resets the wait cursor set by the constructor or by a dropdown change.
                Cursor = Cursors.Default;
                grid.ClearSelection();
                if (SelectedIndex >= 0 && SelectedIndex < grid.Rows.Count)
                {
                    grid.Rows[SelectedIndex].Selected = true;
                }

                // Columns 4 to 8 are T, V, 2', D and TF in designer order. Each header becomes a
                // label, a line break and the team total, so goals of 3, 5 and 0 give the label
                // followed by "8".
                grid.Columns[4].HeaderText = ResManager.Instance.GetText("txt0106") + Environment.NewLine + list.Sum(x => x.AnzTore);
                grid.Columns[5].HeaderText = ResManager.Instance.GetText("txt0101") + Environment.NewLine + list.Sum(x => x.AnzVerwarnung);
                grid.Columns[6].HeaderText = ResManager.Instance.GetText("txt0102") + Environment.NewLine + list.Sum(x => x.Anz2min);
                grid.Columns[7].HeaderText = ResManager.Instance.GetText("txt0103") + Environment.NewLine + list.Sum(x => x.AnzDisqualifikation);
                grid.Columns[8].HeaderText = ResManager.Instance.GetText("txt0100") + Environment.NewLine + list.Sum(x => x.AnzTF);
            }
        }

        /// <summary>
        /// Reached from the worker thread, so it re-invokes itself through the form.
        /// </summary>
        private void setTimeOut()
        {
            if (this.InvokeRequired)
            {
                Invoke(new Action(delegate()
                {
                    setTimeOut();
                }));
                return;
            }
            else
            {
                // With no dropdown selection both teams show the placeholder, and the cached
                // timeout lists are not read.
                if (drpSpielphase.SelectedIndex >= 0)
                {
                    txtTOHeim.Text = getTimeOutString(m_dTimeOutsHeim.ToList());
                    txtTOGast.Text = getTimeOutString(m_dTimeOutsGast.ToList());
                }
                else
                {
                    txtTOHeim.Text = "--:--";
                    txtTOGast.Text = "--:--";
                }
            }
        }

        /// <summary>
        /// Lists at most two timeout times for the selected phase and segment, the first followed
        /// by a line break. The value "0" splits into one part, so the overall entry always shows
        /// the placeholder. With timeouts at two times the loop adds the first and the line break,
        /// raises the counter to 1, adds the second and stops.
        /// </summary>
        private string getTimeOutString(List<vAction> qTimeOut)
        {
            string[] SelPhase = drpSpielphase.SelectedValue.ToString().Split(':');
            string _TimeOut = "--:--";
            if (SelPhase.Length == 2)
            {
                var iSeg = int.Parse(SelPhase[1]);
                var iPhas = int.Parse(SelPhase[0]);
                var lTimeOut = qTimeOut.Where(x => x.SpielPhaseId == iPhas && x.SpielSegementId == iSeg).ToList();
                int iCounter = 0;
                _TimeOut = "";
                foreach (var item in lTimeOut)
                {
                    _TimeOut += Helper.GetTimeStringFromSeconds(item.TotalSecondsInGame);
                    if (iCounter == 0)
                    {
                        _TimeOut += Environment.NewLine;
                    }
                    if (iCounter == 1)
                    {
                        break;
                    }
                    iCounter++;
                }
            }

            // No matching timeout leaves an empty string, which becomes the placeholder.
            if (_TimeOut == "")
            {
                _TimeOut = "--:--";
            }

            return _TimeOut;
        }


        #region dGrid-Events

        /// <summary>
        /// Only the T, V, 2' and D headers (indexes 4 to 7) sort; TF at index 8 is excluded. A new
        /// column starts at "asc", and clicking the same column again flips the direction.
        /// </summary>
        private void dGHeim_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 4 && e.ColumnIndex < 8)
            {
                if (e.ColumnIndex == _DGHeimSortColumn)
                {
                    if (_DGHeimSortDirection == "asc")
                        _DGHeimSortDirection = "desc";
                    else
                        _DGHeimSortDirection = "asc";
                }
                else
                {
                    _DGHeimSortDirection = "asc";
                }

                // Dropping the leading character of the DataPropertyName, for example "sAnzTore"
                // to "AnzTore", sorts by that table field instead of the bound one. The stored
                // direction "asc" writes " desc" into the sort, so the first click shows the
                // highest counts first.
                _DGHeimSortColumn = e.ColumnIndex;

                ((DataView)dGHeim.DataSource).Sort = dGHeim.Columns[e.ColumnIndex].DataPropertyName.Substring(1, dGHeim.Columns[e.ColumnIndex].DataPropertyName.Length - 1) + " " + (_DGHeimSortDirection == "asc" ? "desc" : "");
            }
        }

        /// <summary>
        /// Same sorting as the home grid, with its own column and direction fields.
        /// </summary>
        private void dGGast_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 4 && e.ColumnIndex < 8)
            {
                if (e.ColumnIndex == _DGGastSortColumn)
                {
                    if (_DGGastSortDirection == "asc")
                        _DGGastSortDirection = "desc";
                    else
                        _DGGastSortDirection = "asc";
                }
                else
                {
                    _DGGastSortDirection = "asc";
                }

                _DGGastSortColumn = e.ColumnIndex;

                ((DataView)dGGast.DataSource).Sort = dGGast.Columns[e.ColumnIndex].DataPropertyName.Substring(1, dGGast.Columns[e.ColumnIndex].DataPropertyName.Length - 1) + " " + (_DGGastSortDirection == "asc" ? "desc" : "");
            }
        }

        /// <summary>
        /// Picks the status image shown in column 2. Later checks override earlier ones, so
        /// precedence runs disqualification, then two-minute count, then warning: a player with one
        /// warning and two two-minute penalties gets d_2. Rows where no check matches keep the
        /// column's default image.
        /// </summary>
        private void dGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in ((DataGridView)sender).Rows)
            {
                Bitmap img = null;
                DataRowView drv = dr.DataBoundItem as DataRowView;
                // The casts assume the bound table holds int values in these fields.
                if ((int)drv["AnzVerwarnung"] >= 1)
                {
                    img = Properties.Resources.v_3;
                }
                var i = (int)drv["Anz2min"];
                if (i >= 3)
                {
                    img = Properties.Resources.d_3;
                }
                if (i == 2)
                {
                    img = Properties.Resources.d_2;
                }
                if (i == 1)
                {
                    img = Properties.Resources.d_1;
                }
                if ((int)drv["AnzDisqualifikation"] >= 1)
                {
                    img = Properties.Resources.d_3;
                }
                if (img != null)
                {
                    dr.Cells[2].Value = img;
                }
            }
        }

        #endregion

        #region txtHeim-Events

        /// <summary>
        /// A label whose name contains "Heim" selects the home team; any other label selects the
        /// guest team. -1 is passed in place of a player row id.
        /// </summary>
        private void txtTeam_DoubleClick(object sender, EventArgs e)
        {
            if (((Label)sender).Name.Contains("Heim"))
            {
                iEditTeamId = m_SelectedSpiel.TeamHeimId;
            }
            else
            {
                iEditTeamId = m_SelectedSpiel.TeamGastId;
            }
            showKorrekturSpielerWindow(-1);
        }

        #endregion

        /// <summary>
        /// Double-clicks on the header row (index -1) are ignored. The player id is read from the
        /// first column of the bound table row, not from the grid's hidden id column.
        /// </summary>
        private void dGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                var rowId = (int)((DataRowView)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem)[0];
                iEditTeamId = (int)((DataRowView)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem)["DORLERIXTeamId"];

                showKorrekturSpielerWindow(rowId);
            }
        }

        /// <summary>
        /// The team name is the home name only when iEditTeamId equals the home id. Both
        /// OnDataSaved and an OK result call updateFromManualEdit, so one save can be applied
        /// twice; the duplicate checks there keep the reload lists unique.
        /// </summary>
        private void showKorrekturSpielerWindow(int SpielerId)
        {
            
            using (frmKorrekturSpieler fs = new frmKorrekturSpieler(SpielerId, iEditTeamId, m_SelectedSpiel.TeamHeimId == iEditTeamId ? m_SelectedSpiel.TeamHeimName : m_SelectedSpiel.TeamGastName, sCurrentPhaseText))
            {
                fs.OnDataSaved += new EventHandler(fs_OnDataSaved);
                if (fs.ShowDialog() == DialogResult.OK)
                {
                    updateFromManualEdit(fs);
                }
            }
        }

        private void fs_OnDataSaved(object sender, EventArgs e)
        {
            updateFromManualEdit((frmKorrekturSpieler)sender);
        }

        /// <summary>
        /// Collects the player and action of every deleted or edited entry, resets the statistics
        /// of iEditTeamId and reloads only that team with Force, so its timeouts are fetched again
        /// too.
        /// </summary>
        private void updateFromManualEdit(frmKorrekturSpieler fs)
        {
            //Task add to Delete
            foreach (var item in fs.DeleteList)
            {
                // Only player ids above 0 are recorded; their key matches vTeamSpielerSimple.Key
                // as "TeamId:SpielerId".
                if (!ReloadSpielerList.Any(x => x.Key == item.DORLERIXTeamId + ":" + item.DORLERIXSpielerId) && item.DORLERIXSpielerId > 0)
                {
                    ReloadSpielerList.Add(new vTeamSpielerSimple { DORLERIXSpielerId = item.DORLERIXSpielerId, DORLERIXTeamId = item.DORLERIXTeamId });
                }
                if (!ReloadActionList.Any(x => x.EntryId == item.EntryId))
                {
                    ReloadActionList.Add(item);
                }
            }

            //Task add to Edit
            foreach (var item in fs.EditList)
            {
                // An edit may move an action to another player, so both the new and the old player
                // are recorded, each only if its id is above 0.
                if (!ReloadSpielerList.Any(x => x.Key == item.DORLERIXTeamId + ":" + item.DORLERIXSpielerId_New) && item.DORLERIXSpielerId_New > 0)
                {
                    ReloadSpielerList.Add(new vTeamSpielerSimple { DORLERIXSpielerId = item.DORLERIXSpielerId_New, DORLERIXTeamId = item.DORLERIXTeamId });
                }
                if (!ReloadSpielerList.Any(x => x.Key == item.DORLERIXTeamId + ":" + item.DORLERIXSpielerId_Old) && item.DORLERIXSpielerId_Old > 0)
                {
                    ReloadSpielerList.Add(new vTeamSpielerSimple { DORLERIXSpielerId = item.DORLERIXSpielerId_Old, DORLERIXTeamId = item.DORLERIXTeamId });
                }
                if (!ReloadActionList.Any(x => x.EntryId == item.EntryId))
                {
                    ReloadActionList.Add(item);
                }
            }

            m_SelectedSpiel.ActionLogManager.ResetSpielerAndTorStatistik(iEditTeamId);

            DataChanged = true;

            loadTeams(iEditTeamId, true);
        }

        /// <summary>
        /// A null SelectedValue makes ToString throw; the catch leaves sSelDrpValue empty. The
        /// grids stay suspended until the worker started through frmKorrektur_Load completes.
        /// </summary>
        private void drpSpielphase_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            iSelDrpIndex = drpSpielphase.SelectedIndex;
            sSelDrpValue = "";
            try
            {
                sSelDrpValue = drpSpielphase.SelectedValue.ToString();
            }
            catch { }
            dGHeim.SuspendLayout();
            dGGast.SuspendLayout();
            frmKorrektur_Load(null, null);
        }

        /// <summary>
        /// The owner sees any saved correction as DialogResult.OK, however the form is closed.
        /// </summary>
        private void frmKorrektur_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DataChanged)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The guest team is the default; a button whose name contains "Heim" switches to the home
        /// team. Saved changes come in through frmKorr_OnDataSaved; an OK result only marks
        /// DataChanged.
        /// </summary>
        private void btnAddAction_Click(object sender, EventArgs e)
        {
            int iTeamId = m_SelectedSpiel.TeamGastId;
            string sTeamName = m_SelectedSpiel.TeamGastName;
            if (((Button)sender).Name.Contains("Heim"))
            {
                iTeamId = m_SelectedSpiel.TeamHeimId;
                sTeamName = m_SelectedSpiel.TeamHeimName;
            }

            using (frmKorrekturAddAction fs = new frmKorrekturAddAction(iTeamId, sTeamName))
            {
                fs.StartPosition = FormStartPosition.CenterScreen;
                fs.OnDataSaved += new EventHandler(frmKorr_OnDataSaved);
                fs.OnResetToreNeeded += new EventHandler(frmKorr_OnResetToreNeeded);
                if (fs.ShowDialog() == DialogResult.OK)
                {
                    DataChanged = true;
                }
            }
        }

        /// <summary>
        /// Forwarded with null sender and arguments, so subscribers cannot tell which dialog raised
        /// it.
        /// </summary>
        private void frmKorr_OnResetToreNeeded(object sender, EventArgs e)
        {
            this.ToreAdded = true;
            if (OnResetToreNeeded != null)
            {
                OnResetToreNeeded(null, null);
            }

        }

        /// <summary>
        /// Records the players and actions from the dialog's AddList, with the same duplicate and
        /// id rules as updateFromManualEdit. It then resets the statistics of the chosen team's
        /// players only and reloads that team with its timeouts.
        /// </summary>
        private void frmKorr_OnDataSaved(object sender, EventArgs e)
        {
            var fs = (frmKorrekturAddAction)sender;

            //Task add to Create list
            foreach (var item in fs.AddList)
            {
                if (!ReloadSpielerList.Any(x => x.Key == item.DORLERIXTeamId + ":" + item.DORLERIXSpielerId) && item.DORLERIXSpielerId > 0)
                {
                    ReloadSpielerList.Add(new vTeamSpielerSimple { DORLERIXSpielerId = item.DORLERIXSpielerId, DORLERIXTeamId = item.DORLERIXTeamId });
                }
                if (!ReloadActionList.Any(x => x.EntryId == item.EntryId))
                {
                    ReloadActionList.Add(item);
                }
            }

            m_SelectedSpiel.ActionLogManager.ResetSpielerStatistik(m_SelectedSpiel.Spieler.Where(x => x.DORLERIXTeamId == fs.SelTeamId).ToList());

            loadTeams(fs.SelTeamId, true);
            DataChanged = true;
        }

        /// <summary>
        /// Goes through FormClosing, so saved changes still end in DialogResult.OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
