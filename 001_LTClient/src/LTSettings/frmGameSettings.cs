using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Client.SyncClient;
using LT.Library;

namespace LT.Client.LTSettings
{
    /// <summary>
    /// The selected game's information (spectators, info text) and its officials: the game
    /// officials (Funktionaere, picked or cleared with frmAddFunktionaer) and the team officials
    /// A to D. Saving writes the cache and raises OnFormDataSaved.
    /// </summary>
    public partial class frmGameSettings : Form, ILTForm
    {
        /// <summary>
        /// Raised only after a save, just before the form closes.
        /// </summary>
        public event EventHandler OnFormDataSaved;

        private vSpiel m_SelectedSpiel;
        private DataTable _dtFunktionaere;
        private DataTable _dtOfficials;

        /// <summary>
        /// The game officials shown, in the order and with the captions of the game report.
        /// </summary>
        private static readonly KeyValuePair<DORLERIXFunktion, string>[] _Funktionen = new KeyValuePair<DORLERIXFunktion, string>[]
        {
            new KeyValuePair<DORLERIXFunktion, string>(DORLERIXFunktion.SR1, "txt0036"),
            new KeyValuePair<DORLERIXFunktion, string>(DORLERIXFunktion.SR2, "txt0037"),
            new KeyValuePair<DORLERIXFunktion, string>(DORLERIXFunktion.Del1, "txt0293"),
            new KeyValuePair<DORLERIXFunktion, string>(DORLERIXFunktion.Del2, "txt0294"),
            new KeyValuePair<DORLERIXFunktion, string>(DORLERIXFunktion.Insp1, "txt0242"),
            new KeyValuePair<DORLERIXFunktion, string>(DORLERIXFunktion.ZN1, "txt0295"),
            new KeyValuePair<DORLERIXFunktion, string>(DORLERIXFunktion.ZN2, "txt0296")
        };

        public frmGameSettings()
        {
            InitializeComponent();
            // Only the designer columns are shown. The tables also hold columns such as Funktion,
            // Changed and StaffId, which would otherwise appear.
            dgFunktionaere.AutoGenerateColumns = false;
            dgOfficials.AutoGenerateColumns = false;
            // This runs before any data is loaded, so _dtFunktionaere is still null and no row
            // texts are set here.
            ReloadLanguage();
        }

        #region ILTForm Member
        public string FormName { get; set; }

        public void ReloadLanguage()
        {
            this.Text = ResManager.Instance.GetText(this.Tag.ToString());
            ResManager.Instance.SetControlText(grpInfo, typeof(Label));
            grpInfo.Text = ResManager.Instance.GetText(grpInfo.Tag.ToString());
            grpFunktionaere.Text = ResManager.Instance.GetText(grpFunktionaere.Tag.ToString());
            grpOfficials.Text = ResManager.Instance.GetText(grpOfficials.Tag.ToString());
            colFunktionaer.HeaderText = ResManager.Instance.GetText("txt0057");
            colOffTeam.HeaderText = ResManager.Instance.GetText("txt0030") + " / " + ResManager.Instance.GetText("txt0031");
            colOffName.HeaderText = ResManager.Instance.GetText("txt0057");
            btnSaveAndClose.Text = ResManager.Instance.GetText(btnSaveAndClose.Tag.ToString());
            btnCancel.Text = ResManager.Instance.GetText(btnCancel.Tag.ToString());
            if (_dtFunktionaere != null)
            {
                foreach (DataRow dr in _dtFunktionaere.Rows)
                {
                    // Rows are only built from _Funktionen, so First always finds a match.
                    dr["FunktionText"] = ResManager.Instance.GetText(_Funktionen.First(x => (int)x.Key == (int)dr["Funktion"]).Value);
                }
            }
        }

        public void ShowFormData()
        {
            ShowFormData(true);
        }

