using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LT.Library;
using LT.Library.Events;

namespace LT.Client.LTSettings
{
    using LT.Client.Data;
    using LT.Client.Properties;
    using LT.Library;
    using LT.Library.Events;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using LT.Client.Interface;

    /// <summary>
    ///     Form persönliche Einstellungen
    /// </summary>
    public partial class frmPersonalOptions : Form
    {
        /// <summary>
        ///     Currently logged in user object
        /// </summary>
        private SysLogin m_LoggedInUser;

        /// <summary>
        ///     Tablle für Combobox der Favoriten Hallen
        /// </summary>
        private DataTable m_dtMyFavVenues;

        /// <summary>
        /// Determines whether the goalkeeper should be displayed in their own section.
        /// </summary>
        /// <remarks>
        /// This property is marked as internal because it is only intended for use within the containing assembly.
        /// </remarks>
        /// <value>
        /// <c>true</c> if the goalkeeper is to be displayed separately; otherwise, <c>false</c>.
        /// </value>
        internal bool DisplayGoalkeeperInOwnSection => m_LoggedInUser.LCLogin.DisplayGoalKeeperInOwnSection;

        /// <summary>
        /// Initializes a new instance of the frmPersonalOptions class.
        /// </summary>
        public frmPersonalOptions()
        {
            InitializeComponent();
            m_LoggedInUser = Program.ObjectModel.LoggedInUser;

            Program.OnWebSerivceConnectionChanged += Program_OnWebSerivceConnectionChanged;
            FormClosed += new FormClosedEventHandler(frmPersonalOptions_FormClosed);

            // This empty dropdown table stays in place when the user has no favourite venues.
            m_dtMyFavVenues = Objects.GetDefaultTableForDropdown();

            loadLables();
            loadStaticData();
        }

        /// <summary>
        /// reloads language depending by selected
        /// </summary>
        internal void ReloadLanguage()
        {
            loadLables();
        }

        /// <summary>
        /// loads callec language text and attaches to/by controls
        /// </summary>
        private void loadLables()
        {
            // Each Tag holds a text key. A control with no Tag would throw here.
            Text = ResManager.Instance.GetText(Tag.ToString());
            lblTitle.Text = ResManager.Instance.GetText(lblTitle.Tag.ToString());
            ResManager.Instance.SetControlText(grpMyFavVenues, typeof(Label));
            ResManager.Instance.SetControlText(grpPersonalSettings, typeof(Label));
            ResManager.Instance.SetControlText(grpGoalkeeperOwnSection, typeof(Label));
            ResManager.Instance.SetControlText(grpLogging, typeof(Label));
            ResManager.Instance.SetControlText(grpActionToKeyboardMapping, typeof(Button));
            btnSaveAndClose.Text = ResManager.Instance.GetText(btnSaveAndClose.Tag.ToString());
        }

        /// <summary>
        ///     Laden aller statischen Daten
        /// </summary>
        private void loadStaticData()
        {
            // The online state is applied before the venues load, so the venue group is disabled
            // while offline.
            setInitialOnlineOffline(Program.IsOnline);

            // load venues the user is able tos select
            loadFavoriteVenues();  

            // Matchuhr Select
            var dtMatchUhr = Helper.MatchUhrAnzeigeDataTable;
            foreach (DataRow row in dtMatchUhr.Rows)
            {
                // Column 1 holds a text key that is replaced in place by its translation. If the
                // helper returns a shared table, a second load would look up text that has already
                // been translated.
                row[1] = ResManager.Instance.GetText(row[1].ToString());
            }
            drpMatchUhr.DataSource = dtMatchUhr.DefaultView; //Source
            drpMatchUhr.ValueMember = "Id";
            drpMatchUhr.DisplayMember = "Text";
            // This is set after ValueMember so the stored mode is matched against the "Id" column;
            // a value not in the table leaves SelectedValue null.
            drpMatchUhr.SelectedValue = m_LoggedInUser.LCLogin.MatchUhrModus;

            // load Live Ticker Versions
            var dtLiveTickerMode = Helper.GetLivetickerLightSettingDataTable(true);
            foreach (DataRow row in dtLiveTickerMode.Rows)
            {
                row[1] = ResManager.Instance.GetText(row[1].ToString());
            }
            // Source
            drpLivetickerMode.DataSource = dtLiveTickerMode.DefaultView; 
            drpLivetickerMode.ValueMember = "Id";
            drpLivetickerMode.DisplayMember = "Text";
            drpLivetickerMode.SelectedValue = m_LoggedInUser.LCLogin.LiveTickerLightSetting;

            // load prefered goalkeeper display options
            var torwartDisplay = Helper.GetGoalkeeperDisplayDataTable();
            foreach (DataRow row in torwartDisplay.Rows)
            {
                row[1] = ResManager.Instance.GetText(row[1].ToString());
            }
            // Source
            drpGoalkeeperDisplay.DataSource = torwartDisplay.DefaultView; 
            drpGoalkeeperDisplay.ValueMember = "Id";
            drpGoalkeeperDisplay.DisplayMember = "Text";
            drpGoalkeeperDisplay.SelectedValue = m_LoggedInUser.LCLogin.DisplayGoalKeeperInOwnSection;

            txtFullName.Text = m_LoggedInUser.NameWithLoginName;
            
            // loging livestream
            cbLogLivestream.Checked = m_LoggedInUser.LCLogin.LogLivestream;
            btnShowLogFileLivestream.Enabled = LivestreamLogger.LogFileExists;

            // show the match clock preview for the selected mode
            drpMatchUhr_SelectionChangeCommitted(null, null);
        }

