using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Data;
using LT.Client.Interface;
using LT.Interface.LiveStream;

namespace LT.Client.LTSettings
{
    /// <summary>
    /// Livestream settings of the selected game per tenant: the Dravavo API (enabled, address
    /// host[:port], detail log) and, when the game allows it, the media logger. A check shows
    /// whether the service answers; saving hands the settings to the livestream controller.
    /// </summary>
    public partial class frmLivestreamSettings : Form, ILTForm
    {
        public event EventHandler OnFormDataSaved;

        public string FormName { get; set; }

        private List<vLivestreamSetting> m_Settings = new List<vLivestreamSetting>();

        public frmLivestreamSettings()
        {
            InitializeComponent();
            // Texts are set here before any game is loaded. ShowFormData later replaces the title
            // with the game details.
            this.ReloadLanguage();
        }

        #region ILTForm Member

        public void ReloadLanguage()
        {
            this.Text = ResManager.Instance.GetText(this.Tag.ToString());
            lblTitle.Text = ResManager.Instance.GetText(lblTitle.Tag.ToString());
            foreach (Control grp in new Control[] { grpDravavo, grpRed })
            {
                ResManager.Instance.SetControlText(grp, typeof(Label));
                ResManager.Instance.SetControlText(grp, typeof(CheckBox));
                ResManager.Instance.SetControlText(grp, typeof(Button));
            }
            btnSaveAndClose.Text = ResManager.Instance.GetText(btnSaveAndClose.Tag.ToString());
            // The status labels hold translated texts too, so they are rebuilt after a language
            // change.
            showStatus(lblDravavoStatus, InterfaceTenant.LT_DravavoApi);
            showStatus(lblRedStatus, InterfaceTenant.MediaLogger);
        }

        public void ShowFormData()
        {
            ShowFormData(true);
        }

        /// <summary>
        /// Reads the selected game's settings anew; unsaved changes are dropped.
        /// </summary>
        public void ShowFormData(bool ForceRefresh)
        {
            var game = Program.ObjectModel.SelectedGame;
            if (game == null)
                return;
            // With game number 12 the title reads "<title> - 12 <home> - <guest>".
            lblTitle.Text = ResManager.Instance.GetText(lblTitle.Tag.ToString()) + " - " + game.SpielNummer.ToString() + " " + game.TeamHeimName + " - " + game.TeamGastName;
            // Works on copies so that edits in the form leave the game's list untouched until
            // saved. A missing list counts as empty.
            m_Settings = (game.LivestreamSettings ?? new List<vLivestreamSetting>())
                .Select(y => new vLivestreamSetting { InterfaceTenantId = y.InterfaceTenantId, Enabled = y.Enabled, ServerAddress = y.ServerAddress, LogAPIRequestAndResponse = y.LogAPIRequestAndResponse })
                .ToList();

            var dravavo = getSetting(InterfaceTenant.LT_DravavoApi);
            cbDravavoEnabled.Checked = dravavo.Enabled;
            cbDravavoLog.Checked = dravavo.LogAPIRequestAndResponse;
            var lastAddress = Program.LiveStreamDataServiceController.GetLastUsedAddressForTenant(InterfaceTenant.LT_DravavoApi);
            // The address last used by the controller wins over the stored one. Only a blank or
            // whitespace value falls back to the stored address.
            txtDravavoAddress.Text = string.IsNullOrWhiteSpace(lastAddress) ? dravavo.ServerAddress : lastAddress;

            // The controller uses the media logger only when the game's default setting allows it.
            grpRed.Visible = game.LivestreamDefaultSetting?.bRED ?? false;
            // This also adds a disabled media logger entry if none exists. That entry is saved
            // even while the group is hidden, and getDefinition relies on it.
            var red = getSetting(InterfaceTenant.MediaLogger);
            cbRedEnabled.Checked = red.Enabled;
            cbRedLog.Checked = red.LogAPIRequestAndResponse;
            grpRed.Text = "Media Logger " + Program.LiveStreamDataServiceController.GetLastUsedAddressForTenant(InterfaceTenant.MediaLogger);

            // Called directly because setting Checked raises CheckedChanged only when the value
            // changes. This keeps the address box and check buttons in step with the loaded
            // values.
            cbEnabled_CheckedChanged(null, EventArgs.Empty);
            showStatus(lblDravavoStatus, InterfaceTenant.LT_DravavoApi);
            showStatus(lblRedStatus, InterfaceTenant.MediaLogger);
        }

        public void CloseForm()
        {
            Close();
        }

        #endregion

