using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LT.Client;
using LT.Client.Data;
using LT.Client.LiveTicker;
using LT.Client.LTSettings;
using Xunit;

namespace LT.Tests
{
    /// <summary>
    /// The forms built with their embedded resources, and the texts of Resources/lan_LT.resources.
    /// </summary>
    [Collection("SelectedGame")]
    public class ResourcesTests
    {
        [Fact]
        public void EveryFormIsBuiltWithItsResources()
        {
            vSpiel game = Program.ObjectModel.SelectedGame;
            // Each form is built by its own lambda, so a constructor that throws fails the test at
            // that entry.
            var builds = new List<Func<Form>>
            {
                () => new frmMenu(),
                () => new frmSplash(Program.ObjectModel),
                () => new frmLiveTicker(),
                () => new frmOpenGames(),
                () => new frmPersonalOptions(),
                () => new frmPersonalSettings(),
                () => new frmAddFunktionaer(DORLERIXFunktion.SR1),
                () => new frmConfigureKeyboardKeys(),
                () => new frmTeamSettings(),
                () => new frmKorrektur(),
                () => new frmKorrekturAction(0, game.TeamHeimId, game.TeamHeimName),
                () => new frmKorrekturAddAction(game.TeamHeimId, game.TeamHeimName),
                () => new frmKorrekturSpieler(CacheFixture.TeamHeimId * 10 + 1, game.TeamHeimId, game.TeamHeimName, ""),
                () => new frmUploadGame(Program.ObjectModel, false),
                () => new frmFinishWizard(Program.ObjectModel),
                () => new frmGameOverview(),
                () => new frmGameSettings(),
                () => new frmHelpSupport(),
                () => new frmAddPlayer(game.TeamHeimId, game.TeamHeimName, true, true, false),
                () => new frmAddPlayerManuell(game.TeamHeimId, game.TeamHeimName, false, true),
                () => new frmLivestreamSettings(),
            };
            foreach (Func<Form> build in builds)
            {
                // Each form is disposed at once and is never shown.
                using (Form f = build())
                {
                    Assert.NotNull(f.Icon);
                }
            }
        }

        [Fact]
        public void TextsAreReadInGerman()
        {
            // txt0005: a designer Tag (frmMenu.tSLiveTicker) and read in code (frmMenu.cs).
            Assert.Equal("Live-Ticker", ResManager.Instance.GetText("txt0005"));
            // A null id gives an empty string rather than an exception.
            Assert.Equal("", ResManager.Instance.GetText(null));
        }

        [Fact]
        public void MessageFillsItsPlaceholder()
        {
            // As frmHelpSupport reports a missing readme or log file.
            Assert.Equal("Die Datei lt.log wurde nicht gefunden.", string.Format(ResManager.Instance.GetText("txt0356"), "lt.log"));
        }
    }
}
