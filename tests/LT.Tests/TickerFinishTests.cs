using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LT.Client;
using LT.Client.Data;
using LT.Client.LiveTicker;
using Xunit;
using static LT.Tests.UI;

namespace LT.Tests
{
    /// <summary>
    /// The ticker's history, finishing and upload jobs against the sync server stand-in
    /// (stubs/SyncServer, started per test on a free port with a fresh database), for its game
    /// 3001, which its seed opens for ticking; the client cache holds that game as a sync brings it.
    /// </summary>
    [Collection("SelectedGame")]
    public class TickerFinishTests : IDisposable
    {
        private const int ServerGameId = 3001;
        private readonly CacheFixture _Cache;
        private readonly SyncServerFixture _Server = new SyncServerFixture();
        private SyncServerFixture.OnlineScope _Online;
        private static readonly FieldInfo _IsOnline = typeof(Program).GetField("_IsOnline", BindingFlags.NonPublic | BindingFlags.Static);

        public TickerFinishTests(CacheFixture Cache)
        {
            _Cache = Cache;
            try
            {
                start();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        private void start()
        {
            AddActionTexts(_Cache);

            // The game is synced afresh for each test, and the program goes online against the
            // stand-in as after a login.
            foreach (string table in new[] { "lc_CurrentActionLog", "lc_UpdateServerActionLog", "lc_LTController", "lc_CurrentSpielPhasen", "lc_CurrentSpielTeamSpieler", "lc_CurrentSpielTeamStaff", "lc_CurrentSpielFunktionaere", "lc_CurrentSpiel",
                                                 "tblTeamSpielerEinsatz", "tblTeamStaffEinsatz", "tblEinsatzFunktionaer", "tblSpielLivestreamInterface", "tblSpiel" })
                _Cache.Exec("delete from " + table + " where DORLERIXSpielId = @p0", ServerGameId);
            _Cache.AddSyncedGame(ServerGameId);
            _Online = new SyncServerFixture.OnlineScope(_Server);
            Program.ObjectModel.SetSelectedGame(ServerGameId);
        }

        /// <summary>
        /// The action texts that a sync brings (the history shows only actions with a text).
        /// </summary>
        internal static void AddActionTexts(CacheFixture Cache)
        {
            foreach (string action in new[] { "bFeldTor", "b2Min" })
            {
                Cache.Exec("delete from tblActionLogText where lcActionId = @p0", action);
                for (int lan = 1; lan <= 4; lan++)
                    Cache.Exec("insert into tblActionLogText (lcActionId, LanId, TextKurz, TextLang, TextLiveTicker) values (@p0, @p1, @p0, @p0, @p0)", action, lan);
            }
        }

        public void Dispose()
        {
            _Server.Dispose();
            Program.ObjectModel.LiveTickerController.StopStateWorker();
            _Online?.Dispose();
            Program.OpenForms.Remove("frmLiveTicker");
            Program.ObjectModel.SetSelectedGame(CacheFixture.GameId);
        }

        private long ServerCount(string Sql, params object[] Values)
        {
            return Convert.ToInt64(ServerValue(Sql, Values));
        }

        /// <summary>The first value of a query on the stand-in's database; @p0 is the game, @p1... the values.</summary>
        private object ServerValue(string Sql, params object[] Values)
        {
            DataTable result = _Server.Query(Sql, new object[] { ServerGameId }.Concat(Values).ToArray());
            return result.Rows.Count > 0 ? result.Rows[0][0] : null;
        }

        private static object Invoke(object Target, string Method, params object[] Args)
        {
            return Target.GetType().GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Target, Args);
        }

        /// <summary>
        /// The ticker as the menu opens it (Live ticker), with its history loaded.
        /// </summary>
        private frmLiveTicker OpenTicker()
        {
            var f = new frmLiveTicker { FormName = "frmLiveTicker" };
            // The window exists before the server answers, as the program's windows do.
            Assert.NotEqual(IntPtr.Zero, f.Handle);
            // As when the menu selects the game, the controller opens the game's ticker session;
            // as in the program, the server's answers come back on the thread of the screens.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A load still running from an earlier game may reset the state, so the load is asked
            // again now and then, as the program's connection monitor does.
            for (int i = 0; i < 6 && !Program.ObjectModel.LiveTickerController.IsOpen; i++)
            {
                Program.ObjectModel.LiveTickerController.ReloadLTController(true);
                WaitFor(() => Program.ObjectModel.LiveTickerController.IsOpen, 100);
            }
            Assert.True(Program.ObjectModel.LiveTickerController.IsOpen);
            Program.OpenForms.Add(f.FormName, f);
            f.Show();
            f.ShowFormData();
            WaitFor(() => Ctl<bool>(f, "m_bSpielVerlaufLoaded"));
            return f;
        }

        private long LogGoal(vSpiel Game, int SpielerId, int TeamId = CacheFixture.TeamHeimId)
        {
            var phase = Game.LC_ActiveSpielPhase;
            return Game.ActionLogManager.DoAction((int)ActionButtons.FeldTorDone, SpielerId, TeamId, CacheFixture.TeamGastId * 10 + 1, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, 0);
        }

        [Fact]
        public void DeletingAHistoryRow_RemovesTheActionLocallyAndOnTheServer()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            game.Started = true;
            long entryId = LogGoal(game, CacheFixture.TeamHeimId * 10 + 2);
            frmLiveTicker f = OpenTicker();
            try
            {
                // The state worker sends the tick.
                WaitFor(() => ServerCount("select count(*) from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1 and bRemoved = 0", entryId) == 1);
                Assert.Equal(1, ServerCount("select count(*) from srvTick where DORLERIXSpielId = @p0 and bRemoved = 0"));

                DataGridView grid = Ctl<DataGridView>(f, "dgSpielverlauf");
                WaitFor(() => grid.Rows.Count == 1 && (bool)((DataRowView)grid.Rows[0].DataBoundItem)["LTDone"]);
                Invoke(f, "dgSpielverlauf_CellContentClick", grid, new DataGridViewCellEventArgs((int)VerlaufColumns.Delete, 0));

                Assert.DoesNotContain(game.ActionLogManager.GetSpielverlauf(false, null), x => x.EntryId == entryId);
                Assert.Equal(0, game.ToreHeim);
                WaitFor(() => ServerCount("select bRemoved from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1", entryId) == 1);
                Assert.Equal(1, ServerCount("select bRemoved from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1", entryId));
                // The tick results go by their own call, which may answer after the removal.
                WaitFor(() => ServerCount("select count(*) from srvUpload where DORLERIXSpielId = @p0 and Operation = 'UpdateActionTickResult'") == 1);
                Assert.Equal(1, ServerCount("select count(*) from srvUpload where DORLERIXSpielId = @p0 and Operation = 'UpdateActionTickResult'"));
            }
            finally
            {
                f.CloseForm();
            }
        }