        private vLivestreamSetting getSetting(InterfaceTenant Tenant)
        {
            var setting = m_Settings.FirstOrDefault(y => y.InterfaceTenantId == (int)Tenant);
            if (setting == null)
            {
                // A missing tenant gets a disabled entry with an empty address. It is added to
                // m_Settings, so later lookups find it.
                setting = new vLivestreamSetting { InterfaceTenantId = (int)Tenant, Enabled = false, ServerAddress = "", LogAPIRequestAndResponse = false };
                m_Settings.Add(setting);
            }
            return setting;
        }

        /// <summary>
        /// Copies the controls into the settings; the media logger only while its group is shown.
        /// </summary>
        private List<vLivestreamSetting> getSettingsFromForm()
        {
            var dravavo = getSetting(InterfaceTenant.LT_DravavoApi);
            dravavo.Enabled = cbDravavoEnabled.Checked;
            dravavo.ServerAddress = txtDravavoAddress.Text.Trim();
            dravavo.LogAPIRequestAndResponse = cbDravavoLog.Checked;
            if (grpRed.Visible)
            {
                var red = getSetting(InterfaceTenant.MediaLogger);
                red.Enabled = cbRedEnabled.Checked;
                red.LogAPIRequestAndResponse = cbRedLog.Checked;
            }
            return m_Settings;
        }

        private LiveStreamInterfaceTenantSetting getDefinition(InterfaceTenant Tenant)
        {
            var setting = getSettingsFromForm().First(y => y.InterfaceTenantId == (int)Tenant);
            // Only the Dravavo API carries a server address. Other tenants use the overload
            // without one.
            return Tenant == InterfaceTenant.LT_DravavoApi
                ? LiveStreamInterfaceTenantSetting.GetDefinition(InterfaceTenant.LT_DravavoApi, setting.Enabled, setting.ServerAddress, setting.LogAPIRequestAndResponse)
                : LiveStreamInterfaceTenantSetting.GetDefinition(Tenant, setting.Enabled, setting.LogAPIRequestAndResponse);
        }

        private void showStatus(Label StatusLabel, InterfaceTenant Tenant)
        {
            // The label stays empty while the integration is off. Otherwise it shows the
            // controller's last known state rather than running a new check.
            if (!Program.LiveStreamDataServiceController.LivestreamIntEnabledFor((int)Tenant))
                StatusLabel.Text = "";
            else
                StatusLabel.Text = ResManager.Instance.GetText(Program.LiveStreamDataServiceController.LastServiceStatusIsConnectedForTenant((int)Tenant) ? "txt0474" : "txt0475");
        }

        private void checkConnection(InterfaceTenant Tenant, Label StatusLabel)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // CheckConnection reports failure by returning the exception. A null result means
                // the service answered.
                var ex = Program.LiveStreamDataServiceController.CheckConnection(getDefinition(Tenant));
                StatusLabel.Text = ex == null ? ResManager.Instance.GetText("txt0477") : ResManager.Instance.GetText("txt0476") + ": " + ex.Message;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void cbEnabled_CheckedChanged(object sender, EventArgs e)
        {
            txtDravavoAddress.Enabled = cbDravavoEnabled.Checked;
            btnDravavoCheck.Enabled = cbDravavoEnabled.Checked;
            btnRedCheck.Enabled = cbRedEnabled.Checked;
        }

        private void btnDravavoCheck_Click(object sender, EventArgs e)
        {
            checkConnection(InterfaceTenant.LT_DravavoApi, lblDravavoStatus);
        }

        private void btnRedCheck_Click(object sender, EventArgs e)
        {
            checkConnection(InterfaceTenant.MediaLogger, lblRedStatus);
        }

        /// <summary>
        /// Enabled tenants are checked first: the check points an existing client at the entered
        /// address before the save starts the complete resend.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Exception ex;
            try
            {
                var settings = getSettingsFromForm();
                // The results of these checks are not evaluated. Only the save result or a thrown
                // exception decides whether the form stays open.
                if (cbDravavoEnabled.Checked)
                    Program.LiveStreamDataServiceController.CheckConnection(getDefinition(InterfaceTenant.LT_DravavoApi));
                if (grpRed.Visible && cbRedEnabled.Checked)
                    Program.LiveStreamDataServiceController.CheckConnection(getDefinition(InterfaceTenant.MediaLogger));
                // A returned exception and a thrown one are handled alike. The message is shown
                // and the form stays open.
                ex = Program.LiveStreamDataServiceController.SaveInterfaceDefinition(settings);
            }
            catch (Exception saveEx)
            {
                ex = saveEx;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (ex != null)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Subscribers receive null instead of EventArgs.
            OnFormDataSaved?.Invoke(this, null);
            Close();
        }

        private void frmLivestreamSettings_Load(object sender, EventArgs e)
        {
            ShowFormData();
        }

        private void frmLivestreamSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is unregistered by FormName, so FormName must match the name it was opened
            // under.
            Program.RemoveOpenForm(FormName);
        }
    }
}