        /// <summary>
        /// Reads the selected game anew; unsaved changes are dropped.
        /// </summary>
        public void ShowFormData(bool ForceRefresh)
        {
            m_SelectedSpiel = Program.ObjectModel.SelectedGame;
            lblTitle.Text = m_SelectedSpiel.SpielNummer.ToString() + ": " + m_SelectedSpiel.TeamHeimName + " - " + m_SelectedSpiel.TeamGastName;
            loadSpielInfo();
            loadFunktionaere();
            loadOfficials();
        }

        public void CloseForm()
        {
            Close();
        }
        #endregion

        private void frmGameSettings_Load(object sender, EventArgs e)
        {
            ShowFormData();
        }

        private void frmGameSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.RemoveOpenForm(FormName);
        }

        #region Load
        /// <summary>
        /// Spectators and the info text; the blank first entry (Id 0) stands for no info text.
        /// </summary>
        private void loadSpielInfo()
        {
            // Setting Value outside Minimum..Maximum throws, so the stored count is clamped and
            // null is taken as 0. For example, -5 shows 0 and 250000 shows 200000.
            numZuschauer.Value = Math.Max(numZuschauer.Minimum, Math.Min(numZuschauer.Maximum, m_SelectedSpiel.Spiel.Zuschauer ?? 0));

            DataTable dtInfo = Objects.GetSpielInfoDrp();
            DataRow drEmpty = dtInfo.NewRow();
            drEmpty["Id"] = 0;
            drEmpty["Text"] = "";
            dtInfo.Rows.InsertAt(drEmpty, 0);
            drpInfo.DataSource = dtInfo;
            drpInfo.ValueMember = "Id";
            drpInfo.DisplayMember = "Text";
            // A null info id selects the blank entry.
            drpInfo.SelectedValue = m_SelectedSpiel.Spiel.SpielInfoWebId ?? 0;
        }

        /// <summary>
        /// The synchronised game officials merged with the ones saved for the game in the cache.
        /// </summary>
        private void loadFunktionaere()
        {
            List<vFunktionaere> funktionaere;
            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                var saved = ctx.lc_CurrentSpielFunktionaere.Where(x => x.DORLERIXSpielId == m_SelectedSpiel.DORLERIXSpielId).ToList();
                funktionaere = Objects.GetFunktionaereForSpiel(m_SelectedSpiel.DORLERIXSpielId, saved, m_SelectedSpiel.IsLSSpielTyp, false);
            }

            _dtFunktionaere = new DataTable();
            _dtFunktionaere.Columns.Add("Funktion", typeof(int));
            _dtFunktionaere.Columns.Add("FunktionText", typeof(string));
            _dtFunktionaere.Columns.Add("DORLERIXFunktionaerId", typeof(int));
            _dtFunktionaere.Columns.Add("Name", typeof(string));
            _dtFunktionaere.Columns.Add("Vorname", typeof(string));
            _dtFunktionaere.Columns.Add("FullName", typeof(string));
            _dtFunktionaere.Columns.Add("Changed", typeof(bool));

