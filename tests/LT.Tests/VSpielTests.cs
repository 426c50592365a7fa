using System;
using System.Collections.Generic;
using System.Linq;
using LT.Client;
using LT.Client.Data;
using Xunit;
using static LT.Library.Helper;

namespace LT.Tests
{
    /// <summary>
    /// The selected game (vSpiel): each test takes a synced game of its own.
    /// </summary>
    [Collection("SelectedGame")]
    public class VSpielTests
    {
        private readonly CacheFixture _Cache;

        public VSpielTests(CacheFixture Cache)
        {
            _Cache = Cache;
        }

        [Fact]
        public void FirstSelection_CreatesTheGameFromTheSyncedRows()
        {
            vSpiel game = _Cache.NewGame();

            Assert.Equal("HC Heim", game.TeamHeimName);
            Assert.Equal("NLA", game.LigaCupShort);
            Assert.Equal("Sporthalle Nord, Bern", game.Halle);
            // IsInit stays false until MKInitDone is set and saved.
            Assert.False(game.IsInit);
            Assert.True(game.IsMTOEnabled);
            Assert.Equal(2, game.Spiel.iAnzSegment);
            Assert.Equal(30, game.Spiel.iAnzMinProSegment);
            Assert.Equal(new[] { 11, 12, 13 }, game.Spieler.Where(x => x.DORLERIXTeamId == CacheFixture.TeamHeimId).Select(x => x.DressNr).OrderBy(x => x));
            Assert.Equal("Trainer Gast", game.LC_StaffGast.Single().Name);
            Assert.Equal("Schiri", game.GetFunktionaer(DORLERIXFunktion.SR1).Name);
            // An official who is not assigned comes back as an entry with id −1, not as null.
            Assert.Equal(-1, game.GetFunktionaer(DORLERIXFunktion.SR2).DORLERIXFunktionaerId);
        }

        [Fact]
        public void Phases_RunFromRegularTimeThroughOvertimeToTheShootOut()
        {
            vSpiel game = _Cache.NewGame();
            Assert.Equal((int)SpielPhase.Regulaere_Spielzeit, game.LC_ActiveSpielPhase.PhaseTypeId);

            game.FinishActiveSegment(14, 12);
            Assert.Equal(2, game.LC_ActiveSpielPhase.iCurrentSegment);
            Assert.Equal(1800, game.TotalElapsedSecondsOfFinishedSpielphasenAndSegment);
            game.FinishActiveSegment(28, 28);
            Assert.False(game.HasActivePhase);

            bool doContinue, nextPhaseExists;
            Assert.False(game.ActivePhaseHasSucceeder(out doContinue, out nextPhaseExists));
            // Two overtime phases are created, so after the first one a succeeding phase exists.
            game.CreateNextPhasen(SpielPhase.Verlaegerung, 2, 2, 5);
            game.SetActivePhase(game.LC_ActiveSpielPhase.PhaseId + 1);
            Assert.Equal(3600, game.TotalElapsedSecondsOfFinishedSpielphasen);
            Assert.Equal(3900, game.TotalMaxElapsedSeconds);
            // 4200 = 3600 for regular time plus the active overtime phase of 2 × 5 min (600 s).
            Assert.Equal(4200, game.TotalMaxElapsedSecondsToActiveSpielphasen);

            game.FinishActiveSegment(30, 30);
            game.FinishActiveSegment(31, 31);
            Assert.True(game.ActivePhaseHasSucceeder(out doContinue, out nextPhaseExists));
            Assert.True(nextPhaseExists);
            game.SetActivePhase(game.LC_ActiveSpielPhase.PhaseId + 1);
            game.FinishActiveSegment(32, 32);
            game.FinishActiveSegment(33, 33);
            game.CreateNextPhasen(SpielPhase.Penalty, 2, 2, 5);
            game.SetActivePhase(game.LC_ActiveSpielPhase.PhaseId + 1);
            game.FinishActiveSpiel(37, 36);

            vSpiel reloaded = _Cache.Reload(game);
            Assert.True(reloaded.Spiel.bFinished);
            Assert.False(reloaded.HasActivePhase);
            Assert.Equal(new[] { 1, 2, 2, 3 }, reloaded.SpielPhasen.Select(x => x.PhaseTypeId));
            // 4800 = 3600 for regular time plus two overtime phases of 2 × 5 min (600 s each); the
            // shoot-out adds nothing.
            Assert.Equal(4800, reloaded.TotalMaxElapsedSeconds);
            Assert.Equal("37:36 (14:12)", reloaded.GetResultatString());
        }

        [Fact]
        public void Clock_IsSavedAndTheSegmentResumesThere()
        {
            vSpiel game = _Cache.NewGame();
            game.FinishActiveSegment(3, 4);
            game.OnClockManipulation(true, 125 * TimeSpan.TicksPerSecond);
            // 1925 = one finished segment of 30 min (1800 s) plus the 125 s set on the clock.
            Assert.Equal(1925, game.TotalElapsedSeconds);

            vSpiel reloaded = _Cache.Reload(game);
            Assert.Equal(125 * TimeSpan.TicksPerSecond, reloaded.LC_ActiveSpielPhase.lElapsedTicksInSegment);
            Assert.True(reloaded.LC_ActiveSpielPhase.bPhaseStarted);
            Assert.Equal(1925, reloaded.TotalElapsedSeconds);
            Assert.Equal(3600, reloaded.TotalMaxElapsedSeconds);
        }