        /// <summary>
        /// Load venues the login user has as favorite venues
        /// </summary>
        private void loadFavoriteVenues()
        {
            if (!string.IsNullOrEmpty(m_LoggedInUser.LCLogin.VenueIdFilterJoinedString))
            {
                // the favorite venue list is alway skeyt in the order of it is clickly created in the options window
                // because the user login object stored in the loaclsqe database stores the values in a sorted way (load, display)
                // we must reverse the Id List
                List<int> listofMyFavVenueIds = m_LoggedInUser.FavoriteVenueIdList;
                // Reverse() acts in place on the list the property returns, so the ids are
                // reversed before being passed on. Here the box shows them in the opposite order
                // to their storage.
                listofMyFavVenueIds.Reverse();

                m_dtMyFavVenues = Objects.GetVenuesDataTable(listofMyFavVenueIds);
                lbMyVenues.DataSource = m_dtMyFavVenues;
                lbMyVenues.ValueMember = "Id";
                lbMyVenues.DisplayMember = "Text";
            }
        }

        private void frmPersonalOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
        }

        /// <summary>
        ///     globales Program Event Web Server Verbindung beendet
        ///     visuelle Darstellung des Button online OF
        /// </summary>
        private void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
            InvokeIsOnline(grpMyFavVenues, Connected);
        }

        private void setInitialOnlineOffline(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
            InvokeIsOnline(grpMyFavVenues, Connected);
        }

        /// <summary>
        /// Invokes if online.
        /// </summary>
        /// <param name="InvokeControl">The invoke control.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public void InvokeIsOnline(Control InvokeControl, bool value)
        {
            // The connection event may fire on another thread, so the call is marshalled back
            // through the control's Invoke with the same arguments.
            if (InvokeControl.InvokeRequired)
            {
                var d = new Action<Control, bool>(InvokeIsOnline);
                InvokeControl.Invoke(d, new object[] {InvokeControl, value});
            }
            else
            {
                // Only an exact PictureBox gets the status image. Every control passed here,
                // including the venue group, is enabled or disabled by the online state.
                if (InvokeControl.GetType() == typeof (PictureBox))
                {
                    if (value)
                    {
                        ((PictureBox)InvokeControl).Image = Resources.web_ok;
                    }
                    else
                    {
                        ((PictureBox)InvokeControl).Image = Resources.web_offline;
                    }
                }
                InvokeControl.Enabled = value;
            }
        }

        /// <summary>
        ///     Save button handler
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool Error = false;
            try
            {
                m_LoggedInUser.LCLogin.MatchUhrModus = (int)drpMatchUhr.SelectedValue;
                m_LoggedInUser.LCLogin.LogLivestream = cbLogLivestream.Checked;
                m_LoggedInUser.LCLogin.LiveTickerLightSetting = (int)drpLivetickerMode.SelectedValue;
                // The cast assumes the goalkeeper table's "Id" column holds bool values; a null or
                // other type throws and lands in the catch.
                m_LoggedInUser.LCLogin.DisplayGoalKeeperInOwnSection = (bool)drpGoalkeeperDisplay.SelectedValue;

                var venueTable = lbMyVenues.DataSource as DataTable;
                // An unbound list box has a null DataSource, which gives an empty id list and
                // stores an empty joined string, so the favourites are cleared.
                var venueIds = venueTable == null
                    ? new List<int>()
                    : venueTable.Rows.Cast<DataRow>().Select(y => (int)y[0]).ToList();
                // Ids are joined in list box order, for example 7, 3 and 12 become "7,3,12"; the
                // reversal on load depends on this order.
                m_LoggedInUser.LCLogin.VenueIdFilterJoinedString = string.Join(",", venueIds);

                Program.ObjectModel.SaveLoggedInUser(true);
                // stop logging when enabled!
                LivestreamLogger.EnableDisableLogging(Program.ObjectModel?.SelectedGameId, cbLogLivestream.Checked);
            }
            catch (Exception ex)
            {
                // A failure leaves DialogResult unset, so the form stays open. The exception text
                // is not shown to the user.
                Error = true;
                string message = ex.Message + Environment.NewLine;
            }
            // DialogResult is set only on success; setting it on a modal form closes the form.
            if (!Error)
            {
                DialogResult = DialogResult.OK;
            }
        }


        private void drpMatchUhr_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A null selection defaults to mode 1, so the int casts below cannot fail on null.
            if (drpMatchUhr.SelectedValue == null)
            {
                drpMatchUhr.SelectedValue = 1;
            }

            // The preview shows a fixed sample time per mode: 1 gives "54:30", 2 gives "24:30",
            // and any other id gives "05:30".
            if ((int)drpMatchUhr.SelectedValue == 1)
            {
                lblAnzeige.Text = @"54:30";
            }
            else
            {
                if ((int)drpMatchUhr.SelectedValue == 2)
                {
                    lblAnzeige.Text = @"24:30";
                }
                else
                {
                    lblAnzeige.Text = @"05:30";
                }
            }
        }

        private void btnShowLogFileLivestream_Click(object sender, EventArgs e)
        {
            try
            {
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();

                // The log file is looked up in the user's temp folder; its path is also used in
                // the error message below.
                string file = Path.Combine(Path.GetTempPath(), Program.LOC_LivestreamLogFileName);
                startInfo.FileName = file;
                process.StartInfo = startInfo;
                process.Start();
            }
            catch (Exception)
            {
                // The message appears only when the file is missing; any other start failure is
                // ignored.
                if (!File.Exists(Path.Combine(Path.GetTempPath(), Program.LOC_LivestreamLogFileName)))
                {
                    MessageBox.Show(string.Format(ResManager.Instance.GetText("txt0356"), Path.Combine(Path.GetTempPath(), Program.LOC_LivestreamLogFileName)), @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cbLogLivestream_CheckedChanged(object sender, EventArgs e)
        {
            // This tracks whether the file exists, not the check state, so ticking the box alone
            // does not enable the button.
            btnShowLogFileLivestream.Enabled = LivestreamLogger.LogFileExists;
        }

        private void lbVenues_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete && lbMyVenues.SelectedItems.Count > 0)
            {
                var selectedRows = new List<DataRow>();
                for (int i = 0; i < lbMyVenues.SelectedItems.Count; i++)
                {
                    var row = (DataRowView)lbMyVenues.SelectedItems[i];
                    selectedRows.Add(row.Row);
                }

                // The rows are gathered first because removing them changes SelectedItems.
                // Removing from m_dtMyFavVenues only updates the list box while it is still its
                // DataSource. When the user has no favourites it stays the default dropdown table
                // from the constructor and is never bound.
                selectedRows.ForEach(y => m_dtMyFavVenues.Rows.Remove(y));
            }
        }

        private void btnDefineKeyboardSettings_Click(object sender, EventArgs e)
        {
            var frm = new frmConfigureKeyboardKeys();
            var drResult = frm.ShowDialog();

            // Observers hear about the change only when the keyboard dialog returns OK.
            if (drResult == DialogResult.OK && OnActionKeyMappingSaved != null)
            {
                OnActionKeyMappingSaved(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// informs the observers
        /// </summary>
        public event EventHandler OnActionKeyMappingSaved;
    }
}
