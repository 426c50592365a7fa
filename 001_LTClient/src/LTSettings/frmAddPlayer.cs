using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Library;

namespace LT.Client.LTSettings
{
    /// <summary>
    /// Picks players from the team's roster on the server for a team the central register
    /// manages. Each pick raises OnPlayerSelected with the roster row (a DataRowView of the
    /// vKaderlisteSpieler columns) and leaves the dialog open for the next pick. When guest players
    /// are allowed, one can be entered by hand; OnGastSpielerAdded then tells the caller to reload.
    /// </summary>
    public partial class frmAddPlayer : Form
    {
        private DataTable _dtKaderliste;
        private List<int> _FilterSpielerId;
        private bool _ManagedByDORLERIX;
        private bool _GuestAllowed;
        private bool _IsNatiTeam;

        public event EventHandler OnPlayerSelected;
        public event EventHandler OnGastSpielerAdded;

        public int TeamId { get; private set; }
        public string TeamName { get; private set; }

        public frmAddPlayer(int TeamId, string TeamName, bool ManagedByDORLERIX, bool GuestAllowed, bool IsNatiTeam)
        {
            InitializeComponent();
            // Only the three designer columns may show, although the bound table carries more,
            // such as SpielerId. This has to be set before DataSource is assigned.
            DGKaderliste.AutoGenerateColumns = false;
            this.TeamId = TeamId;
            this.TeamName = TeamName;
            _ManagedByDORLERIX = ManagedByDORLERIX;
            _GuestAllowed = GuestAllowed;
            _IsNatiTeam = IsNatiTeam;
            btnAddGast.Visible = GuestAllowed;

            // The event is static, so FormClosed must unsubscribe. Otherwise the event keeps the
            // form alive and keeps calling into it after it is closed.
            Program.OnWebSerivceConnectionChanged += new LT.Library.Events.WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);
            setInitialOnlineOffline(Program.IsOnline);
            ReloadLanguage();
        }

        internal void ReloadLanguage()
        {
            // The form's Tag must be set, as the designer does; a null Tag throws here.
            this.Text = ResManager.Instance.GetText(this.Tag.ToString());
            lblTeam.Text = TeamName;
            ResManager.Instance.SetControlText(pSearch, typeof(Label));
            colName.HeaderText = ResManager.Instance.GetText("txt0057");
            colGebDatum.HeaderText = ResManager.Instance.GetText("txt0073");
            colLizenz.HeaderText = ResManager.Instance.GetText("txt0290");
            btnAdd.Text = ResManager.Instance.GetText(btnAdd.Tag.ToString());
            btnAddGast.Text = ResManager.Instance.GetText(btnAddGast.Tag.ToString());
            btnClose.Text = ResManager.Instance.GetText(btnClose.Tag.ToString());
        }

