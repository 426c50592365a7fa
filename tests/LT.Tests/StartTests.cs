using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LT.Client;
using LT.Client.Data;
using LT.Client.LTSettings;
using Microsoft.Win32;
using Xunit;

namespace LT.Tests
{
    /// <summary>
    /// The start as Program.Main runs it, the language switch of the menu and the remote command
    /// poll, over the cache of the "SelectedGame" collection.
    /// </summary>
    [Collection("SelectedGame")]
    public class StartTests
    {
        private readonly CacheFixture _Cache;

        public StartTests(CacheFixture Cache)
        {
            _Cache = Cache;
        }

        private static T Ctl<T>(object Form, string Name)
        {
            return (T)Form.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        private static void WaitFor(Func<bool> Done)
        {
            for (int i = 0; i < 200 && !Done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void Start_TheInstalledCacheLeadsToTheLoginAndInfoListsTheThreeModules()
        {
            // Program.Main: the model over the installed cache, then the splash in login mode.
            Assert.True(Program.ObjectModel.IsInit);
            using (var splash = new frmSplash(Program.ObjectModel))
            {
                splash.Show();
                WaitFor(() => Ctl<Panel>(splash, "pLogin").Visible);
                Assert.True(Ctl<Panel>(splash, "pLogin").Visible);

                // Options → Info shows the same form in Info mode.
                splash.SetWindowMode(SplashWindowMode.Info);
                string[] modules = Ctl<ListBox>(splash, "lBoxModules").Items.Cast<string>().ToArray();
                Assert.Equal(new[] { "LT Client", "LT Controls", "LT Library" }, modules.Select(x => x.Substring(0, x.IndexOf(" - Version: "))));
                Assert.All(modules, x => Assert.Matches(@"Version: \d+\.\d+\.\d+\.\d+$", x));
                splash.Close();
            }
        }

        [Fact]
        public void Menu_LanguageSwitchReloadsTheTextsAndKeepsTheChoice()
        {
            string culture = ResManager.Instance.Culture;
            string saved;
            bool hadSaved = RegistryHelper.TryGetFromRegistry(Registry.CurrentUser, Program.RegKeyMyLangauge, out saved);
            var menu = new frmMenu();
            MethodInfo setLanguage = typeof(frmMenu).GetMethod("setLanguage", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                setLanguage.Invoke(menu, new object[] { "de-CH" });
                var options = Ctl<ToolStripDropDownButton>(menu, "tSOptions");
                var header = Ctl<ToolStripLabel>(menu, "tSLabelSpiel");
                options.Text = "";

                setLanguage.Invoke(menu, new object[] { "en-GB" });

                Assert.Equal(ResManager.Instance.GetText(options.Tag.ToString()), options.Text);
                Assert.Contains(Program.ObjectModel.SelectedGame.DatumZeit.ToString("dd/MM/yyyy"), header.Text);
                Assert.False(Ctl<ToolStripMenuItem>(menu, "tSOptionsLanguageEnglish").Available);
                string kept;
                Assert.True(RegistryHelper.TryGetFromRegistry(Registry.CurrentUser, Program.RegKeyMyLangauge, out kept));
                Assert.Equal("en-GB", kept);
            }
            finally
            {
                setLanguage.Invoke(menu, new object[] { string.IsNullOrEmpty(culture) ? "de-CH" : culture });
                if (hadSaved)
                    RegistryHelper.SaveToRegistry(Registry.CurrentUser, Program.RegKeyMyLangauge, saved);
                else
                    Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZENMERIO", true).DeleteValue(Program.RegKeyMyLangauge, false);
                menu.Dispose();
            }
        }

        [Fact]
        public void CommandPoll_LtReloadFromTheServerReloadsTheTickerAndIsConfirmed()
        {
            const int game = 3004; // the server stand-in holds a "ltreload" command for it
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
                Assert.True(model.CheckLTCommandAndExecuteConfirmAction(cmd));
                model.LiveTickerController.LiveTickerControllerVerfiyLoadCompleted -= onReload;

                Assert.True(reloaded);
                for (int i = 0; i < 100 && model.SyncServiceClient.GetCommandForClientAndGame(model.SyncClientId, game) != null; i++)
                    Thread.Sleep(100);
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
