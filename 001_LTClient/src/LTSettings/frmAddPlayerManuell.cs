using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Library;

namespace LT.Client.LTSettings
{
    /// <summary>
    /// Enters a player by hand for a team whose players the central register does not manage, or
    /// a guest player (GastSpielerModus). The player is sent to the server and synchronised back
    /// into the cache by ManageManuellSpieler; the dialog then closes with OK.
    /// </summary>
    public partial class frmAddPlayerManuell : Form
    {
        private bool _GastSpielerModus;
        private bool _ManagedByDORLERIX;

        public int TeamId { get; private set; }
        public string TeamName { get; private set; }

        public frmAddPlayerManuell(int TeamId, string TeamName, bool GastSpielerModus, bool ManagedByDORLERIX)
        {
            InitializeComponent();
            DGSpieler.AutoGenerateColumns = false;
            this.TeamId = TeamId;
            this.TeamName = TeamName;
            _GastSpielerModus = GastSpielerModus;
            _ManagedByDORLERIX = ManagedByDORLERIX;
            dtpGeburt.Value = DateTime.Today.AddYears(-20);
            ReloadLanguage();
        }

        internal void ReloadLanguage()
        {
            this.Text = ResManager.Instance.GetText(_GastSpielerModus ? "txt0216" : "txt0078");
            lblTeam.Text = TeamName;
            ResManager.Instance.SetControlText(pInput, typeof(Label));
            colDressNr.HeaderText = ResManager.Instance.GetText("txt0048");
            colName.HeaderText = ResManager.Instance.GetText("txt0049");
            colJahrgang.HeaderText = ResManager.Instance.GetText("txt0119");
            btnSave.Text = ResManager.Instance.GetText(btnSave.Tag.ToString());
            btnCancel.Text = ResManager.Instance.GetText(btnCancel.Tag.ToString());
        }

        private void frmAddPlayerManuell_Load(object sender, EventArgs e)
        {
            loadSpieler();
        }

        /// <summary>
        /// Shows the players already entered by hand for this team in the selected game.
        /// </summary>
        private void loadSpieler()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DressNr", typeof(int));
            dt.Columns.Add("FullName", typeof(string));
            dt.Columns.Add("Jg", typeof(int));
            foreach (vSpieler spl in Objects.GetAllValidGastSpielerForTeam(TeamId, Program.ObjectModel.SelectedGame.DORLERIXSpielId).ToList().OrderBy(x => x.FullName))
            {
                dt.Rows.Add(spl.DressNr, spl.FullName, spl.GeburtGruendung.Year);
            }
            DGSpieler.DataSource = dt;
        }

        /// <summary>
        /// Name and first name are required. The new player goes with id 0, so the server gives
        /// it its id.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0 || txtVorname.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, ResManager.Instance.GetText("txt0120"), ResManager.Instance.GetText("txt0121"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataTable dtKader = new DataTable();
            dtKader.Columns.Add("DORLERIXSpielerId", typeof(int));
            dtKader.Columns.Add("Name", typeof(string));
            dtKader.Columns.Add("Vorname", typeof(string));
            dtKader.Columns.Add("GeburtGruendung", typeof(DateTime));
            dtKader.Columns.Add("WurfHand", typeof(string));
            dtKader.Columns.Add("DressNr", typeof(int));
            dtKader.Rows.Add(0, txtName.Text.Trim(), txtVorname.Text.Trim(), dtpGeburt.Value.Date, "", (int)Helper.GetTypedValue(numDressNr));

            this.Cursor = Cursors.WaitCursor;
            Program.ObjectModel.ManageManuellSpieler(dtKader, TeamId, _GastSpielerModus);
            this.Cursor = Cursors.Default;

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
