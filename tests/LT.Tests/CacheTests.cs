/*
 * Tests that run the client's own data code against the shared cache database from CacheFixture,
 * after filling the action log through ActionLogManager.DoAction and DoTimeOut as the ticker does.
 * gameWithLog builds a new game with a six-entry first-half log and returns the entry ids in
 * logging order. Most tests then read that log back as a running score, player, goalkeeper, staff
 * and game statistics, controller send lists, or cleanup candidates, and compare the results
 * position by position with those ids. The "SelectedGame" collection keeps these tests from
 * running alongside others on the same database. The two tests that change shared settings
 * (DataDirectory, bSelected) restore them in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using LT.Client;
using LT.Client.Data;
using LT.Client.SyncClient;
using LT.Library;
using Xunit;

namespace LT.Tests
{
    /// <summary>
    /// The client cache through the program's own data code, on an action log written as the ticker
    /// writes it.
    /// </summary>
    [Collection("SelectedGame")]
    public class CacheTests
    {
        /// <summary>
        /// Team ids that the fixture's games are built with. DoAction takes them as the acting
        /// team, and the statistic and summary queries filter by them.
        /// </summary>
        private const int Heim = CacheFixture.TeamHeimId, Gast = CacheFixture.TeamGastId;
        private readonly CacheFixture _Cache;

        /// <summary>
        /// xUnit passes the collection's single fixture, so every test in this class works on one
        /// cache database.
        /// </summary>
        public CacheTests(CacheFixture Cache)
        {
            _Cache = Cache;
        }

        /// <summary>
        /// A new game with six actions in the first half: goal home 60 s, 7m goal away 120 s, 2 min
        /// home 300 s, goal home 400 s, warning of the home coach 450 s, time-out away 500 s.
        /// </summary>
        private vSpiel gameWithLog(out long[] Entries)
        {
            // Each call creates a game of its own, so Cleanups can make two and tell their rows
            // apart by DORLERIXSpielId.
            vSpiel game = _Cache.NewGame();
            ActionLogManager log = game.ActionLogManager;
            // All entries go into the active phase with phase type 1 and segment 1 (the fifth and
            // seventh arguments). The statistics and controller tests query that segment as {
            // phase, 1 }.
            int phase = game.LC_ActiveSpielPhase.PhaseId;
            // The warning is given to a staff member rather than a player. Its StaffId goes in the
            // player slot, and GetActionLogSummaryForStaff later finds it by team.
            int coach = game.LC_TeamStaff.First(x => x.DORLERIXTeamId == Heim).StaffId;
            // The last argument is in ticks, so 60 * TicksPerSecond is 60 s, which the summaries
            // show as time(60). For goals the fourth argument names the opposing goalkeeper: both
            // home field goals name 2021, whose goalkeeper summary then counts 2.
            Entries = new[]
            {
                log.DoAction(8, 2011, Heim, 2021, 1, phase, 1, 60 * TimeSpan.TicksPerSecond),
                log.DoAction(9, 2022, Gast, 2011, 1, phase, 1, 120 * TimeSpan.TicksPerSecond),
                log.DoAction(64, 2012, Heim, null, 1, phase, 1, 300 * TimeSpan.TicksPerSecond),
                log.DoAction(8, 2011, Heim, 2021, 1, phase, 1, 400 * TimeSpan.TicksPerSecond),
                log.DoAction(32, coach, Heim, null, 1, phase, 1, 450 * TimeSpan.TicksPerSecond),
                log.DoTimeOut(Gast, 1, phase, 1, 500 * TimeSpan.TicksPerSecond)
            };
            return game;
        }

        /// <summary>
        /// Produces the expected time strings with the program's own formatter, so the asserts do
        /// not depend on its format.
        /// </summary>
        private static string time(int Seconds) => Helper.GetTimeStringFromSeconds(Seconds);

        [Fact]
        public void Install_CopiesTheInstallCacheWhichTheProgramThenOpens_AndAResyncDropsTheSyncedTables()
        {
            // A new, empty temp folder, so before the install there is no client cache and both
            // checks at the start are false.
            string dir = Path.Combine(Path.GetTempPath(), "lt-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Resources"));
            // Only the install copy under Resources exists. The installer is expected to bring it
            // into DataDirectory, after which the two checks turn true.
            CacheFixture.createCache(Path.Combine(dir, "Resources", "LTClientCache_Install.sdf"));
            try
            {
                // |DataDirectory| in the connection string resolves against this AppDomain
                // setting. Redirecting it makes the object model look in dir. The finally block
                // must set it back, because later tests in the same AppDomain use the fixture's
                // cache.
                AppDomain.CurrentDomain.SetData("DataDirectory", dir);
                Assert.False(_LTObjectModel.ClientCacheIsAccessible);
                Assert.False(_LTObjectModel.ClientDBExists);

                var installer = new LTInstaller();
                installer.Context = new InstallContext();
                // The installer works out its target folder, and the Resources folder beside it,
                // from the context's assemblypath. The exe itself does not need to exist.
                installer.Context.Parameters["assemblypath"] = Path.Combine(dir, "LTClient.exe");
                // as Mono's installutil runs it
                var state = new Hashtable();
                // OnBeforeInstall and OnAfterInstall are protected, so reflection calls them
                // around Install. All three calls share one state Hashtable, in installutil's
                // order.
                typeof(Installer).GetMethod("OnBeforeInstall", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(installer, new object[] { state });
                installer.Install(state);
                typeof(Installer).GetMethod("OnAfterInstall", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(installer, new object[] { state });
                Assert.True(_LTObjectModel.ClientCacheIsAccessible);
                Assert.True(_LTObjectModel.ClientDBExists);

                // information_schema.tables: everything but lc_*, __s* and tblHalle goes, and __syncArticles
                Program.ObjectModel.DeleteAllSyncTables();
                // A fresh context reads the result. A dropped table throws when counted instead of
                // returning 0, which separates dropped tables (tblSpiel, __syncArticles) from kept
                // ones that were only emptied.
                using (LTClientContext ctx = Objects.GetNewDataContext())
                {
                    Assert.Equal(0, ctx.tblHalle.Count());
                    Assert.Equal(0, ctx.lc_CurrentActionLog.Count());
                    Assert.Equal(0, ctx.C__syncSubscriptions.Count());
                    Assert.ThrowsAny<Exception>(() => ctx.tblSpiel.Count());
                    Assert.ThrowsAny<Exception>(() => ctx.C__syncArticles.Count());
                }
            }
            finally
            {
                // Restores the fixture's directory even if an assert failed. Deleting the temp
                // folder is best-effort because the copied cache may still be held open.
                AppDomain.CurrentDomain.SetData("DataDirectory", _Cache.DataDirectory);
                try { Directory.Delete(dir, true); } catch { }
            }
        }

        [Fact]
        public void Ids_SavedThroughTheContextAreFoundByTheGivenSqlAsText()
        {
            // Random ids keep these rows apart from rows that earlier tests left in the shared
            // cache.
            Guid other = Guid.NewGuid(), oldClient = Guid.NewGuid(), newClient = Guid.NewGuid();
            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                ctx.AddTolc_tblSysLoginsActionKeyboardMapping(new lc_tblSysLoginsActionKeyboardMapping { LoginId = _Cache.LoginId, ActionLCID = "bFeldTor", ActionId = 8, KeyDataId = 70 });
                // A second login's mapping lets the delete prove it only removes rows of the login
                // it is given (Single for other afterwards).
                ctx.AddTolc_tblSysLoginsActionKeyboardMapping(new lc_tblSysLoginsActionKeyboardMapping { LoginId = other, ActionLCID = "bFeldTor", ActionId = 8, KeyDataId = 71 });
                ctx.AddTolc_tblSysSyncClient(new lc_tblSysSyncClient { ClientId = oldClient, HostName = "pc" });
                ctx.AddTolc_tblSysSyncClientHistory(new lc_tblSysSyncClientHistory { ClientId = oldClient, EntryId = Guid.NewGuid(), dlc = DateTime.Now });
                ctx.SaveChanges();
            }
            // Read back through the program's SQL rather than the context, so the Guid parameter
            // has to match the stored ids.
            Assert.Equal(new[] { 70 }, Objects.GetLoginActionToKeyboardMappings(_Cache.LoginId).Select(x => x.KeyDataId));

            Assert.True(ActionLogManagerStatic.DeleteActionToKeyboardMappings(_Cache.LoginId));
            Assert.Empty(Objects.GetLoginActionToKeyboardMappings(_Cache.LoginId));
            Assert.Single(Objects.GetLoginActionToKeyboardMappings(other));

            // Moves the client to a new id in both the client table and its history: the history
            // row counts 1 under newClient and 0 under oldClient.
            ActionLogManagerStatic.UpdateSyncClientIdInLocalDB(oldClient, newClient);
            // A new context, so the checks read the database and not entities tracked by the first
            // one.
            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                Assert.Equal("pc", ctx.lc_tblSysSyncClient.Single(x => x.ClientId == newClient).HostName);
                Assert.Equal(1, ctx.lc_tblSysSyncClientHistory.Count(x => x.ClientId == newClient));
                Assert.Equal(0, ctx.lc_tblSysSyncClientHistory.Count(x => x.ClientId == oldClient));
            }
        }

        [Fact]
        public void Spielverlauf_ListsTheActionsWithNamesNumbersAndTheRunningScore()
        {
            long[] e;
            vSpiel game = gameWithLog(out e);
            ActionLogManager log = game.ActionLogManager;

            // with(nolock), '+' concatenation, CAST(.. as nvarchar)
            List<vSpielverlaufEntry> verlauf = log.GetSpielverlauf(false);
            // Entries come back in the order they were logged.
            Assert.Equal(e, verlauf.Select(x => x.EntryId));
            Assert.Equal(new[] { "bFeldTor", "b7mTor", "b2Min", "bFeldTor", "bVerwarnung", "bTO" }, verlauf.Select(x => x.ActionKurzText));
            // Resultat is the score after each entry. Goals at entries 0, 1 and 3 give 1:0, 1:1,
            // 2:1, while the 2 min, warning and time-out repeat the score before them.
            Assert.Equal(new[] { "1:0", "1:1", "1:1", "2:1", "2:1", "2:1" }, verlauf.Select(x => x.Resultat));
            Assert.Equal(new[] { "Torhüter Hans", "Rückraum Gustav", "Rückraum Hans", "Torhüter Hans", "Trainer Heim", "TV Gast" }, verlauf.Select(x => x.Fullname));
            // The coach shows its staff descriptor "A" instead of a number. The time-out, which
            // has no person, shows the team name with an empty number.
            Assert.Equal(new[] { "11", "12", "12", "11", "A", "" }, verlauf.Select(x => x.DressNrOrDescriptor));
            Assert.Equal(new[] { true, false, true, true, true, false }, verlauf.Select(x => x.IsHome));
            // The goalkeeper of the first goal is 2021, from the fourth DoAction argument.
            Assert.Equal("Torhüter Gustav", verlauf[0].GKFullName);
            Assert.Equal(11, verlauf[0].GKDressNr);
            // Nothing has been sent to the controller yet, so no entry is LTDone.
            Assert.True(verlauf.All(x => x.Show && !x.LTDone));

            // Filters by player and team together: only the two home goals of 2011.
            Assert.Equal(new[] { e[0], e[3] }, log.GetActionLogForSpieler(2011, Heim).Select(x => x.EntryId));
            Assert.Equal("bTO lang", log.GetActionLog(e[5], Gast).Single().ActionLangText);

            int heim, gast;
            // Counts goals up to the given second: at 300 the goals at 60 and 120 give 1:1. At 60
            // the goal at exactly 60 s is included, giving 1:0.
            log.GetResultatForTime(300, out heim, out gast);
            Assert.Equal(new[] { 1, 1 }, new[] { heim, gast });
            log.GetResultatForTime(60, out heim, out gast);
            Assert.Equal(new[] { 1, 0 }, new[] { heim, gast });
        }

        [Fact]
        public void Statistics_CountGoalsAndPenaltiesPerPlayerGoalkeeperCoachAndGame()
        {
            long[] e;
            vSpiel game = gameWithLog(out e);
            ActionLogManager log = game.ActionLogManager;
            int phase = game.LC_ActiveSpielPhase.PhaseId;

            // convert(int, ..) sums per player and team
            game.SyncTore(0, 0);
            log.ResetSpielerAndTorStatistik();
            Assert.Equal(new[] { 2, 1 }, new[] { game.ToreHeim, game.ToreGast });
            Assert.Equal(2, game.Spieler.Single(x => x.DORLERIXSpielerId == 2011).AnzFeldTore);
            Assert.Equal(1, game.Spieler.Single(x => x.DORLERIXSpielerId == 2022).Anz7mTore);
            Assert.Equal(1, game.Spieler.Single(x => x.DORLERIXSpielerId == 2012).Anz2min);

            // The array is { phase, segment }. Segment 1 holds all entries, so segment 2 sums to 0
            // goals.
            List<vTeamSpielerStatistik> segment = log.GetTeamSpielerStatistik(Heim, new int?[] { phase, 1 }).ToList();
            Assert.Equal(2, segment.Single(x => x.DORLERIXSpielerId == 2011).AnzFeldTore);
            Assert.Equal(1, segment.Single(x => x.DORLERIXSpielerId == 2012).Anz2min);
            Assert.Equal(0, log.GetTeamSpielerStatistik(Heim, new int?[] { phase, 2 }).Sum(x => x.AnzFeldTore));

            var strafen = new vSpielerStrafen(SpielerOrStaffStrafenType.spieler, 2012, Heim);
            // Passed by ref and filled from the log: the one 2 min of 2012 and no yellow card.
            log.LoadStrafenForSpielerOrStaff(ref strafen, "Rückraum Hans");
            Assert.Equal(1, strafen.Anzahl2min);
            Assert.False(strafen.GelbErhalten);

            // DataTable.Select picks the player's row. s2MinZeit1 holds the first 2-min time as
            // formatted text, and i2min holds the count.
            DataRow spieler = log.GetActionLogSummaryForSpieler(false).Select("DORLERIXSpielerId = 2012")[0];
            Assert.Equal(time(300), spieler["s2MinZeit1"]);
            Assert.Equal(1, spieler["i2min"]);
            Assert.Equal(2, log.GetActionLogSummaryForSpieler(false).Select("DORLERIXSpielerId = 2011")[0]["iFeldTor"]);
            // With true, no row in this log reports a field goal, while with false 2011 reports 2.
            Assert.Empty(log.GetActionLogSummaryForSpieler(true).Select("iFeldTor > 0"));

            // The goalkeeper summary is keyed by the keeper named in the goals. 2021 belongs to
            // the away team and is charged with both home field goals.
            DataRow torwart = log.GetActionLogSummaryForTorwart().Select("DORLERIXSpielerId = 2021")[0];
            Assert.Equal(Gast, torwart["DORLERIXTeamId"]);
            Assert.Equal(2, torwart["iFeldTor"]);

            DataRow coach = log.GetActionLogSummaryForStaff().Select("DORLERIXTeamId = " + Heim)[0];
            Assert.Equal("A", coach["strOffIndex"]);
            Assert.Equal(1, coach["iVerwarnung"]);
            Assert.Equal(time(450), coach["sVerwarnungZeit"]);

            // TOP(1), CAST(.. as bit)
            DataTable spiel = log.GetActionLogSummaryForSpiel(false);
            // The away time-out at 500 s is the game's only time-out and lands in sTOZeit1B.
            Assert.Equal(time(500), spiel.Rows.Cast<DataRow>().Single()["sTOZeit1B"]);
            // The bit cast arrives as bool in the DataTable, not as an integer.
            Assert.IsType<bool>(spiel.Rows[0]["bLivetickerLight"]);

            // One row per logged entry, six in all.
            Assert.Equal(6, log.GetActionLogResultForSpiel(false).Rows.Count);
        }

        [Fact]
        public void TickController_SendsDueTicksOnceAndThenTheUpdatesAndRemovals()
        {
            long[] e;
            vSpiel game = gameWithLog(out e);
            int id = game.DORLERIXSpielId, phase = game.LC_ActiveSpielPhase.PhaseId;
            // Reads the EntryId column of a controller table, in row order.
            Func<DataTable, IEnumerable<long>> ids = dt => dt.Rows.Cast<DataRow>().Select(r => (long)r["EntryId"]);

            // DateAdd(s, delay, dtEntry) <= getdate()
            DataTable due = ActionLogManagerStatic.GetSpielverlaufForLTController(id, phase, 1, 0, TicksInSegmentType.Current_Segment);
            Assert.Equal(new[] { 8, 9, 64, 8, 32, 256 }, due.Rows.Cast<DataRow>().Select(r => (int)r["ActionId"]));
            Assert.Equal(new[] { "1:0", "1:1", "1:1", "2:1", "2:1", "2:1" }, due.Rows.Cast<DataRow>().Select(r => (int)r["ToreHeim"] + ":" + (int)r["ToreGast"]));
            // With a 3600 s delay none of the entries, all logged moments ago, is due yet.
            Assert.Empty(ActionLogManagerStatic.GetSpielverlaufForLTController(id, phase, 1, 3600, TicksInSegmentType.Current_Segment).Rows);
            // All entries are in the current segment, so the other segments have nothing to send.
            Assert.Empty(ActionLogManagerStatic.GetSpielverlaufForLTController(id, phase, 1, 0, TicksInSegmentType.All_Except_Current_Segment).Rows);

            // Takes a comma-separated id list. The first two entries count as sent, leave the due
            // list, and make up the two rows of GetActionLogResultForSpiel(true).
            ActionLogManagerStatic.ActionLogEntrySubmitedToServer(e[0] + "," + e[1], id);
            Assert.Equal(e.Skip(2), ids(ActionLogManagerStatic.GetSpielverlaufForLTController(id, phase, 1, 0, TicksInSegmentType.Current_Segment)));
            Assert.Equal(2, game.ActionLogManager.GetActionLogResultForSpiel(true).Rows.Count);

            // a sent goal removed; in the correction an unsent 2 min deleted (after it was edited) and a sent 7m goal moved
            Assert.True(game.ActionLogManager.RemoveActionLog(e[0]));
            game.ActionLogManager.RemoveActionLogFromManualCorrection(new List<vActionLogManual> { new vActionLogManual { EntryId = e[2] } }, Heim);
            game.ActionLogManager.UpdateActionLogFromManualCorrection(new List<vActionLogManualEdit> { new vActionLogManualEdit { EntryId = e[2], Totelseconds_New = 100 }, new vActionLogManualEdit { EntryId = e[1], Totelseconds_New = 130 } }, Gast);
            Assert.Equal(new[] { e[1], e[3], e[4], e[5] }, game.ActionLogManager.GetSpielverlauf(false).Select(x => x.EntryId));

            // right outer join: the removed entry comes without its log row
            DataTable updates = ActionLogManagerStatic.GetServerUpdateListForLTController(id, 0);
            // Only entries already sent appear. e[2] was never sent, so its deletion needs no
            // update, while e[0] comes as a removal and e[1] with its new time of 130 s.
            Assert.Equal(new[] { e[0], e[1] }, ids(updates));
            Assert.True((bool)updates.Rows[0]["bRemove"]);
            Assert.Equal(DBNull.Value, updates.Rows[0]["ActionId"]);
            Assert.False((bool)updates.Rows[1]["bRemove"]);
            Assert.Equal(9, updates.Rows[1]["ActionId"]);
            Assert.Equal(130, updates.Rows[1]["iSecondsTotal"]);

            // Marking both as updated on the server empties the update list.
            ActionLogManagerStatic.ActionLogEntryUpdatedOnServer(e[0] + "," + e[1], id);
            Assert.Empty(ActionLogManagerStatic.GetServerUpdateListForLTController(id, 0).Rows);
        }

        [Fact]
        public void Cleanups_RemoveGamesOlderThan20DaysWithTheirRows_AndUnselectTheOtherGames()
        {
            long[] e;
            vSpiel old = gameWithLog(out e);
            // A second game with the same log, which must survive; e is not used afterwards.
            vSpiel recent = gameWithLog(out e);
            // getdate()-20
            _Cache.Exec("update tblSpiel set sdtSpieldatumzeit = @p0 where DORLERIXSpielId = @p1", DateTime.Today.AddDays(-21), old.DORLERIXSpielId);
            _Cache.Exec("update lc_CurrentSpiel set sdtSpieldatumzeit = @p0 where DORLERIXSpielId = @p1", DateTime.Today.AddDays(-21), old.DORLERIXSpielId);

            Objects.RemoveOldGames();
            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                int id = old.DORLERIXSpielId;
                Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { ctx.tblSpiel.Count(x => x.DORLERIXSpielId == id), ctx.lc_CurrentSpiel.Count(x => x.DORLERIXSpielId == id), ctx.lc_CurrentSpielPhasen.Count(x => x.DORLERIXSpielId == id), ctx.lc_CurrentActionLog.Count(x => x.DORLERIXSpielId == id) });
                id = recent.DORLERIXSpielId;
                // The recent game keeps its game rows and all six log entries.
                Assert.Equal(new[] { 1, 1, 6 }, new[] { ctx.tblSpiel.Count(x => x.DORLERIXSpielId == id), ctx.lc_CurrentSpiel.Count(x => x.DORLERIXSpielId == id), ctx.lc_CurrentActionLog.Count(x => x.DORLERIXSpielId == id) });
            }

            try
            {
                // Selects every game first, so the unselect calls have something to clear.
                _Cache.Exec("update lc_CurrentSpiel set bSelected = 1");
                // Keeps only the given game selected; with null it clears all selections.
                Objects.UnSelectGames(recent.DORLERIXSpielId);
                using (LTClientContext ctx = Objects.GetNewDataContext())
                    Assert.Equal(new[] { recent.DORLERIXSpielId }, ctx.lc_CurrentSpiel.Where(x => x.bSelected == true).Select(x => x.DORLERIXSpielId).ToList());
                Objects.UnSelectGames(null);
                using (LTClientContext ctx = Objects.GetNewDataContext())
                    Assert.False(ctx.lc_CurrentSpiel.Any(x => x.bSelected == true));
            }
            finally
            {
                // Puts back the state the rest of the collection expects: only the fixture's own
                // game selected.
                _Cache.Exec("update lc_CurrentSpiel set bSelected = (case when DORLERIXSpielId = @p0 then 1 else 0 end)", CacheFixture.GameId);
            }
        }
    }
}
