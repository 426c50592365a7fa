using System;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;

namespace LT.Client.LTSettings
{
    /// <summary>
    /// Lists the closed (fixed) games kept in the cache. Picking one hands its id to the menu
    /// through OnFormDataSaved; the menu then selects it.
    /// </summary>
    public partial class frmGameOverview : Form, ILTForm
    {
        public event EventHandler OnFormDataSaved;

        /// <summary>
        /// The game picked in the list; read by the menu in its OnFormDataSaved handler.
        /// </summary>
        public int SelectedSpielId { get; private set; }

        public frmGameOverview()
        {
            InitializeComponent();
            ReloadLanguage();
        }

        #region Implementation of ILTForm
        public string FormName { get; set; }

        public void ReloadLanguage()
        {
            this.Text = ResManager.Instance.GetText(this.Tag.ToString());
            colDatum.Text = ResManager.Instance.GetText("txt0029");
            colSNr.Text = ResManager.Instance.GetText("txt0028");
            colLiga.Text = ResManager.Instance.GetText("txt0032");
            colHeim.Text = ResManager.Instance.GetText("txt0030");
            colGast.Text = ResManager.Instance.GetText("txt0031");
            btnOk.Text = ResManager.Instance.GetText(btnOk.Tag.ToString());
            btnCancel.Text = ResManager.Instance.GetText(btnCancel.Tag.ToString());
        }

        public void ShowFormData()
        {
            ShowFormData(true);
        }

        /// <summary>
        /// Rebuilds the list from the cache: only games with a saved state that is fixed, newest
        /// first.
        /// </summary>
        public void ShowFormData(bool ForceRefresh)
        {
            lvGames.BeginUpdate();
            lvGames.Items.Clear();
            var spiele = Program.ObjectModel.getSyncedGames()
                                .Where(x => x.Spiel != null && (x.Spiel.bFixed ?? false) == true)
                                .OrderByDescending(x => x.DatumZeit);
            foreach (vSpiel spiel in spiele)
            {
                var lv = new ListViewItem(spiel.DatumZeit.ToString("dd.MM.yyyy HH:mm"));
                lv.SubItems.Add(spiel.SpielNummer.ToString());
                lv.SubItems.Add(spiel.LigaCupShort);
                lv.SubItems.Add(spiel.TeamHeimName);
                lv.SubItems.Add(spiel.TeamGastName);
                lv.Tag = spiel.DORLERIXSpielId;
                lvGames.Items.Add(lv);
            }
            lvGames.EndUpdate();
            btnOk.Enabled = false;
        }

        public void CloseForm()
        {
            Close();
        }
        #endregion

        private void frmGameOverview_Load(object sender, EventArgs e)
        {
            ShowFormData();
        }

        private void frmGameOverview_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.RemoveOpenForm(FormName);
        }

        private void lvGames_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = lvGames.SelectedItems.Count == 1;
        }

        private void lvGames_DoubleClick(object sender, EventArgs e)
        {
            chooseGame();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            chooseGame();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hands the selected game to the menu and closes the list.
        /// </summary>
        private void chooseGame()
        {
            if (lvGames.SelectedItems.Count != 1)
                return;

            SelectedSpielId = (int)lvGames.SelectedItems[0].Tag;
            if (OnFormDataSaved != null)
            {
                OnFormDataSaved(this, EventArgs.Empty);
            }
            Close();
        }
    }
}
