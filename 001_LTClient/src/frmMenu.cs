/*
 * Serves as the client's main toolbar window, built around the game chosen in the shared object
 * model (Program.ObjectModel). The constructor localizes the toolbar, restores the saved game and
 * builds the list of recent games in the first drop-down. Each child window is opened through
 * Program.GetForm and registered in Program.OpenForms under its name, so a second click reuses it.
 * Events from those windows (save, sync, clock start/stop, game finished) call back into
 * gameSelected, setLTMenu, loadOpenGamesMenu and setOpenGamesMenu. Those methods enable or disable
 * the items from the selected game's IsInit, bFinished and bFixed flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;
using LT.Client.Data;
using static System.LTExtensions;
using System.Diagnostics;
using LT.Library.Events;

namespace LT.Client
{
    public partial class frmMenu : Form
    {


        /// <summary>
        /// Taken from Program.ObjectModel; every menu state here is derived from its SelectedGame,
        /// SelectedGameId and LoggedInUser, so it must be set before any other constructor step
        /// runs.
        /// </summary>
        private _LTObjectModel m_oModel;
        /// <summary>
        /// Checked in frmMenu_Load: when true, the load handler exits the application instead of
        /// positioning the window and wiring the connection event.
        /// </summary>
        private bool _doExit;
        /// <summary>
        /// Becomes true at the end of frmMenu_Load. gameSelected only re-initialises the livestream
        /// controller once this is true, so the constructor's own gameSelected call leaves that to
        /// Load.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Order matters: InitializeComponent must run before loadLables and the image and menu
        /// methods, which all touch toolbar items. loadSavedGame must run before gameSelected so
        /// the restored game drives the menu state. loadOpenGamesMenu runs with reload true, so if
        /// no game was restored it selects one from the list itself.
        /// </summary>
        public frmMenu()
        {
            isLoaded = false;
            m_oModel = Program.ObjectModel;
            InitializeComponent();
            Text = Properties.Settings.Default.ProgramTitle;

            // Replaces the designer texts with localized ones looked up through each item's Tag.
            loadLables();

            loadPersonalImage();

            m_oModel.LiveTickerActive = true;
            tSOnline.Enabled = true;
            // Shows the header with the "no game" placeholder; gameSelected below overwrites it
            // when a saved game was restored.
            setAppText(string.Empty);

            m_oModel.loadSavedGame();
            gameSelected();
            loadOpenGamesMenu();
        }

        #region Profile
        private void loadPersonalImage()
        {
            // A direct cast, so ProfilePicture must hold an Image or null; any other type throws
            // InvalidCastException during construction.
            tSOptions.Image = (Image)m_oModel.LoggedInUser.ProfilePicture;


        }

        /// <summary>
        /// Handler for Program's connection-change event. InvokeIsOnline marshals to the UI thread
        /// when needed, and any exception from updating the toolbar is swallowed so it never
        /// reaches the code raising the event.
        /// </summary>
        private void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            try
            {
                InvokeIsOnline(Connected);
            }
            catch { }
        }




        private void frmMenu_Load(object sender, EventArgs e)
        {

            if (_doExit)
            {
                Application.Exit();
            }
            else
            {
                // Pins the window to the top-left corner and stretches it across the primary
                // screen's working area; the height stays as the designer set it, and the fixed
                // border stops resizing.
                StartPosition = FormStartPosition.Manual;

                Location = new System.Drawing.Point(0, 0);
                Width = Screen.PrimaryScreen.WorkingArea.Width;

                // Subscribing and then calling the handler once with the current state makes the
                // online icon and online-only items correct before the first change event arrives.
                Program.OnWebSerivceConnectionChanged += Program_OnWebSerivceConnectionChanged;
                Program_OnWebSerivceConnectionChanged(Program.IsOnline);
                displayLanguage();
                
            }
            // Set after both branches, so later gameSelected calls re-initialise the livestream
            // controller.
            isLoaded = true;

            // Runs on every Load; later game changes re-initialise it through gameSelected
            // instead.
            Program.LiveStreamDataServiceController.Init();
        }

        /// <summary>
        /// Walks the top-level items and one level of drop-down items. Only items of exactly type
        /// ToolStripDropDownButton are descended into, so the language sub-items under
        /// tSOptionsLanguage keep their designer texts, while tSOptionsLanguage itself is
        /// relabelled.
        /// </summary>
        private void loadLables()
        {


            ResourceManager rm = ResManager.Instance.ResourceManger;

            foreach (ToolStripItem t in toolStrip1.Items)
            {
                try
                {
                    // Separators are skipped; an item without a Tag passes null to GetText. A
                    // failed lookup only leaves that item's previous text, because each item has
                    // its own try block.
                    if (!(t is System.Windows.Forms.ToolStripSeparator))
                        t.Text = ResManager.Instance.GetText(t.Tag?.ToString());
                }
                catch { }

                if (t.GetType() == typeof(ToolStripDropDownButton))
                    foreach (ToolStripItem tLocal in ((ToolStripDropDownButton)(t)).DropDownItems)
                    {
                        try
                        {
                            if (!(tLocal is System.Windows.Forms.ToolStripSeparator))
                                tLocal.Text = ResManager.Instance.GetText(tLocal.Tag?.ToString());
                        }
                        catch { }
                    }
            }
        }
        #endregion

        #region Helper
        /// <summary>
        /// Builds the three-line header label: greeting (txt0116) plus the user's name; the game
        /// description, or "-- txt0117 --" when SPiel is empty; then txt0111 with the last sync
        /// time. Example: no sync yet gives a last line of "&lt;txt0111 text&gt;: ----".
        /// </summary>
        private void setAppText(string SPiel)
        {
            string strComposite = ResManager.Instance.GetText("txt0116") + " " + m_oModel.LoggedInUser.NameWithLoginName + Environment.NewLine;

            // SPiel must not be null, since Length is read directly; callers pass string.Empty for
            // "no game".
            if (SPiel.Length > 0)
            {
                strComposite += SPiel;
            }
            else { strComposite += "-- " + ResManager.Instance.GetText("txt0117") + " --"; }

            // With a sync time, the stamp is formatted day.month.year hours:minutes, for example
            // 14:05 as "... 14:05".
            strComposite = strComposite + Environment.NewLine + ResManager.Instance.GetText("txt0111") + ": " + ((m_oModel.LastSynchronisation.HasValue == true) ? m_oModel.LastSynchronisation.Value.ToString("dd.MM.yyyy HH:mm") : "----");

            tSLabelSpiel.Text = strComposite;
        }

        /// <summary>
        /// Called from any thread. Off the UI thread it re-enters itself through toolStrip1.Invoke,
        /// which blocks until the UI thread has run it. On the UI thread it swaps the online icon
        /// and enables the items that need a connection.
        /// </summary>
        public void InvokeIsOnline(bool value)
        {
            if (toolStrip1.InvokeRequired)
            {
                Action<bool> d = InvokeIsOnline;
                toolStrip1.Invoke(d, new object[] { value });
            }
            else
            {
                if (value == true)
                    tSOnline.Image = Properties.Resources.web_ok;
                else
                    tSOnline.Image = Properties.Resources.web_offline;

                // Editing the profile and loading new games both require a connection, so going
                // offline disables them.
                tSOptionsProfile.Enabled = value;
                tsOpenGamesOpenGames.Enabled = value;

                // Resetting the database is disabled offline, and also while a live-ticker window
                // is registered in Program.OpenForms.
                if (value && Program.OpenForms.ContainsKey("frmLiveTicker"))
                    tSOptionsRescriptDatabase.Enabled = false;
                else
                    tSOptionsRescriptDatabase.Enabled = value;

            }
        }
        #endregion

        #region Top

        #region Neu + Geschlosse Spiele
        /// <summary>
        /// Same open-or-reuse pattern as the other settings windows. The window is created,
        /// subscribed, registered under frmName and shown only when GetForm finds none. Otherwise
        /// its data is refreshed and it is restored and activated. Registering under the same name
        /// that GetForm looks up is what makes the reuse work.
        /// </summary>
        private void tsOpenGamesClosedGames_Click(object sender, EventArgs e)
        {
            string frmName = "frmGameOverview";
            ILTForm f = Program.GetForm(frmName);

            if (f == null)
            {
                f = new Client.LTSettings.frmGameOverview();
                f.FormName = "frmGameOverview";
                ((Client.LTSettings.frmGameOverview)(f)).OnFormDataSaved += frmGameOverview_OnFormDataSaved;

                ((Form)f).StartPosition = FormStartPosition.CenterScreen;
                Program.OpenForms.Add(frmName, f);
                ((Form)(f)).Show();

            }
            else
            {
                f.ShowFormData();

                ((Form)f).WindowState = FormWindowState.Normal;
                ((Form)f).Activate();
            }
        }

        /// <summary>
        /// Adopts the game picked in the overview window as the selection, refreshes all menu state
        /// through gameSelected, then repaints the game-list icons.
        /// </summary>
        void frmGameOverview_OnFormDataSaved(object sender, EventArgs e)
        {
            Client.LTSettings.frmGameOverview frm = (Client.LTSettings.frmGameOverview)sender;
            m_oModel.SetSelectedGame(frm.SelectedSpielId);
            gameSelected();
            setOpenGamesMenu();
        }

        #endregion

        #region Neue Spiele laden
        private void tsOpenGamesOpenGames_Click(object sender, EventArgs e)
        {
            string frmName = "frmOpenGames";
            ILTForm f = Program.GetForm(frmName);

            if (f == null)
            {
                f = new Client.LTSettings.frmOpenGames();
                f.FormName = "frmOpenGames";
                ((Client.LTSettings.frmOpenGames)(f)).OnSynchronized += FrmOpenGames_OnSynchronized;

                ((Form)f).StartPosition = FormStartPosition.CenterScreen;
                Program.OpenForms.Add(frmName, f);
                ((Form)(f)).Show();
            }
            else
            {
                f.ShowFormData();

                ((Form)f).WindowState = FormWindowState.Normal;
                ((Form)f).Activate();
            }
        }

        /// <summary>
        /// Rebuilds the game list with reload false, so a sync never auto-selects a game; the
        /// newest eligible game is only marked when nothing is selected.
        /// </summary>
        void FrmOpenGames_OnSynchronized(object sender, EventArgs e)
        {
            loadOpenGamesMenu(false);
        }
        #endregion

        #region Einstellungen
        private void tSSettingsGameInfos_Click(object sender, EventArgs e)
        {
            string frmName = "frmGameSettings";
            ILTForm f = Program.GetForm(frmName);

            if (f == null)
            {
                f = new Client.LTSettings.frmGameSettings();
                f.FormName = "frmGameSettings";
                ((Client.LTSettings.frmGameSettings)(f)).OnFormDataSaved += frmSettings_OnFormDataSaved;

                ((Form)f).StartPosition = FormStartPosition.CenterScreen;
                Program.OpenForms.Add(frmName, f);
                ((Form)(f)).Show();
            }
            else
            {
                f.ShowFormData();

                ((Form)f).WindowState = FormWindowState.Normal;
                ((Form)f).Activate();
            }
        }

        void frmMenu_OnFormDataSaved(object sender, EventArgs e)
        {
            setLTMenu(false);
        }

        private void tSSettingsTeams_Click(object sender, EventArgs e)
        {
            string frmName = "frmTeamSettings";
            ILTForm f = Program.GetForm(frmName);

            if (f == null)
            {
                f = new Client.LTSettings.frmTeamSettings();
                f.FormName = frmName;
                ((Client.LTSettings.frmTeamSettings)(f)).OnFormDataSaved += frmSettings_OnFormDataSaved;

                ((Form)f).StartPosition = FormStartPosition.CenterScreen;
                Program.OpenForms.Add(frmName, f);
                ((Form)(f)).Show();

            }
            else
            {
                f.ShowFormData();

                ((Form)f).WindowState = FormWindowState.Normal;
                ((Form)f).Activate();
            }
        }

        /// <summary>
        /// Shared by the game, team and livestream settings windows. The ticker button is always
        /// reset to its non-closing mode. Game settings also rebuild the game list and header,
        /// because date, league or teams may have changed. Game and team settings push the full
        /// data to the livestream service, and an open live ticker is refreshed in every case.
        /// </summary>
        void frmSettings_OnFormDataSaved(object sender, EventArgs e)
        {
            setLTMenu(false);
            if (sender.GetType() == typeof(Client.LTSettings.frmGameSettings))
            {
                loadOpenGamesMenu();
                setAppText(m_oModel.SelectedGame.DatumZeit.ToShortDateString() + " - " +
                       m_oModel.SelectedGame.DatumZeit.ToString("HH:mm") + " - " +
                       m_oModel.SelectedGame.LigaCupShort + " - " +
                       m_oModel.SelectedGame.TeamHeimName + " vs " +
                       m_oModel.SelectedGame.TeamGastName);
            }

            // Livestream settings saves skip SendComplete; only team and game data changes trigger
            // a full resend.
            if (sender.GetType() == typeof(Client.LTSettings.frmTeamSettings) || sender.GetType() == typeof(Client.LTSettings.frmGameSettings))
            {
                Program.LiveStreamDataServiceController.SendComplete();
            }

            ILTForm f = Program.GetForm("frmLiveTicker");
            if (f != null)
            {
                ((Client.LiveTicker.frmLiveTicker)f).RefreshFormData();
            }

        }


        #endregion

        #region Livestreaming
        private void tSSettingsLivestream_Click(object sender, EventArgs e)
        {
            var frmName = "frmLivestreamSettings";
            ILTForm f = Program.GetForm(frmName);

            if (f == null)
            {
                f = new Client.LTSettings.frmLivestreamSettings();
                f.FormName = frmName;
                ((Client.LTSettings.frmLivestreamSettings)(f)).OnFormDataSaved += frmSettings_OnFormDataSaved;

                ((Form)f).StartPosition = FormStartPosition.CenterScreen;
                Program.OpenForms.Add(frmName, f);
                ((Form)(f)).Show();

            }
            else
            {
                f.ShowFormData();

                ((Form)f).WindowState = FormWindowState.Normal;
                ((Form)f).Activate();
            }

        }
        #endregion

        #region Abschluss / Liveticker

        /// <summary>
        /// A finished game turns this button into the closing step: it opens the upload dialog in
        /// finish mode instead of the ticker. Otherwise the live-ticker window is opened or reused.
        /// </summary>
        private void tSTicker_Click(object sender, EventArgs e)
        {
            // bFinished is nullable, and null counts as not finished.
            if (m_oModel.SelectedGame != null && (m_oModel.SelectedGame.Spiel.bFinished ?? false) == true)
            {
                uploadGame(true);
            }
            else
            {
                //Anzeigen

                string frmName = "frmLiveTicker";
                ILTForm f = Program.GetForm(frmName);

                if (f == null)
                {
                    // A new ticker subscribes to clock and finish events, so the menu can lock
                    // settings while the clock runs and move to the upload step when the game
                    // ends.
                    f = new Client.LiveTicker.frmLiveTicker();
                    f.FormName = frmName;
                    ((Form)f).StartPosition = FormStartPosition.CenterScreen;

                    ((Client.LiveTicker.frmLiveTicker)f).OnClockStartStop += frmMenu_OnClockStartStop;
                    ((Client.LiveTicker.frmLiveTicker)f).OnSpielFinished += frmMenu_OnSpielFinished;
                    Program.OpenForms.Add(frmName, f);
                    ((Form)(f)).Show();
                    // A newly created ticker gets ShowFormData after Show, so its data loads once
                    // the window exists.
                    f.ShowFormData();
                }
                else
                {
                    f.ShowFormData();

                    ((Form)f).WindowState = FormWindowState.Normal;
                    ((Form)f).Activate();
                }


            }
        }
        #endregion

        #region Reports

        private void tSReportMedien_Click(object sender, EventArgs e)
        {
            saveAndOpenReport(ReportType.Medienreport);
        }

        private void tSReportSpielbericht_Click(object sender, EventArgs e)
        {
            saveAndOpenReport(ReportType.Spielbericht);

        }

        private void tSReportMatchblatt_Click(object sender, EventArgs e)
        {
            saveAndOpenReport(ReportType.Matchblatt);
        }
        /// <summary>
        /// Asks for a target file, then generates and writes the PDF only if the user confirms;
        /// cancelling produces nothing. The proposed name is the localized report name plus the
        /// game number. Example: SpielNummer 1234 for a Spielbericht gives "&lt;txt0349
        /// text&gt;_1234.pdf".
        /// </summary>
        private void saveAndOpenReport(ReportType type)
        {

            //Saveas:
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = ".pdf";
            sfd.Filter = "pdf file|*.pdf";
            sfd.OverwritePrompt = true;

            switch (type)
            {
                case ReportType.Medienreport:
                    sfd.FileName = $"{ResManager.Instance.GetText("txt0348")}_{m_oModel.SelectedGame.SpielNummer.ToString()}.pdf";
                    sfd.Title = ResManager.Instance.GetText("txt0352");
                    break;
                case ReportType.Spielbericht:
                    sfd.FileName = $"{ResManager.Instance.GetText("txt0349")}_{m_oModel.SelectedGame.SpielNummer.ToString()}.pdf";
                    sfd.Title = ResManager.Instance.GetText("txt0353");
                    break;
                case ReportType.Matchblatt:
                    sfd.FileName = $"{ResManager.Instance.GetText("txt0350")}_{m_oModel.SelectedGame.SpielNummer.ToString()}.pdf";
                    sfd.Title = ResManager.Instance.GetText("txt0351");
                    break;
            }



            // The report bytes are created only after the dialog returns OK, from the currently
            // selected game.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                //Create Report with selected type
                var byteArray = Reports.PDF.Factory.CreateReport(type, m_oModel.SelectedGame);

                // FileMode.Create truncates an existing file; the dialog's OverwritePrompt has
                // already asked the user about that.
                FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite);
                fs.Write(byteArray, 0, byteArray.Length);
                fs.Close();

                //Open report in std. application; the file stays saved where no application opens it.
                ProcessStartInfo pi = new ProcessStartInfo(sfd.FileName);
                Process p = new Process();
                p.StartInfo = pi;
                try
                {
                    p.Start();
                }
                catch { }

            }
        }
        #endregion

        #region Optionen

        /// <summary>
        /// Each language item's Tag holds the culture code set in the designer (de-CH, fr-CH,
        /// it-CH, en-GB), passed on unchanged.
        /// </summary>
        private void tSOptionsLanguageSetLanguage_Click(object sender, EventArgs e)
        {
            setLanguage(((System.Windows.Forms.ToolStripMenuItem)sender).Tag.ToString());
        }

        private void tSOptionsRescriptDatabase_Click(object sender, EventArgs e)
        {
            m_oModel.ResetClientDataBase();
        }

        /// <summary>
        /// Globalizes first so every later GetText call returns the new language. Then it relabels
        /// the toolbar, rebuilds the header and game list, asks each registered window to reload
        /// its texts and updates the language menu. The code is finally saved as a string value
        /// under the current user's registry key named by Program.RegKeyMyLangauge.
        /// </summary>
        private void setLanguage(string GlobalizationIdentification)
        {

            ResManager.Instance.GlobalizeApplication(GlobalizationIdentification, true);
            loadLables();
            // Also reloads the ticker controller and re-initialises the livestream controller,
            // since gameSelected does both whenever a game is selected.
            gameSelected();
            loadOpenGamesMenu();

            foreach (ILTForm f in Program.OpenForms.Values)
            {
                f.ReloadLanguage();
            }

            displayLanguage();
            LT.Client.Data.RegistryHelper.SaveToRegistry(Microsoft.Win32.Registry.CurrentUser, Program.RegKeyMyLangauge, GlobalizationIdentification, Microsoft.Win32.RegistryValueKind.String);
        }





        /// <summary>
        /// Shows the current language's flag on the language menu and hides that language's own
        /// entry, so only the other three are offered. A Language value outside these four leaves
        /// the items unchanged.
        /// </summary>
        private void displayLanguage()
        {

            switch (ResManager.Instance.Language)
            {
                case Language.DE:
                    tSOptionsLanguage.Image = Client.Properties.Resources.LT_Lan_DE_rot;
                    tSOptionsLanguageGerman.Visible = false;
                    tSOptionsLanguageEnglish.Visible = true;
                    tSOptionsLanguageFrench.Visible = true;
                    tSOptionsLanguageItalian.Visible = true;
                    break;
                case Language.FR:
                    tSOptionsLanguage.Image = Client.Properties.Resources.LT_Lan_FR_rot;
                    tSOptionsLanguageGerman.Visible = true;
                    tSOptionsLanguageEnglish.Visible = true;
                    tSOptionsLanguageFrench.Visible = false;
                    tSOptionsLanguageItalian.Visible = true;
                    break;
                case Language.EN:
                    tSOptionsLanguage.Image = Client.Properties.Resources.LT_Lan_EN_rot;
                    tSOptionsLanguageGerman.Visible = true;
                    tSOptionsLanguageEnglish.Visible = false;
                    tSOptionsLanguageFrench.Visible = true;
                    tSOptionsLanguageItalian.Visible = true;
                    break;
                case Language.IT:
                    tSOptionsLanguage.Image = Client.Properties.Resources.LT_Lan_IT_rot;
                    tSOptionsLanguageGerman.Visible = true;
                    tSOptionsLanguageEnglish.Visible = true;
                    tSOptionsLanguageFrench.Visible = true;
                    tSOptionsLanguageItalian.Visible = false;
                    break;
                default:
                    break;
            }

        }


        #endregion

        #endregion

        #region Bottom

        #region Abschluss

        /// <summary>
        /// The ticker reports the game's end: its window is closed first, then the upload dialog
        /// opens in finish mode.
        /// </summary>
        void frmMenu_OnSpielFinished(object sender, EventArgs e)
        {
            ((Client.LiveTicker.frmLiveTicker)(sender)).CloseForm();
            uploadGame(true);
        }

        /// <summary>
        /// The dialog is modal. Whatever its result, setLTMenu(true) then switches the ticker
        /// button to its closing mode, enabled only while the game is not fixed.
        /// </summary>
        private void uploadGame(Boolean Finish)
        {
            Client.LiveTicker.frmUploadGame frm = new Client.LiveTicker.frmUploadGame(m_oModel, Finish);

            frm.ShowDialog();

            setLTMenu(true);
        }
        #endregion

        /// <summary>
        /// While the clock runs, settings, database reset and the whole Reports menu are locked.
        /// Stopping the clock enables the Reports button and each of its items again.
        /// </summary>
        void frmMenu_OnClockStartStop(bool IsRunning)
        {
            tSSettings.Enabled = !IsRunning;
            tSOptionsRescriptDatabase.Enabled = !IsRunning;

            setAllSubMenusEnabled(tSReport, !IsRunning);
        }
        #region Einstellungen

        private void tSOptionsProfile_Click(object sender, EventArgs e)
        {
            Client.LTSettings.frmPersonalSettings frm = new Client.LTSettings.frmPersonalSettings();


            frm.ShowDialog();
        }

        /// <summary>
        /// The goalkeeper setting is captured before the dialog. Only when the dialog returns OK
        /// and the value changed is an open live ticker refreshed to redraw its layout.
        /// </summary>
        private void tSOptionsPersonalSettings_Click(object sender, EventArgs e)
        {
            bool displayGoalKeeperInOwnSection = m_oModel.LoggedInUser.LCLogin.DisplayGoalKeeperInOwnSection;

            Client.LTSettings.frmPersonalOptions frm = new Client.LTSettings.frmPersonalOptions();
            frm.OnActionKeyMappingSaved += Frm_OnActionKeyMappingSaved;



            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (displayGoalKeeperInOwnSection != frm.DisplayGoalkeeperInOwnSection)
                {
                    ILTForm f = Program.GetForm("frmLiveTicker");
                    if (f != null)
                    {
                        ((Client.LiveTicker.frmLiveTicker)f).RefreshFormData();
                    }

                }
            }
        }

        /// <summary>
        /// Raised by the options dialog when key mappings are saved, so an open ticker picks up new
        /// mappings without being reopened.
        /// </summary>
        private void Frm_OnActionKeyMappingSaved(object sender, EventArgs e)
        {
            ILTForm f = Program.GetForm("frmLiveTicker");
            if (f != null)
            {
                ((Client.LiveTicker.frmLiveTicker)f).LoadActionKeyMappings();
            }
        }

        /// <summary>
        /// Opens a new non-modal info window on every click, without a taskbar entry.
        /// </summary>
        private void tSOptionsInfo_Click(object sender, EventArgs e)
        {

            Client.LTSettings.frmSplash frm = new Client.LTSettings.frmSplash(m_oModel);
            frm.SetWindowMode(Client.LTSettings.SplashWindowMode.Info);
            frm.ShowInTaskbar = false;
            frm.Show();
        }
        #endregion
        #endregion

        #region Spiel Select
        /// <summary>
        /// With a game selected, this enables settings, writes the header and sets the ticker and
        /// report items from the finished state. It also reloads the ticker controller and
        /// re-initialises livestreaming once Load has run. Without a game, settings, ticker and
        /// reports are disabled and the header shows the placeholder.
        /// </summary>
        private void gameSelected()
        {
            if (m_oModel.SelectedGame != null)
            {
                tSSettings.Enabled = true;
                // The header's game line reads "<short date> - HH:mm - <league/cup> - <home> vs
                // <guest>"; the date part follows the current culture.
                setAppText(m_oModel.SelectedGame.DatumZeit.ToShortDateString() + " - " +
                        m_oModel.SelectedGame.DatumZeit.ToString("HH:mm") + " - " +
                        m_oModel.SelectedGame.LigaCupShort + " - " +
                        m_oModel.SelectedGame.TeamHeimName + " vs " +
                        m_oModel.SelectedGame.TeamGastName);
                // A game whose Spiel is null counts as not finished.
                setLTMenu(m_oModel.SelectedGame.Spiel?.bFinished ?? false);

                Program.ObjectModel.LiveTickerController.ReloadLTController(true);

                if (isLoaded)
                    Program.LiveStreamDataServiceController.Init();

                // Only these four game-dependent windows are refreshed, and only when Normal or
                // Maximized; minimized ones are skipped. A failure in one window does not stop the
                // others.
                Program.OpenForms.Where(x => (new string[] { "frmLiveTicker", "frmGameSettings", "frmLivestreamSettings", "frmTeamSettings" }).Contains(x.Key)).ForEach(y =>
                {
                    try
                    {
                        if (((Form)y.Value).WindowState == System.Windows.Forms.FormWindowState.Normal || ((Form)y.Value).WindowState == System.Windows.Forms.FormWindowState.Maximized)
                            y.Value.ShowFormData(true);
                    }
                    catch { }
                });
            }
            else
            {
                tSSettings.Enabled = false;
                tSLiveTicker.Enabled = false;
                setReportMenus();
                setAppText(string.Empty);
            }
        }

        /// <summary>
        /// Removes the game items added by the previous call, then lists synced games from the last
        /// four hours that are not fixed. The check treats a missing Spiel as not fixed. If nothing
        /// is selected on entry, the game handled last becomes the marked one, and it is also
        /// selected when reload is true.
        /// </summary>
        private void loadOpenGamesMenu(bool reload = true)
        {

            // 4 Stunden ausblenden
            DateTime dtCheck = System.DateTime.Now.AddHours(-4);

            int zahl = -1;
            // Game items are recognised by an integer Tag; designer items carry "txt" tags.
            // Iterating backwards keeps RemoveAt from shifting items not yet visited.
            for (int i = tSNew.DropDownItems.Count - 1; i >= 0; i--)
            {
                ToolStripItem item = tSNew.DropDownItems[i];
                if (item.GetType() == typeof(ToolStripMenuItem) && Int32.TryParse(((ToolStripMenuItem)(item)).Tag.ToString(), out zahl))
                { tSNew.DropDownItems.RemoveAt(i); }
            }


            Data.Objects.RemoveOldGames();

            try
            {
                List<vSpiel> spiele = m_oModel.getSyncedGames()
                                              .Where(x => x.DatumZeit >= dtCheck && ((x.Spiel == null) || (x.Spiel.bFixed ?? false) == false))
                                              .OrderByDescending(x => x.DatumZeit).ToList();

                // Captured before the loop: bCheck records whether no game was selected on entry,
                // so selecting one inside the loop does not change the decision.
                int? loadedGame = m_oModel.SelectedGameId;
                bool bCheck = m_oModel.SelectedGame == null;

                int counter = 0;

                if (spiele != null)
                {
                    // A selected game outside the four-hour window, or one already fixed, is
                    // appended so it stays in the list.
                    if (loadedGame.HasValue && m_oModel.SelectedGame != null)
                        if (!spiele.Select(x => x.DORLERIXSpielId).Contains(loadedGame.Value))
                            spiele.Add(m_oModel.SelectedGame);

                    foreach (vSpiel spiel in spiele)
                    {
                        ToolStripMenuItem menu = new ToolStripMenuItem();

                        // The selected game is marked; a finished game gets the closing icon
                        // instead, which overrides the mark.
                        if (spiel.DORLERIXSpielId == loadedGame.GetValueOrDefault())
                            menu.Image = Properties.Resources.LT48;
                        if (spiel.Spiel != null)
                            if ((spiel.Spiel.bFinished ?? false) == true)
                                menu.Image = Properties.Resources.tSLiveTicker_Abschluss;

                        menu.Text = spiel.DatumZeit.ToString("dd.MM.yy HH:mm") + " - " +
                                    spiel.SpielNummer.ToString() + " - " +
                                    spiel.LigaCupShort + " - " +
                                    spiel.TeamHeimName + " vs " +
                                    spiel.TeamGastName;

                        menu.Click += new EventHandler(mItem_Click);
                        // The integer id in Tag is what mItem_Click, setOpenGamesMenu and the
                        // removal loop above rely on.
                        menu.Tag = spiel.DORLERIXSpielId;

                        // Each item is inserted at index 2, after the load item and first
                        // separator, so later items push earlier ones down. Example: games at
                        // 20:00 and 18:00 arrive newest first and end up listed 18:00 above 20:00,
                        // with an appended selected game on top.
                        tSNew.DropDownItems.Insert(2, menu);

                        counter++;
                        // True only on the last iteration. With no selection on entry, that last
                        // game (the one shown at the top) is selected when reload is true and only
                        // marked when false. An empty list selects nothing.
                        if (counter == spiele.Count() && bCheck == true)
                        {
                            if (reload == true)
                            {
                                m_oModel.SetSelectedGame(spiel.DORLERIXSpielId);
                                gameSelected();
                            }
                            menu.Image = menu.Image = Properties.Resources.LT48;
                        }
                    }
                }
            }
            catch { }


            // This method only enables the closed-games item; setOpenGamesMenu can also disable
            // it.
            if (m_oModel.HasFixedGames())
                tsOpenGamesClosedGames.Enabled = true;


        }

        /// <summary>
        /// Clears the icon on every game item, selects the clicked game and marks it. gameSelected
        /// then repaints the icons through setLTMenu and setOpenGamesMenu, which also applies the
        /// finished icon.
        /// </summary>
        private void mItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripItem t in tSNew.DropDownItems)
            {
                // The exact-type check short-circuits first, so separators never reach
                // Tag.GetType; designer items have string tags and are left alone.
                if (t.GetType() == typeof(ToolStripMenuItem) && t.Tag.GetType() == typeof(int))
                {
                    t.Image = null;
                }
            }
            m_oModel.SetSelectedGame((int)((ToolStripMenuItem)(sender)).Tag);
            ((ToolStripMenuItem)(sender)).Image = Properties.Resources.LT48;

            gameSelected();
        }

        /// <summary>
        /// Repaints the game-list icons without rebuilding the list: a game item has a non-null Tag
        /// not starting with "txt". With no selection the id is compared against -1, so no item is
        /// marked. The closed-games item is then enabled exactly when the model has fixed games.
        /// </summary>
        private void setOpenGamesMenu()
        {
            foreach (ToolStripItem t in tSNew.DropDownItems)
            {
                if (t.GetType() != typeof(ToolStripMenuItem))
                    continue;

                if (t.Tag != null && !t.Tag.ToString().StartsWith("txt"))
                {
                    if (t.Tag != null && ((int)(t.Tag) == (m_oModel.SelectedGameId ?? -1)))
                    {
                        if (m_oModel.SelectedGame.Spiel?.bFinished ?? false)
                            t.Image = Properties.Resources.tSLiveTicker_Abschluss;
                        else
                            t.Image = Properties.Resources.LT48;
                    }
                    else
                        t.Image = null;
                }
            }
            if (m_oModel.HasFixedGames())
            {
                tsOpenGamesClosedGames.Enabled = true;
            }
            else
            {
                tsOpenGamesClosedGames.Enabled = false;
            }
        }

        /// <summary>
        /// ShowAbschluss false shows the ticker icon and text, enabled once the game is
        /// initialised. True shows the closing icon and text, enabled while the game is not fixed.
        /// It then sets settings, reports and list icons, and closes an open ticker window if the
        /// button ended up disabled.
        /// </summary>
        private void setLTMenu(bool ShowAbschluss)
        {
            tSLiveTicker.Enabled = m_oModel.SelectedGame.IsInit;
            // Reloads the designer resources to restore the ticker icon after it was swapped for
            // the closing icon.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMenu));

            if (ShowAbschluss == false)
            {
                tSLiveTicker.Image = ((Image)(resources.GetObject("tSLiveTicker.Image")));
                tSLiveTicker.Text = ResManager.Instance.GetText("txt0005");
                tSLiveTicker.Enabled = m_oModel.SelectedGame.IsInit;
            }
            else
            {
                
                tSLiveTicker.Image = Properties.Resources.tSLiveTicker_Abschluss;
                tSLiveTicker.Text = ResManager.Instance.GetText("txt0139");
                // bFixed null counts as not fixed, so the closing button stays enabled.
                if (m_oModel.SelectedGame != null && !m_oModel.SelectedGame.Spiel.bFixed.GetValueOrDefault())
                    tSLiveTicker.Enabled = true;
                else
                    tSLiveTicker.Enabled = false;

                tSSettings.Enabled = false;
                

            }

            // This decides tSSettings in both modes: disabled exactly when the game is fixed, with
            // null counting as not fixed.
            if (m_oModel.SelectedGame.Spiel?.bFixed ?? false)
            {
                tSSettings.Enabled = false;

            }
            else
            {
                tSSettings.Enabled = true;

            }

            setReportMenus();
            setOpenGamesMenu();

            // A ticker window is closed whenever its toolbar button ends up disabled.
            if (!tSLiveTicker.Enabled)
            {
                Program.CloseForm("frmLiveTicker");
            }
        }

        /// <summary>
        /// Disables all reports first, then enables them when the selected game is finished or
        /// initialised. Example: an unfinished game with IsInit false, or no game, leaves every
        /// report item disabled.
        /// </summary>
        private void setReportMenus()
        {
            setAllSubMenusEnabled(tSReport, false);
            if (m_oModel.SelectedGame != null)
            {
                if (m_oModel.SelectedGame.Spiel?.bFinished ?? false)
                {
                    setAllSubMenusEnabled(tSReport, true);
                }
                else if (m_oModel.SelectedGame.IsInit)
                {
                    setAllSubMenusEnabled(tSReport, true);
                }
            }
        }

        /// <summary>
        /// Sets the drop-down button and each of its direct items; items nested deeper are not
        /// touched.
        /// </summary>
        private void setAllSubMenusEnabled(ToolStripDropDownButton parent, bool Enabeld)
        {
            parent.Enabled = Enabeld;
            foreach (var tmpMenu in parent.DropDownItems)
            { ((ToolStripItem)tmpMenu).Enabled = Enabeld; }
        }
        #endregion

        /// <summary>
        /// Hovering over the toolbar focuses and activates this window, so it becomes the active
        /// one as soon as the pointer rests there.
        /// </summary>
        private void toolStrip1_MouseHover(object sender, EventArgs e)
        {
            this.Focus();
            Activate();
        }

        private void tsOptionsShowHelp_Click(object sender, EventArgs e)
        {
            Client.LTSettings.frmHelpSupport frm = new Client.LTSettings.frmHelpSupport();

            frm.ShowDialog();
        }

        /// <summary>
        /// Logging out ends the whole application, including every open child window.
        /// </summary>
        private void tSOptionsLogout_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

    }
}
