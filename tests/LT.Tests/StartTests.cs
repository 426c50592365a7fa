using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LT.Client;
using LT.Client.Data;
using LT.Client.LTSettings;
using Microsoft.Win32;
using Xunit;
using static LT.Tests.UI;

namespace LT.Tests
{
    /// <summary>
    /// The start as Program.Main runs it, the menu's language switch and the remote command poll.
    /// </summary>
    [Collection("SelectedGame")]
    public class StartTests
    {
        private readonly CacheFixture _Cache;

        public StartTests(CacheFixture Cache)
        {
            _Cache = Cache;
        }

        [Fact]
        public void Start_TheInstalledCacheLeadsToTheLogin()
        {
            // Program.Main: the model over the installed cache, then the splash in login mode.
            Assert.True(Program.ObjectModel.IsInit);
            using (var splash = new frmSplash(Program.ObjectModel))
            {
                splash.Show();
                // The login panel becomes visible only after the splash's own start work.
                WaitFor(() => Ctl<Panel>(splash, "pLogin").Visible);
                Assert.True(Ctl<Panel>(splash, "pLogin").Visible);
                splash.Close();
            }
        }

        [Fact]
        public void Login_TheFifthFailedAttemptEndsTheDialogSoThatTheProgramEnds()
        {
            // Program.Main ends unless the splash ends with OK; each failure's message is confirmed.
            using (var splash = new frmSplash(Program.ObjectModel))
            using (var confirm = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // PerformClick blocks while a failure message is shown. This timer on the UI
                // thread confirms every modal form with OK so that the loop goes on.
                confirm.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                confirm.Start();
                splash.Show();
                WaitFor(() => Ctl<Panel>(splash, "pLogin").Visible);
                Ctl<TextBox>(splash, "txtUsername").Text = "unbekannt";
                // Five failed attempts. After the fifth the splash ends with Cancel.
                for (int i = 0; i < 5; i++)
                {
                    Ctl<TextBox>(splash, "txtPassword").Text = "x";
                    Ctl<Button>(splash, "btnOK").PerformClick();
                }
                Assert.Equal(DialogResult.Cancel, splash.DialogResult);
            }
        }

        [Fact]
        public void Login_ANewerVersionOnTheServerIsAnUpdate()
        {
            // Asked at the online login (frmSplash.btnOK_Click): true leads to the download and Updater.exe.
            _LTObjectModel model = Program.ObjectModel;
            var config = model.ConfigInfo;
            using (var online = CacheFixture.GoOnline())
            {
                // The current value is kept so that finally can restore it.
                object version = online.Server.Query("SELECT Value FROM srvConfig WHERE Param = @p0", "CurrentVersion").Rows[0][0];
                online.Server.Query("UPDATE srvConfig SET Value = @p0 WHERE Param = @p1", "99.0.0.0", "CurrentVersion");
                try
                {
                    Assert.True(model.CheckAndDoUpdate());
                    Assert.Equal("99.0.0", model.GetVersionForTitle());
                }
                finally
                {
                    online.Server.Query("UPDATE srvConfig SET Value = @p0 WHERE Param = @p1", version, "CurrentVersion");
                    // The check leaves the server's version in the model's config, so the old
                    // config is put back.
                    model.ConfigInfo = config;
                }
            }
        }

        [Fact]
        public void Menu_LanguageSwitchReloadsTheTextsAndKeepsTheChoice()
        {
            string culture = ResManager.Instance.Culture;
            var menu = new frmMenu();
            MethodInfo setLanguage = typeof(frmMenu).GetMethod("setLanguage", BindingFlags.NonPublic | BindingFlags.Instance);
            using (new KeptUserSetting(Program.RegKeyMyLangauge))
            {
                try
                {
                    setLanguage.Invoke(menu, new object[] { "de-CH" });
                    var options = Ctl<ToolStripDropDownButton>(menu, "tSOptions");
                    var header = Ctl<ToolStripLabel>(menu, "tSLabelSpiel");
                    string german = options.Text;
                    // Text is cleared so that the assert proves the switch rewrote it.
                    options.Text = "";

                    setLanguage.Invoke(menu, new object[] { "en-GB" });

                    Assert.Equal(ResManager.Instance.GetText(options.Tag.ToString()), options.Text);
                    Assert.NotEqual(german, options.Text);
                    // In en-GB the header shows the date as dd/MM/yyyy.
                    Assert.Contains(Program.ObjectModel.SelectedGame.DatumZeit.ToString("dd/MM/yyyy"), header.Text);
                    // The item for the current language is hidden.
                    Assert.False(Ctl<ToolStripMenuItem>(menu, "tSOptionsLanguageEnglish").Available);
                    string kept;
                    Assert.True(RegistryHelper.TryGetFromRegistry(Registry.CurrentUser, Program.RegKeyMyLangauge, out kept));
                    Assert.Equal("en-GB", kept);
                }
                finally
                {
                    // An empty culture falls back to de-CH.
                    setLanguage.Invoke(menu, new object[] { string.IsNullOrEmpty(culture) ? "de-CH" : culture });
                    menu.Dispose();
                }
            }
        }

        [Fact]
        public void CommandPoll_LtReloadFromTheServerReloadsTheTickerAndIsConfirmed()
        {
            const int game = 3004; // the server stand-in holds a "ltreload" command for it
            // This test has its own sync server rather than a shared one.
            var server = new SyncServerFixture();
            SyncServerFixture.OnlineScope online = null;
            _LTObjectModel model = Program.ObjectModel;
            try
            {
                _Cache.AddSyncedGame(game);
                model.SetSelectedGame(game);
                online = new SyncServerFixture.OnlineScope(server);
                bool reloaded = false;
                EventHandler onReload = (s, e) => reloaded = true;
                model.LiveTickerController.LiveTickerControllerVerfiyLoadCompleted += onReload;

                // One round of Program.monitorLTCommand.
                var cmd = model.SyncServiceClient.GetCommandForClientAndGame(model.SyncClientId, model.SelectedGameId.GetValueOrDefault());
                Assert.Equal("ltreload", cmd.Command);
                // true means the command was recognised and run.
                Assert.True(model.CheckLTCommandAndExecuteConfirmAction(cmd));
                // The controller's reload and the confirmation answer on their own calls.
                WaitFor(() => reloaded);
                model.LiveTickerController.LiveTickerControllerVerfiyLoadCompleted -= onReload;

                Assert.True(reloaded);
                // The command is gone from the server only once the confirmation has arrived.
                WaitFor(() => model.SyncServiceClient.GetCommandForClientAndGame(model.SyncClientId, game) == null);
                Assert.Null(model.SyncServiceClient.GetCommandForClientAndGame(model.SyncClientId, game));
            }
            finally
            {
                online?.Dispose();
                model.SetSelectedGame(CacheFixture.GameId);
                // The state worker that the reload started ends only when stopped.
                model.LiveTickerController.StopStateWorker();
                server.Dispose();
            }
        }
    }
}