        [Fact]
        public void DeletingAGoal_SendsTheTicksAfterItWithTheNewScore()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            game.Started = true;
            LogGoal(game, CacheFixture.TeamHeimId * 10 + 2);
            LogGoal(game, CacheFixture.TeamGastId * 10 + 2, CacheFixture.TeamGastId);
            long after = LogGoal(game, CacheFixture.TeamHeimId * 10 + 3);
            frmLiveTicker f = OpenTicker();
            try
            {
                // The three ticks (1:0, 1:1, 2:1) are on the server when the away goal is deleted.
                DataGridView grid = Ctl<DataGridView>(f, "dgSpielverlauf");
                WaitFor(() => grid.Rows.Count == 3 && grid.Rows.Cast<DataGridViewRow>().All(x => (bool)((DataRowView)x.DataBoundItem)["LTDone"]));
                Invoke(f, "dgSpielverlauf_CellContentClick", grid, new DataGridViewCellEventArgs((int)VerlaufColumns.Delete, 1));

                string sent = "select ToreTotalHeim || ':' || ToreTotalGast from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1";
                WaitFor(() => (string)ServerValue(sent, after) == "2:0");
                Assert.Equal("2:0", ServerValue(sent, after));
            }
            finally
            {
                f.CloseForm();
            }
        }

        [Fact]
        public void FinishingTheGame_UploadsItAndFixesIt()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            game.Started = true;
            LogGoal(game, CacheFixture.TeamHeimId * 10 + 2);
            frmLiveTicker f = OpenTicker();
            frmUploadGame upload = null;
            // As the menu does: the finished ticker closes and the final upload opens.
            f.OnSpielFinished += (s, e) =>
            {
                ((frmLiveTicker)s).CloseForm();
                upload = new frmUploadGame(Program.ObjectModel, true);
                upload.Show();
            };