            foreach (var funktion in _Funktionen)
            {
                // A cleared slot is kept with id -1, so it shows empty.
                vFunktionaere f = funktionaere.FirstOrDefault(x => x.Funktion == (int)funktion.Key && x.DORLERIXFunktionaerId > -1);
                // Changed starts false, so a reload writes nothing back until a row is set.
                _dtFunktionaere.Rows.Add((int)funktion.Key, ResManager.Instance.GetText(funktion.Value),
                    f != null ? f.DORLERIXFunktionaerId : -1,
                    f != null ? f.Name : "",
                    f != null ? f.Vorname : "",
                    f != null ? f.FullName : "",
                    false);
            }
            dgFunktionaere.DataSource = _dtFunktionaere;
        }

        /// <summary>
        /// The team officials A to D saved for the game; a team without any takes the officials
        /// from the game report set-up.
        /// </summary>
        private void loadOfficials()
        {
            _dtOfficials = new DataTable();
            _dtOfficials.Columns.Add("DORLERIXTeamId", typeof(int));
            _dtOfficials.Columns.Add("StaffId", typeof(int));
            _dtOfficials.Columns.Add("iIndex", typeof(int));
            _dtOfficials.Columns.Add("Team", typeof(string));
            _dtOfficials.Columns.Add("Index", typeof(string));
            _dtOfficials.Columns.Add("Name", typeof(string));

            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                // A null index counts as 99 and is dropped. Indexes 1 to 4 become A to D when the
                // rows are added.
                List<lc_CurrentSpielTeamStaff> staff = Objects.GetOfficialsForSpiel(ctx, m_SelectedSpiel.DORLERIXSpielId).Where(x => (x.iIndex ?? 99) < 5).ToList();
                List<lc_CurrentSpielTeamStaff> setup = null;
                foreach (int teamId in new int[] { m_SelectedSpiel.TeamHeimId, m_SelectedSpiel.TeamGastId })
                {
                    var teamStaff = staff.Where(x => x.DORLERIXTeamId == teamId).ToList();
                    if (teamStaff.Count == 0)
                    {
                        // The set-up is read at most once, and only when a team has no saved
                        // officials.
                        setup = setup ?? Objects.GetOfficialsFormSpielberichtSetup(ctx, m_SelectedSpiel.DORLERIXSpielId);
                        teamStaff = setup.Where(x => x.DORLERIXTeamId == teamId && (x.iIndex ?? 99) < 5).ToList();
                    }
                    string team = teamId == m_SelectedSpiel.TeamHeimId ? m_SelectedSpiel.TeamHeimName : m_SelectedSpiel.TeamGastName;
                    foreach (var off in teamStaff.OrderBy(x => x.iIndex))
                    {
                        int index = off.iIndex ?? 0;
                        // Index 1 gives "A" and 4 gives "D". An index of 0 or less leaves the
                        // letter empty.
                        _dtOfficials.Rows.Add(off.DORLERIXTeamId, off.StaffId, index, team, index > 0 ? ((char)('A' + index - 1)).ToString() : "", off.Name);
                    }
                }
            }
            // Rows start as unchanged, but the save still goes through every row.
            _dtOfficials.AcceptChanges();
            dgOfficials.DataSource = _dtOfficials;
        }
        #endregion

        #region Funktionaere
        private void dgFunktionaere_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header. Only the button column opens the search.
            if (e.RowIndex >= 0 && e.ColumnIndex == colSelect.Index)
            {
                chooseFunktionaer(e.RowIndex);
            }
        }

        /// <summary>
        /// Opens the search for the row's function. OK with a person sets it; OK on the blank row
        /// clears the function.
        /// </summary>
        private void chooseFunktionaer(int RowIndex)
        {
            // The bound DataRow is taken rather than the grid position, so the right row is used
            // when the grid is sorted.
            DataRow dr = ((DataRowView)dgFunktionaere.Rows[RowIndex].DataBoundItem).Row;
            using (frmAddFunktionaer f = new frmAddFunktionaer((DORLERIXFunktion)(int)dr["Funktion"]))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    SetFunktionaer(RowIndex, f.SelectedFunktionaer);
                }
            }
        }

        /// <summary>
        /// Sets (or with null clears) the official of a row; written on save.
        /// </summary>
        internal void SetFunktionaer(int RowIndex, vFunktionaere Funktionaer)
        {
            DataRow dr = ((DataRowView)dgFunktionaere.Rows[RowIndex].DataBoundItem).Row;
            // -1 marks a cleared function. Loading skips such ids, so the slot shows empty.
            dr["DORLERIXFunktionaerId"] = Funktionaer != null ? Funktionaer.DORLERIXFunktionaerId : -1;
            dr["Name"] = Funktionaer != null ? Funktionaer.Name : "";
            dr["Vorname"] = Funktionaer != null ? Funktionaer.Vorname : "";
            dr["FullName"] = Funktionaer != null ? Funktionaer.FullName : "";
            dr["Changed"] = true;
        }
        #endregion

        #region Save
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // Commits a name that is still being typed, so it is part of the saved table.
            dgOfficials.EndEdit();
            // The form is disabled while saving, so its buttons cannot be used a second time.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            #region Spiel SaveChanges
            // SelectedValue is not an int when nothing is selected, and that counts as no info
            // text.
            int infoId = drpInfo.SelectedValue is int ? (int)drpInfo.SelectedValue : 0;
            m_SelectedSpiel.Spiel.Zuschauer = (int)Helper.GetTypedValue(numZuschauer);
            m_SelectedSpiel.Spiel.SpielInfoWebId = infoId > 0 ? (int?)infoId : null;
            // The shown text of the selected entry is stored beside its id. Both are null for the
            // blank entry.
            m_SelectedSpiel.Spiel.SpielInfoWeb = infoId > 0 ? drpInfo.Text : null;
            m_SelectedSpiel.SaveLC(m_SelectedSpiel.Spiel, null);
            #endregion

            #region Funktionaere/Offizielle SaveChanges
            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                int spielId = m_SelectedSpiel.DORLERIXSpielId;

                // Only the functions changed here are written, so the others keep following the
                // synchronised data.
                foreach (DataRow dr in _dtFunktionaere.Rows.Cast<DataRow>().Where(x => (bool)x["Changed"]))
                {
                    int funktion = (int)dr["Funktion"];
                    // There is one row per game and function, created on its first change.
                    lc_CurrentSpielFunktionaere lcFunk = ctx.lc_CurrentSpielFunktionaere.Where(x => x.DORLERIXSpielId == spielId && x.DORLERIXFunktionId == funktion).FirstOrDefault();
                    if (lcFunk == null)
                    {
                        lcFunk = new lc_CurrentSpielFunktionaere { DORLERIXSpielId = spielId, DORLERIXFunktionId = funktion };
                        ctx.lc_CurrentSpielFunktionaere.AddObject(lcFunk);
                    }
                    lcFunk.DORLERIXFunktionaerId = (int)dr["DORLERIXFunktionaerId"];
                    lcFunk.strFunktionGroup = Objects.DORLERIXFunktionToString((DORLERIXFunktion)funktion);
                    lcFunk.strName = (string)dr["Name"];
                    lcFunk.strVorname = (string)dr["Vorname"];
                    lcFunk.bManuell = true;
                }

                // The staff rows are read once and matched by team and staff id.
                List<lc_CurrentSpielTeamStaff> staff = ctx.lc_CurrentSpielTeamStaff.Where(x => x.DORLERIXSpielId == spielId).ToList();
                foreach (DataRow dr in _dtOfficials.Rows)
                {
                    int teamId = (int)dr["DORLERIXTeamId"];
                    int staffId = (int)dr["StaffId"];
                    lc_CurrentSpielTeamStaff off = staff.FirstOrDefault(x => x.DORLERIXTeamId == teamId && x.StaffId == staffId);
                    if (off == null)
                    {
                        // The index is set only on a new row. An existing row only gets its name.
                        off = new lc_CurrentSpielTeamStaff { DORLERIXSpielId = spielId, DORLERIXTeamId = teamId, StaffId = staffId, iIndex = (int)dr["iIndex"] };
                        ctx.lc_CurrentSpielTeamStaff.AddObject(off);
                    }
                    // A cleared name cell holds DBNull and is stored as empty text.
                    off.Name = dr["Name"] == DBNull.Value ? "" : (string)dr["Name"];
                }
                // Functions and officials are written in one SaveChanges.
                ctx.SaveChanges();
            }

            // The game reads its officials anew from the cache.
            m_SelectedSpiel.LoadSpielDetails();
            #endregion

            #region SendInitial/Refresh
            // A failed send does not stop the save; the data is already stored locally.
            try
            {
                Program.ObjectModel.SendSpielInformationen();
                Program.ObjectModel.SendInitialTeamStaff();
                Program.ObjectModel.SendInitialFunktionaere();
            }
            catch
            {
            }
            #endregion

            this.Cursor = Cursors.Default;
            this.Enabled = true;
            if (OnFormDataSaved != null)
            {
                // Subscribers run before the form closes.
                OnFormDataSaved(this, EventArgs.Empty);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
