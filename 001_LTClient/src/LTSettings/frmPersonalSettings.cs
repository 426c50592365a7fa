/*
 * Shows and saves the logged-in user's password, match clock mode, liveticker mode, goalkeeper
 * display and livestream logging choices. The constructor loads translated labels and fills the
 * dropdowns from the login record, then keeps the password group and status icon in step with the
 * web service connection until the form closes. Saving first checks an optional password change,
 * then writes the other settings through SaveLoggedInUser and switches livestream logging. Only
 * after that is the new password sent to the sync service. Every enable and icon update goes
 * through InvokeIsOnline, so it runs on the UI thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;


using LT.Library;
using LT.Library.Events;
using LT.Library.Security;
using LT.Client.SyncClient;
using System.IO;

namespace LT.Client.LTSettings
{
    public partial class frmPersonalSettings : Form
    {
        /// <summary>
        /// Login record read once at construction; every dropdown's starting value comes from it
        /// and btnSave_Click writes the choices back to it before saving.
        /// </summary>
        private lc_tblSysLogins m_LoggedInUser;
        internal bool DisplayGoalkeeperInOwnSection { get; private set; }

        public frmPersonalSettings()
        {
            InitializeComponent();
            // Must be set before loadStaticData, which reads the user's name and stored settings
            // from this record.
            m_LoggedInUser = Program.ObjectModel.LoggedInUser.LCLogin;
            // The form subscribes to a static Program event, so frmPersonalSettings_FormClosed
            // removes the handler to stop a closed form from being updated and kept reachable.
            Program.OnWebSerivceConnectionChanged += Program_OnWebSerivceConnectionChanged;
            FormClosed += new FormClosedEventHandler(frmPersonalSettings_FormClosed);
            loadLables();
            loadStaticData();
        }

        /// <summary>
        /// Only reapplies texts from Tags; dropdown item texts, which were translated while the
        /// form was built, are not refreshed here.
        /// </summary>
        internal void ReloadLanguage() 
        {
            loadLables();
        }

        private void loadLables()
        {
            // Each Tag holds a resource key, and the text found for it replaces the designer text;
            // for the form itself "txt0083" gives the window title.
            Text = ResManager.Instance.GetText(Tag.ToString());
            lblTitle.Text = ResManager.Instance.GetText(lblTitle.Tag.ToString());
            ResManager.Instance.SetControlText(grpChangePwd, typeof(Label));
            ResManager.Instance.SetControlText(grpPersonalSettings, typeof(Label));
            ResManager.Instance.SetControlText(grpGoalkeeperOwnSection, typeof(Label));
            chbShowPassword.Text = ResManager.Instance.GetText("txt0093");
            btnSaveAndClose.Text = ResManager.Instance.GetText(btnSaveAndClose.Tag.ToString());
        }

        private void loadStaticData()
        {
            // Builds a label such as "first last (login)" from the record's first name, name and
            // login name.
            lblUserName.Text = m_LoggedInUser.strVorname + " " + m_LoggedInUser.strName + " (" + m_LoggedInUser.LoginName + ")";
            // Disables the password group while offline, so a password change can't be started
            // without a server.
            setInitialOnlineOffline(Program.IsOnline);

            //Load default values for Matchuhr dropDown
            DataTable dt = Helper.MatchUhrAnzeigeDataTable;
            // übersetzen
            foreach (DataRow dr in dt.Rows)
            {
                // Column 1 of each row holds a resource key and is overwritten in place with its
                // translation before binding, so the "Text" column below shows translated
                // captions.
                dr[1] = ResManager.Instance.GetText(dr[1].ToString());
            }

            drpMatchUhr.DataSource = dt.DefaultView;
            drpMatchUhr.ValueMember = "Id";
            drpMatchUhr.DisplayMember = "Text";
            // Set after ValueMember so the stored mode is matched against the "Id" column.
            drpMatchUhr.SelectedValue = m_LoggedInUser.MatchUhrModus;

            //Load default values for Liveticker version dropDown
            DataTable livetickerLightTable = Helper.GetLivetickerLightSettingDataTable(true);
            // übersetzen
            foreach (DataRow dr in livetickerLightTable.Rows)
            {
                dr[1] = ResManager.Instance.GetText(dr[1].ToString());
            }
            drpLivetickerMode.DataSource = livetickerLightTable.DefaultView;
            drpLivetickerMode.ValueMember = "Id";
            drpLivetickerMode.DisplayMember = "Text";
            drpLivetickerMode.SelectedValue = m_LoggedInUser.LiveTickerLightSetting;

            ////Load default values for Goalkeeper display dropDown
            DataTable goalkeeperOnOwnSectionTable = Helper.GetGoalkeeperDisplayDataTable();
            // übersetzen
            foreach (DataRow dr in goalkeeperOnOwnSectionTable.Rows)
            {
                dr[1] = ResManager.Instance.GetText(dr[1].ToString());
            }
            drpGoalkeeperDisplay.DataSource = goalkeeperOnOwnSectionTable.DefaultView;
            drpGoalkeeperDisplay.ValueMember = "Id";
            drpGoalkeeperDisplay.DisplayMember = "Text";
            // Here the value is a bool, which matches the bool cast used when saving.
            drpGoalkeeperDisplay.SelectedValue = m_LoggedInUser.DisplayGoalKeeperInOwnSection;

            //Load livestream loging settings
            cbLogLivestream.Checked = m_LoggedInUser.LogLivestream;
            // The log button starts enabled only when a livestream log file already exists.
            btnShowLogFileLivestream.Enabled = Interface.LivestreamLogger.LogFileExists;

            //Refresh others
            drpMatchUhr_SelectionChangeCommitted(null, null);
        }
        private void frmPersonalSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
        }

        /// <summary>
        /// When we lose the connection to webserver we still want to work offline. We disable only the datasync options
        /// </summary>
        /// <param name="Connected"></param>
        private void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            // May run on whichever thread raises the event, so both updates go through
            // InvokeIsOnline.
            InvokeIsOnline(imgOnlineStatus, Connected);
            InvokeIsOnline(grpChangePwd, Connected);
        }

        /// <summary>
        /// Sets the initial Online/Offline display based on webservice connection status
        /// </summary>
        /// <param name="Connected"></param>
        private void setInitialOnlineOffline(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
            InvokeIsOnline(grpChangePwd, Connected);
        }

        /// <summary>
        /// When we lose the connection to webserver we still want to work offline. We disable only the datasync options
        /// </summary>
        /// <param name="InvokeControl"></param>
        /// <param name="value"></param>
        public void InvokeIsOnline(Control InvokeControl, bool value)
        {
            // Re-enters itself through the control's Invoke, so the else branch always runs on the
            // UI thread.
            if (InvokeControl.InvokeRequired)
            {
                // Invoke is synchronous: the calling thread waits until the UI thread has applied
                // the change.
                Action<Control, bool> d = new Action<Control, bool>(InvokeIsOnline);
                InvokeControl.Invoke(d, new object[] { InvokeControl, value });
            }
            else
            {
                // The exact type check swaps the icon only for a PictureBox; every control is then
                // enabled or disabled, and disabling grpChangePwd also disables the text boxes
                // inside it.
                if (InvokeControl.GetType() == typeof(PictureBox))
                {
                    if (value)
                        ((PictureBox)InvokeControl).Image = Properties.Resources.web_ok;
                    else
                        ((PictureBox)InvokeControl).Image = Properties.Resources.web_offline;
                }
                InvokeControl.Enabled = value;
            }
        }

        void chbShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // A ticked box shows plain text in all three password fields; unticked masks them
            // again.
            bool enableSystemPassChar = true;
            if (chbShowPassword.Checked)
                enableSystemPassChar = false;

            txtPasswordOld.UseSystemPasswordChar = enableSystemPassChar;
            txtPasswordNew1.UseSystemPasswordChar = enableSystemPassChar;
            txtPasswordNew2.UseSystemPasswordChar = enableSystemPassChar;
         }

        void btnSave_Click(object sender, EventArgs e)
        {
            // Zuerst testen ob wir ein Passwort wechseln wollen
            #region Passwortwechsel
            bool _changePass = false;
            // The password branch runs only when the old field has non-blank text and the client
            // is online; otherwise the new-password fields are ignored and only settings are
            // saved.
            if (txtPasswordOld.Text.Trim().Length > 0 && Program.IsOnline)
            {
                string _passwHashedOld = PasswordGenerator.GetEncryptedString(txtPasswordOld.Text, m_LoggedInUser.LoginId.ToString(), _LTObjectModel.passKey);
                // The old password is hashed with the login id and passKey and compared to the
                // stored hash. A mismatch aborts before any setting is saved, and each new field
                // must then have at least 3 characters, so "ab" is rejected.
                if (!string.Equals(_passwHashedOld, m_LoggedInUser.PasswordHashed))
                {
                    MessageBox.Show(this, ResManager.Instance.GetText("txt0085"), ResManager.Instance.GetText("txt0083"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (txtPasswordNew1.Text.Length < 3 || txtPasswordNew2.Text.Length < 3)
                {
                    MessageBox.Show(this, ResManager.Instance.GetText("txt0090"), ResManager.Instance.GetText("txt0083"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // Ordinary string equality, so the comparison is case-sensitive and exact.
                    if (txtPasswordNew1.Text == txtPasswordNew2.Text)
                    {
                        _changePass = true;
                    }
                    else
                    {
                        MessageBox.Show(this, ResManager.Instance.GetText("txt0089"), ResManager.Instance.GetText("txt0083"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }

            //jetzt alles ander setzen, falls noch nicht gespeichert auf die DB schreiben
            bool _hasErrors = false;
            // Collects messages from both try blocks; a failed settings save still lets the
            // password change be attempted.
            string _errors = "";
            try
            {
                m_LoggedInUser.MatchUhrModus = (int)drpMatchUhr.SelectedValue;
                m_LoggedInUser.LogLivestream = cbLogLivestream.Checked;
                m_LoggedInUser.LiveTickerLightSetting = (int)drpLivetickerMode.SelectedValue;
                m_LoggedInUser.DisplayGoalKeeperInOwnSection = (bool)drpGoalkeeperDisplay.SelectedValue;
                // The settings are saved before logging is switched, and SelectedGameId is read
                // through ?. so a null object model yields a null id instead of throwing at that
                // point.
                Program.ObjectModel.SaveLoggedInUser();

                //Enable/Disable livestream logging
                Interface.LivestreamLogger.EnableDisableLogging(Program.ObjectModel?.SelectedGameId, cbLogLivestream.Checked);
            }
            catch (Exception ex)
            {
                _hasErrors = true;
                _errors = ex.Message + Environment.NewLine;
            }
            // jetzt das Passwort ändern falls das so gewünscht ist und der Server uns auch hört
            if (_changePass)
            {
                try
                {
                    // The new hash is built the same way as the old one; the local hash is
                    // replaced and saved only when SetPassword returns true, so a false result
                    // leaves the stored hash unchanged.
                    string _passwHashedNew = PasswordGenerator.GetEncryptedString(txtPasswordNew1.Text, m_LoggedInUser.LoginId.ToString(), _LTObjectModel.passKey);
                    if (Program.ObjectModel.SyncServiceClient.SetPassword(out string _message, m_LoggedInUser.LoginId, _passwHashedNew) == true)
                    {
                        // passwort für den logged in user ändern
                        m_LoggedInUser.PasswordHashed = _passwHashedNew;
                        Program.ObjectModel.SaveLoggedInUser();
                        MessageBox.Show(this, ResManager.Instance.GetText("txt0088"), ResManager.Instance.GetText("txt0083"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    _hasErrors = true;
                    _errors += ex.Message;
                }
            }
            #endregion

            // With no errors, DialogResult OK closes a modal form; on errors the form stays open
            // and all three password fields are cleared for re-entry.
            if (!_hasErrors)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, _errors, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPasswordNew1.Text = "";
                txtPasswordNew2.Text = "";
                txtPasswordOld.Text = "";
            }
        }

        void drpMatchUhr_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Picks the sample time shown beside the dropdown: Id 1 gives "54:30", Id 2 gives
            // "24:30", and any other Id gives "05:30".
            if ((int)drpMatchUhr.SelectedValue == 1)
                lblAnzeige.Text = "54:30";
            else if ((int)drpMatchUhr.SelectedValue == 2)
                lblAnzeige.Text = "24:30";
            else
                lblAnzeige.Text = "05:30";
        }

        private void btnShowLogFileLivestream_Click(object sender, EventArgs e)
        {
            try
            {
                Process cmd = new Process();
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                // The log lives in the user's temp folder under Program.LOC_LivestreamLogFileName,
                // and its path is used as the process file name.
                string logFilePath = Path.Combine(Path.GetTempPath(), Program.LOC_LivestreamLogFileName);
                processStartInfo.FileName = logFilePath;
                cmd.StartInfo = processStartInfo;
                cmd.Start();
            }
            catch (Exception)
            {
                // When starting the process fails, a message appears only if the file is missing;
                // any other failure is swallowed.
                if (!File.Exists(Path.Combine(Path.GetTempPath(), Program.LOC_LivestreamLogFileName)))
                {
                    MessageBox.Show(string.Format(ResManager.Instance.GetText("txt0356"), Path.Combine(Path.GetTempPath(), Program.LOC_LivestreamLogFileName)), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cbLogLivestream_CheckedChanged(object sender, EventArgs e)
        {
            // This checks again whether the file exists, because logging itself changes only on
            // save, so the button follows the file on disk, not the new checkbox state.
            btnShowLogFileLivestream.Enabled = Interface.LivestreamLogger.LogFileExists;
        }
    }
}