        #region Website Connection
        private void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
        }

        private void setInitialOnlineOffline(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
        }

        public void InvokeIsOnline(Control InvokeControl, bool value)
        {
            // The connection event can come from another thread; a closed form swallows it.
            if (InvokeControl.InvokeRequired)
            {
                try
                {
                    Action<Control, bool> act = new Action<Control, bool>(InvokeIsOnline);
                    InvokeControl.Invoke(act, new object[] { InvokeControl, value });
                }
                catch { }
                return;
            }

            // The type must match exactly, so a PictureBox subclass gets no image but is still
            // enabled or disabled.
            if (InvokeControl.GetType() == typeof(PictureBox))
            {
                if (value)
                    ((PictureBox)InvokeControl).Image = global::LT.Client.Properties.Resources.web_ok;
                else
                    ((PictureBox)InvokeControl).Image = global::LT.Client.Properties.Resources.web_offline;
            }
            InvokeControl.Enabled = value;
        }
        #endregion

        private void frmAddPlayer_Load(object sender, EventArgs e)
        {
            ShowKaderliste();
        }

        private void frmAddPlayer_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
        }

        /// <summary>
        /// Loads the roster from the server on a worker thread; players already in the game's
        /// roster are left out.
        /// </summary>
        internal void ShowKaderliste()
        {
            // Search and picks stay off while loading, because until the load completes
            // _dtKaderliste is null or out of date.
            DGKaderliste.Enabled = false;
            txtSearchString.Enabled = false;
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += bw_DoWork;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so LoadKaderliste must not touch controls.
            e.Result = LoadKaderliste();
        }

        /// <summary>
        /// The team's roster as rows of the vKaderlisteSpieler columns. A national team draws on
        /// the players of all clubs (SearchAllCH).
        /// </summary>
        internal DataTable LoadKaderliste()
        {
            var spiel = Program.ObjectModel.SelectedGame;
            // With no selected game nothing is filtered. Players are matched by DORLERIXSpielerId
            // against the server's SpielerId.
            _FilterSpielerId = spiel == null ? new List<int>() : spiel.Spieler.Where(x => x.DORLERIXTeamId == TeamId).Select(x => x.DORLERIXSpielerId).ToList();

            List<SyncServer.spLT_GetKaderlisteSpielerResult> kader = new List<SyncServer.spLT_GetKaderlisteSpielerResult>();
            // When offline, or when the call fails, the result is an empty table, not an error.
            if (Program.IsOnline)
            {
                try
                {
                    kader = Program.ObjectModel.GetKaderlisteSpieler(TeamId, _IsNatiTeam, "%");
                }
                catch { }
            }

            // Rows are sorted by full name. A missing birth date becomes 1900-01-01, and a missing
            // QualiDatum becomes an empty string.
            return kader.Where(x => !_FilterSpielerId.Contains(x.SpielerId)).OrderBy(x => x.SpielerFullName).Select(x => new vKaderlisteSpieler
            {
                SpielerId = x.SpielerId,
                SpielerPersonId = x.SpielerPersonId,
                TeamId = TeamId,
                SpielerFullname = x.SpielerFullName,
                Vereinname = x.StammVereinName,
                LizenzText = x.StatusLizenzText,
                PassNr = x.SpielerPassNr,
                GebDatum = x.SpielerGeburt ?? new DateTime(1900, 1, 1),
                QualiDatum = x.QualiDatum.HasValue ? x.QualiDatum.Value.ToString("dd.MM.yyyy") : "",
                Name = x.SpielerName,
                Vorname = x.SpielerVorname
            }).ToList().ToDataTable();
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error _dtKaderliste keeps its old value, possibly null, and the search box then
            // does nothing.
            if (e.Error == null)
            {
                _dtKaderliste = (DataTable)e.Result;
                DGKaderliste.DataSource = _dtKaderliste.DefaultView;
            }
            // Controls are re-enabled even after an error.
            DGKaderliste.Enabled = true;
            txtSearchString.Enabled = true;
            setCount();
            txtSearchString.Focus();
        }

        private void setCount()
        {
            // Counts the grid's rows, so this is the number left after the search filter.
            lblCount.Text = DGKaderliste.Rows.Count.ToString() + " " + ResManager.Instance.GetText("txt0168");
        }

        private void txtSearchString_TextChanged(object sender, EventArgs e)
        {
            if (_dtKaderliste == null)
                return;

            // Escaping keeps quotes and brackets in the input from breaking the RowFilter
            // expression. The filter is a prefix match on "Name Vorname" or "Vorname Name", so a
            // first name, a space and the start of a last name also match.
            String search = frmAddFunktionaer.EscapeLikeValue(txtSearchString.Text.Trim());
            _dtKaderliste.DefaultView.RowFilter = search.Length > 0 ? "Name + ' ' + Vorname LIKE '" + search + "*' OR Vorname + ' ' + Name LIKE '" + search + "*'" : "";
            setCount();
        }

        private void DGKaderliste_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the header.
            if (e.RowIndex >= 0)
                addPlayer(e.RowIndex);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (DGKaderliste.CurrentRow != null)
                addPlayer(DGKaderliste.CurrentRow.Index);
        }

        /// <summary>
        /// Hands the row to the caller and drops it from the list, so a player is added once.
        /// </summary>
        private void addPlayer(int RowIndex)
        {
            // The index refers to the grid, which shows the filtered view, so the bound row is
            // taken from the grid rather than the table.
            DataRowView drv = DGKaderliste.Rows[RowIndex].DataBoundItem as DataRowView;
            if (drv == null)
                return;

            if (OnPlayerSelected != null)
            {
                // The sender is the DataRowView, not the form. The row is deleted right after, so
                // handlers must copy its values during the call.
                OnPlayerSelected(drv, EventArgs.Empty);
            }
            _FilterSpielerId.Add((int)drv["SpielerId"]);
            drv.Row.Delete();
            // Detaches the deleted row so the table holds only players still to pick.
            _dtKaderliste.AcceptChanges();
            setCount();
        }

        /// <summary>
        /// A guest player is entered by hand (frmAddPlayerManuell in guest mode).
        /// </summary>
        private void btnAddGast_Click(object sender, EventArgs e)
        {
            // The third argument turns on guest mode. This list is not reloaded here; the caller
            // reloads on OnGastSpielerAdded.
            using (frmAddPlayerManuell f = new frmAddPlayerManuell(TeamId, TeamName, true, _ManagedByDORLERIX))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (OnGastSpielerAdded != null)
                    {
                        OnGastSpielerAdded(this, EventArgs.Empty);
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