            Invoke(f, "finishSpiel");
            try
            {
                // The questions are answered while the upload waits (offline), then the upload's
                // work and its completion run as its background worker runs them.
                _IsOnline.SetValue(null, false);
                typeof(frmUploadGame).GetField("_isControlFullyLoaded", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(upload, true);
                Invoke(upload, "radYesNo_Click", Ctl<RadioButton>(upload, "radYes"), EventArgs.Empty);
                Ctl<TextBox>(upload, "txtZuschauer").Text = "350";
                Invoke(upload, "btnMissingOk_Click", null, EventArgs.Empty);
                _IsOnline.SetValue(null, true);
                var work = new System.ComponentModel.DoWorkEventArgs(null);
                Invoke(upload, "doSync", null, work);
                Invoke(upload, "bw_RunWorkerCompleted", null, new System.ComponentModel.RunWorkerCompletedEventArgs(work.Result, null, false));
            }
            finally
            {
                upload.Dispose();
            }

            Assert.True(game.Spiel.bFinished);
            Assert.True(game.Spiel.bFixed);
            Assert.Equal(1, ServerCount("select bFixed from srvSpielLive where DORLERIXSpielId = @p0"));
            Assert.Equal("1:0 350", ServerValue("select ToreHeim || ':' || ToreGast || ' ' || Zuschauer from srvSpielLive where DORLERIXSpielId = @p0"));
            Assert.Equal(3, ServerCount("select sSpielstatusId from tblSpiel where DORLERIXSpielId = @p0"));
        }
    }

    /// <summary>
    /// Corrections and the cache clean-up the ticker's jobs rest on, over the cache only.
    /// </summary>
    [Collection("SelectedGame")]
    public class TickerCorrectionTests
    {
        private readonly CacheFixture _Cache;

        public TickerCorrectionTests(CacheFixture Cache)
        {
            _Cache = Cache;
            TickerFinishTests.AddActionTexts(Cache);
        }

        private static long LogGoal(vSpiel Game, int SpielerId, long ElapsedTicks)
        {
            var phase = Game.LC_ActiveSpielPhase;
            return Game.ActionLogManager.DoAction((int)ActionButtons.FeldTorDone, SpielerId, CacheFixture.TeamHeimId, CacheFixture.TeamGastId * 10 + 1, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, ElapsedTicks);
        }

        [Fact]
        public void EditingAHistoryRow_OffersThePlayersAndSavesTheNewTime()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            long entryId = LogGoal(game, CacheFixture.TeamHeimId * 10 + 2, 90 * TimeSpan.TicksPerSecond);
            var f = new frmKorrekturAction(entryId, CacheFixture.TeamHeimId, "HC Heim");
            f.Show();
            try
            {
                var grid = (DataGridView)typeof(frmKorrekturAction).GetField("dGSpieler", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                var player = (DataGridViewComboBoxCell)grid.Rows[0].Cells[1];
                Assert.Equal(3, ((DataView)player.DataSource).Count);

                grid.Rows[0].Cells[5].Value = "01:40";
                typeof(frmKorrekturAction).GetMethod("dGSpieler_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(5, 0) });
                typeof(frmKorrekturAction).GetMethod("btnSaveAndClose_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

                Assert.True(f.DataHasChanged);
                Assert.Equal(100, game.ActionLogManager.GetSpielverlauf(false, null).Single(x => x.EntryId == entryId).SecondsTotal);
            }
            finally
            {
                f.Close();
                game.ActionLogManager.RemoveActionLog(entryId);
            }
        }

        [Fact]
        public void RemoveOldGames_DropsGamesOlderThan20DaysWithTheirActionLog()
        {
            vSpiel old = _Cache.NewGame();
            LogGoal(old, CacheFixture.TeamHeimId * 10 + 1, 0);
            vSpiel recent = _Cache.NewGame();
            LogGoal(recent, CacheFixture.TeamHeimId * 10 + 1, 0);
            _Cache.Exec("update lc_CurrentSpiel set sdtSpieldatumzeit = @p1 where DORLERIXSpielId = @p0", old.DORLERIXSpielId, DateTime.Today.AddDays(-21));

            Objects.RemoveOldGames();

            Assert.Empty(old.ActionLogManager.GetSpielverlauf(false, null));
            Assert.Single(recent.ActionLogManager.GetSpielverlauf(false, null));
            Assert.DoesNotContain(Program.ObjectModel.getSyncedGames(), x => x.DORLERIXSpielId == old.DORLERIXSpielId && x.Spiel != null);
        }
    }
}