        [Fact]
        public void Goals_CountPerTeamAndGiveTheHalfTimeResult()
        {
            vSpiel game = _Cache.NewGame();
            game.AddTorToTotal(CacheFixture.TeamHeimId);
            game.AddTorToTotal(CacheFixture.TeamHeimId);
            game.AddTorToTotal(CacheFixture.TeamGastId);
            // The second removal leaves the away count at 0 rather than −1.
            game.RemoveTorFromTotal(CacheFixture.TeamGastId);
            game.RemoveTorFromTotal(CacheFixture.TeamGastId);
            Assert.Equal("2:0", game.GetResultatString());
            // The half-time result is only set once the first segment is finished.
            Assert.Null(game.ToreHeimHZ);

            game.FinishActiveSegment(game.ToreHeim, game.ToreGast);
            // SyncTore replaces the total only, so the half-time result stays 2:0.
            game.SyncTore(5, 3);
            int heim, gast;
            game.getHZTore(out heim, out gast);
            Assert.Equal(new[] { 2, 0 }, new[] { heim, gast });
            Assert.Equal("5:3 (2:0)", _Cache.Reload(game).GetResultatString());
        }

        [Fact]
        public void LineUp_SaveKeepsTheTickedPlayersWithTheirNumbers()
        {
            vSpiel game = _Cache.NewGame();
            List<vSpieler> heim = game.Spieler.Where(x => x.DORLERIXTeamId == CacheFixture.TeamHeimId).Take(2).ToList();
            heim[0].DressNr = 99;
            // Player ids in the fixture are TeamHeimId * 10 + n; this one comes from the default
            // squad list, not from the synced line-up.
            heim.Add(Objects.GetAllDefaultKaderlisteSpielerForSpiel(CacheFixture.TeamHeimId, game.DORLERIXSpielId, true).Single(x => x.DORLERIXSpielerId == CacheFixture.TeamHeimId * 10 + 4));
            List<vSpieler> gast = game.Spieler.Where(x => x.DORLERIXTeamId == CacheFixture.TeamGastId).ToList();

            game.SaveLCSpieler(heim, gast);
            game.MKInitDone = true;
            game.SaveLC(game.Spiel, null);

            vSpiel reloaded = _Cache.Reload(game);
            Assert.True(reloaded.IsInit);
            Assert.Equal(heim.Select(x => x.DORLERIXSpielerId).OrderBy(x => x), reloaded.Spieler.Where(x => x.DORLERIXTeamId == CacheFixture.TeamHeimId).Select(x => x.DORLERIXSpielerId).OrderBy(x => x));
            Assert.Equal(99, reloaded.Spieler.Single(x => x.DORLERIXSpielerId == heim[0].DORLERIXSpielerId).DressNr);
            Assert.Equal(3, reloaded.Spieler.Count(x => x.DORLERIXTeamId == CacheFixture.TeamGastId));
        }

        [Fact]
        public void FixGame_ClosesTheGameAndItsActionLog()
        {
            vSpiel game = _Cache.NewGame();
            game.ActionLogManager.DoTimeOut(CacheFixture.TeamHeimId, 1, 1, 1, 60 * TimeSpan.TicksPerSecond);
            game.FinishActiveSpiel(20, 18);
            game.FixGame();

            using (LTClientContext ctx = Objects.GetNewDataContext())
            {
                Assert.True(ctx.lc_CurrentSpiel.First(x => x.DORLERIXSpielId == game.DORLERIXSpielId).bFixed);
                // Assert.All passes on an empty list, so the next line checks that the time-out
                // really wrote rows to the log.
                Assert.All(ctx.lc_CurrentActionLog.Where(x => x.DORLERIXSpielId == game.DORLERIXSpielId).ToList(), x => Assert.True(x.bFixed));
                Assert.NotEmpty(ctx.lc_CurrentActionLog.Where(x => x.DORLERIXSpielId == game.DORLERIXSpielId).ToList());
            }
            // Fixed games drop out of the list of synced games that are still open.
            Assert.DoesNotContain(Program.ObjectModel.getSyncedGames().Where(x => x.Spiel == null || (x.Spiel.bFixed ?? false) == false), x => x.DORLERIXSpielId == game.DORLERIXSpielId);
        }

        [Fact]
        public void ErrorPaths_UnknownGameAndPhaseAndAFinishedGame()
        {
            Assert.Null(Objects.GetGame(1));
            // Assert.Throws matches the exact type only, so a subclass of Exception thrown here
            // would fail the test.
            Assert.Throws<Exception>(() => Program.ObjectModel.SetSelectedGame(1));

            int unselected = 9000;
            _Cache.AddSyncedGame(unselected);
            Assert.Null(Program.ObjectModel.getSyncedGames().Single(x => x.DORLERIXSpielId == unselected).Spiel);

            vSpiel game = _Cache.NewGame();
            Assert.Throws<ArgumentOutOfRangeException>(() => game.SetActivePhase(99));
            game.FinishActiveSpiel(1, 0);
            Assert.Throws<InvalidOperationException>(() => game.FinishActiveSegment(1, 0));
        }
    }
}
