/*
 * Tests that drive the live-ticker window and its correction and upload dialogs the way a user
 * would, against a SyncServerFixture whose database the tests query directly to see what arrived.
 * For each test, the constructor clears game 3001 from the local cache, adds it again as synced,
 * goes online against that server and selects it. Dispose stops the server and the ticker's state
 * worker, leaves the online scope and reselects the fixture's game. Private handlers are reached
 * by reflection (Invoke, Ctl), and modal dialogs through WhenOpen, which queues its steps before
 * the call that opens the dialog. Server results arrive asynchronously, so checks wait with
 * WaitFor before they assert.
 */
using System;
using System.Collections.Generic;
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
    /// The ticker's history, corrections, finishing and upload against a fresh sync server stand-in,
    /// for its game 3001.
    /// </summary>
    [Collection("SelectedGame")]
    public class TickerFinishTests : IDisposable
    {
        /// <summary>
        /// The game id that both the local cache and the server's tables use for this class.
        /// </summary>
        private const int ServerGameId = 3001;
        private readonly CacheFixture _Cache;
        /// <summary>
        /// xUnit constructs the class once per test, so each test gets its own server.
        /// </summary>
        private readonly SyncServerFixture _Server = new SyncServerFixture();
        private SyncServerFixture.OnlineScope _Online;
        /// <summary>
        /// The program's private static online flag. The finishing test switches it off and on
        /// around the upload questions.
        /// </summary>
        private static readonly FieldInfo _IsOnline = typeof(Program).GetField("_IsOnline", BindingFlags.NonPublic | BindingFlags.Static);

        public TickerFinishTests(CacheFixture Cache)
        {
            _Cache = Cache;
            // If setup fails part-way, Dispose runs here, because xUnit does not dispose an
            // instance whose constructor threw. That way the server and online scope are still
            // released.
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
            // The action texts that a sync brings (the history shows only actions with a text).
            foreach (string action in new[] { "bFeldTor", "b2Min" })
            {
                // The texts are replaced for language ids 1 to 4, with the action name as short,
                // long and ticker text, because the history only lists actions that have a text.
                _Cache.Exec("delete from tblActionLogText where lcActionId = @p0", action);
                for (int lan = 1; lan <= 4; lan++)
                    _Cache.Exec("insert into tblActionLogText (lcActionId, LanId, TextKurz, TextLang, TextLiveTicker) values (@p0, @p1, @p0, @p0, @p0)", action, lan);
            }
            // The game is synced afresh; the program goes online as after a login.
            foreach (string table in new[] { "lc_CurrentActionLog", "lc_UpdateServerActionLog", "lc_LTController", "lc_CurrentSpielPhasen", "lc_CurrentSpielTeamSpieler", "lc_CurrentSpielTeamStaff", "lc_CurrentSpielFunktionaere", "lc_CurrentSpiel",
                                                 "tblTeamSpielerEinsatz", "tblTeamStaffEinsatz", "tblEinsatzFunktionaer", "tblSpielLivestreamInterface", "tblSpiel" })
                _Cache.Exec("delete from " + table + " where DORLERIXSpielId = @p0", ServerGameId);
            _Cache.AddSyncedGame(ServerGameId);
            _Online = new SyncServerFixture.OnlineScope(_Server);
            Program.ObjectModel.SetSelectedGame(ServerGameId);
        }

        public void Dispose()
        {
            // _Online is null if start failed before going online. Removing the form from
            // OpenForms lets the next OpenTicker register it again under the same name.
            _Server.Dispose();
            Program.ObjectModel.LiveTickerController.StopStateWorker();
            _Online?.Dispose();
            Program.OpenForms.Remove("frmLiveTicker");
            Program.ObjectModel.SetSelectedGame(CacheFixture.GameId);
        }

        private long ServerCount(string Sql, params object[] Values)
        {
            // Convert.ToInt64 of a null (no row) gives 0.
            return Convert.ToInt64(ServerValue(Sql, Values));
        }

        /// <summary>The first value of a query on the stand-in's database; @p0 is the game, @p1... the values.</summary>
        private object ServerValue(string Sql, params object[] Values)
        {
            // The game id is prepended as @p0, so the caller's first value becomes @p1.
            DataTable result = _Server.Query(Sql, new object[] { ServerGameId }.Concat(Values).ToArray());
            return result.Rows.Count > 0 ? result.Rows[0][0] : null;
        }

        private static object Invoke(object Target, string Method, params object[] Args)
        {
            // Looks the method up among the non-public instance methods of the runtime type and
            // calls it directly, as its event would.
            return Target.GetType().GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Target, Args);
        }

        /// <summary>
        /// The ticker as the menu opens it, with its history loaded.
        /// </summary>
        private frmLiveTicker OpenTicker()
        {
            // FormName is the key under which the ticker is registered in Program.OpenForms.
            var f = new frmLiveTicker { FormName = "frmLiveTicker" };
            // The window exists before the server answers, as the program's windows do.
            Assert.NotEqual(IntPtr.Zero, f.Handle);
            // The controller opens the game's ticker session; answers come back on the screens' thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A load still running from an earlier game may reset the state: asked again, as the connection monitor does.
            for (int i = 0; i < 6 && !Program.ObjectModel.LiveTickerController.IsOpen; i++)
            {
                Program.ObjectModel.LiveTickerController.ReloadLTController(true);
                WaitFor(() => Program.ObjectModel.LiveTickerController.IsOpen, 100);
            }
            Assert.True(Program.ObjectModel.LiveTickerController.IsOpen);
            Program.OpenForms.Add(f.FormName, f);
            f.Show();
            f.ShowFormData();
            // ShowFormData loads the history in the background, so the test waits for its loaded
            // flag.
            WaitFor(() => Ctl<bool>(f, "m_bSpielVerlaufLoaded"));
            return f;
        }

        private long LogGoal(vSpiel Game, int SpielerId, int TeamId = CacheFixture.TeamHeimId)
        {
            var phase = Game.LC_ActiveSpielPhase;
            // Logs a home field goal against the away goalkeeper (TeamGastId * 10 + 1) in the
            // active phase and segment, at 0 elapsed ticks. Returns the new EntryId.
            return Game.ActionLogManager.DoAction((int)ActionButtons.FeldTorDone, SpielerId, TeamId, CacheFixture.TeamGastId * 10 + 1, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, 0);
        }

        [Fact]
        public void DeletingAHistoryGoal_RemovesItLocallyAndOnTheServer_AndTheTicksAfterItGetTheNewScore()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            game.Started = true;
            LogGoal(game, CacheFixture.TeamHeimId * 10 + 2);
            LogGoal(game, CacheFixture.TeamGastId * 10 + 2, CacheFixture.TeamGastId);
            // The third goal, whose sent score must change from 2:1 to 2:0 once the away goal is
            // removed.
            long after = LogGoal(game, CacheFixture.TeamHeimId * 10 + 3);
            frmLiveTicker f = OpenTicker();
            try
            {
                // The state worker sends the three ticks (1:0, 1:1, 2:1); then the away goal is deleted.
                DataGridView grid = Ctl<DataGridView>(f, "dgSpielverlauf");
                // Waits until the grid lists all three goals and each is marked LTDone, meaning
                // its tick was sent.
                WaitFor(() => grid.Rows.Count == 3 && grid.Rows.Cast<DataGridViewRow>().All(x => (bool)((DataRowView)x.DataBoundItem)["LTDone"]));
                Assert.Equal(3, ServerCount("select count(*) from srvTick where DORLERIXSpielId = @p0 and bRemoved = 0"));
                // Row 1 is taken as the away goal. ToreGast dropping to 0 afterwards confirms
                // which entry went.
                long deleted = (long)((DataRowView)grid.Rows[1].DataBoundItem)["EntryId"];
                // A click in the Delete column of row 1, as the grid would raise it.
                Invoke(f, "dgSpielverlauf_CellContentClick", grid, new DataGridViewCellEventArgs((int)VerlaufColumns.Delete, 1));

                Assert.DoesNotContain(game.ActionLogManager.GetSpielverlauf(false, null), x => x.EntryId == deleted);
                Assert.Equal(0, game.ToreGast);
                WaitFor(() => ServerCount("select bRemoved from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1", deleted) == 1);
                Assert.Equal(1, ServerCount("select bRemoved from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1", deleted));
                string sent = "select ToreTotalHeim || ':' || ToreTotalGast from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1";
                // The running scores go by the tick results call, which may answer after the removal.
                WaitFor(() => (string)ServerValue(sent, after) == "2:0");
                Assert.Equal("2:0", ServerValue(sent, after));
            }
            finally
            {
                f.CloseForm();
            }
        }

        /// <summary>
        /// Runs Steps on the dialog T once the program has opened it modally; a failure closes it and is kept in _Failed.
        /// </summary>
        private void WhenOpen<T>(Control Caller, Action<T> Steps) where T : Form
        {
            // The steps are posted to the UI thread before the caller opens the dialog modally.
            // The dialog's message loop then runs them while it is open.
            Caller.BeginInvoke(new Action(() =>
            {
                WaitFor(() => Application.OpenForms.OfType<T>().Any(x => x.Visible));
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                try { Steps(dialog); }
                catch (Exception exc) { _Failed = exc; dialog?.Close(); }
            }));
        }

        /// <summary>
        /// Stays null unless a WhenOpen step failed; each test checks it once its dialogs have
        /// returned.
        /// </summary>
        private Exception _Failed;

        [Fact]
        public void CorrectingAHistoryAction_SavesTheChosenPlayerAndTimeAndSendsThem()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            game.Started = true;
            long entryId = LogGoal(game, CacheFixture.TeamHeimId * 10 + 2);
            int chosen = CacheFixture.TeamHeimId * 10 + 3;
            frmLiveTicker f = OpenTicker();
            string shown = null, refused = null;
            try
            {
                WaitFor(() => ServerCount("select count(*) from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1", entryId) == 1);
                DataGridView history = Ctl<DataGridView>(f, "dgSpielverlauf");
                WaitFor(() => history.Rows.Count == 1 && (bool)((DataRowView)history.Rows[0].DataBoundItem)["LTDone"]);
                // The clock has run a minute: a changed tick goes to the server once the clock has passed its time.
                Ctl<LT.Controls.Form.DigitalDisplay>(Ctl<ucClock>(f, "ucClock1"), "digitalDisplay1").ElapsedTicks = 60 * TimeSpan.TicksPerSecond;
                // The user double-clicks the row, picks another player, types another time and saves.
                WhenOpen<frmKorrekturAction>(f, dialog =>
                {
                    DataGridView grid = Ctl<DataGridView>(dialog, "dGSpieler");
                    // The player cell first shows "DressNr - FullName" of the player logged with
                    // the goal.
                    shown = (string)grid.Rows[0].Cells[1].FormattedValue;
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    grid.BeginEdit(true);
                    ((ComboBox)grid.EditingControl).SelectedValue = chosen;
                    grid.CurrentCell = grid.Rows[0].Cells[5];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "00:40";
                    grid.EndEdit();
                    // A refused time: its message is closed, and the cell shows the time that is saved.
                    grid.BeginInvoke(new Action(() => { WaitFor(() => Message() != null); Message().Close(); }));
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "99:99";
                    grid.EndEdit();
                    refused = (string)grid.Rows[0].Cells[5].FormattedValue;
                    Ctl<Button>(dialog, "btnSaveAndClose").PerformClick();
                });
                // Opens frmKorrekturAction modally; this returns after the queued steps press Save
                // and Close.
                Invoke(f, "dgSpielverlauf_CellDoubleClick", history, new DataGridViewCellEventArgs(1, 0));
                Assert.Null(_Failed);
                vSpieler before = game.Spieler.Single(x => x.DORLERIXSpielerId == CacheFixture.TeamHeimId * 10 + 2);
                Assert.Equal(before.DressNr + " - " + before.FullName, shown);
                var entry = game.ActionLogManager.GetSpielverlauf(false, null).Single(x => x.EntryId == entryId);
                Assert.Equal(chosen, entry.DORLERIXSpielerId);
                Assert.Equal(40, entry.SecondsTotal);
                Assert.Equal("00:40", refused);
                // The server's SQL joins text with ||. The corrected tick reaches it
                // asynchronously, so the test waits for player and seconds together.
                WaitFor(() => chosen + " 40" == ServerValue("select SpielerId || ' ' || TotalSeconds from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1", entryId)?.ToString());
                Assert.Equal(chosen + " 40", ServerValue("select SpielerId || ' ' || TotalSeconds from srvTick where DORLERIXSpielId = @p0 and EntryId = @p1", entryId));
            }
            finally
            {
                f.CloseForm();
            }
        }

        [Fact]
        public void CorrectionDialogs_LoadTheTeamsAndAreDisposedWhenClosed()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            game.Started = true;
            LogGoal(game, CacheFixture.TeamHeimId * 10 + 2);
            var phase = game.LC_ActiveSpielPhase;
            // A home time-out next to the goal gives the home team a row with no player.
            game.ActionLogManager.DoTimeOut(CacheFixture.TeamHeimId, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, 0);
            frmLiveTicker f = OpenTicker();
            frmKorrektur correction = null;
            int loaded = 0;
            string timeout = null;
            bool asked = false;
            int kept = 0;
            var closed = new List<Form>();
            try
            {
                // Once Korrektur's worker has loaded the teams: the home team's name, then "add action".
                WhenOpen<frmKorrektur>(f, dialog =>
                {
                    correction = dialog;
                    // The teams are loaded by the dialog's background worker, so the grid is
                    // filled some time after the dialog opens.
                    WaitFor(() => Ctl<DataGridView>(dialog, "dGHeim").Rows.Count == 3);
                    loaded = Ctl<DataGridView>(dialog, "dGHeim").Rows.Count;
                    WhenOpen<frmKorrekturSpieler>(dialog, x =>
                    {
                        closed.Add(x);
                        DataGridView grid = Ctl<DataGridView>(x, "dGSpieler");
                        // The row with DORLERIXSpielerId -1 is the team's own row: it carries the
                        // time-out.
                        var cell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)((DataRowView)r.DataBoundItem)["DORLERIXSpielerId"] == -1).Cells[1];
                        timeout = cell.FormattedValue + (cell.ReadOnly ? " read-only" : "");
                        // A deleted row, then another player chosen: the user is asked, and "No" keeps the deletion.
                        Invoke(x, "dGSpieler_CellContentClick", grid, new DataGridViewCellEventArgs(6, 0));
                        // Waits up to 40 for the question. Whether it appeared is recorded in
                        // asked, and closing it counts as "No".
                        x.BeginInvoke(new Action(() => { WaitFor(() => Message() != null, 40); asked = Message() != null; Message()?.Close(); }));
                        Ctl<ComboBox>(x, "drpSpieler").SelectedValue = CacheFixture.TeamHeimId * 10 + 2;
                        Invoke(x, "drpSpieler_SelectionChangeCommitted", null, EventArgs.Empty);
                        kept = x.DeleteList.Count;
                        x.Close();
                    });
                    // Double-clicking the home team's name opens frmKorrekturSpieler, whose queued
                    // steps close it again.
                    Invoke(dialog, "txtTeam_DoubleClick", Ctl<Label>(dialog, "txtHeimTeam"), EventArgs.Empty);
                    WhenOpen<frmKorrekturAddAction>(dialog, x => { closed.Add(x); x.Close(); });
                    Invoke(dialog, "btnAddAction_Click", Ctl<Button>(dialog, "btnAddHeimAction"), EventArgs.Empty);
                    // Closing frmKorrektur lets btnCorrection_Click return in the test.
                    dialog.Close();
                });
                Invoke(f, "btnCorrection_Click", null, EventArgs.Empty);
            }
            finally
            {
                f.CloseForm();
            }
            Assert.Null(_Failed);
            Assert.Equal(3, loaded);
            Assert.Equal(2, closed.Count);
            // The team's own rows (its timeout) show its name and are locked.
            Assert.Equal(game.TeamHeimName + " read-only", timeout);
            Assert.True(asked);
            Assert.Equal(1, kept);
            // Closing a form shown with ShowDialog does not dispose it. IsDisposed on all three
            // dialogs shows that the program disposes each after it returns.
            Assert.All(closed.Append(correction), x => Assert.True(x.IsDisposed));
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

            // finishSpiel raises OnSpielFinished, so the upload dialog exists once this returns.
            Invoke(f, "finishSpiel");
            try
            {
                // The questions are answered offline, then the upload runs as its background worker runs it.
                _IsOnline.SetValue(null, false);
                // Without this flag the dialog's handlers would not yet act on the answers.
                typeof(frmUploadGame).GetField("_isControlFullyLoaded", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(upload, true);
                Invoke(upload, "radYesNo_Click", Ctl<RadioButton>(upload, "radYes"), EventArgs.Empty);
                Ctl<TextBox>(upload, "txtZuschauer").Text = "350";
                Invoke(upload, "btnMissingOk_Click", null, EventArgs.Empty);
                _IsOnline.SetValue(null, true);
                var work = new System.ComponentModel.DoWorkEventArgs(null);
                // doSync runs on the test thread with its own DoWorkEventArgs, and its Result goes
                // to the completion handler as a BackgroundWorker would pass it.
                Invoke(upload, "doSync", null, work);
                Invoke(upload, "bw_RunWorkerCompleted", null, new System.ComponentModel.RunWorkerCompletedEventArgs(work.Result, null, false));
            }
            finally
            {
                // Disposed even if a step threw, so no upload window outlives the test.
                upload.Dispose();
            }

            Assert.True(game.Spiel.bFinished);
            Assert.True(game.Spiel.bFixed);
            Assert.Equal(1, ServerCount("select bFixed from srvSpielLive where DORLERIXSpielId = @p0"));
            // The score 1:0 comes from the single home goal, and 350 from the spectators typed in.
            Assert.Equal("1:0 350", ServerValue("select ToreHeim || ':' || ToreGast || ' ' || Zuschauer from srvSpielLive where DORLERIXSpielId = @p0"));
            Assert.Equal(3, ServerCount("select sSpielstatusId from tblSpiel where DORLERIXSpielId = @p0"));
        }
    }
}
