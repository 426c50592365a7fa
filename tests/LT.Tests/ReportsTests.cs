using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using iTextSharp.text.pdf;
using LT.Client;
using LT.Client.Data;
using LT.Client.Reports.PDF;
using Xunit;
using static LT.Library.Helper;
using LT.Client.LiveTicker;

namespace LT.Tests
{
    /// <summary>
    /// The PDF reports of the Reports menu (Factory.CreateReport) for a ticked game.
    /// </summary>
    [Collection("SelectedGame")]
    public class ReportsTests
    {
        private readonly CacheFixture _Cache;

        public ReportsTests(CacheFixture Cache)
        {
            _Cache = Cache;
        }

        /// <summary>
        /// A game with its line-up saved and ticked: two home goals, a guest goal, a 2-minute
        /// penalty for a guest player at 12:00 and a home timeout at 20:00; 2:1 at the end.
        /// </summary>
        private vSpiel tickedGame(LTSpielTyp Typ)
        {
            vSpiel game = _Cache.NewGame();
            // The game type is written straight into the cache table. The object is reloaded
            // because the loaded one keeps the old type.
            _Cache.Exec("update tblSpiel set sSpieltypId = @p0 where DORLERIXSpielId = @p1", (short)Typ, game.DORLERIXSpielId);
            game = _Cache.Reload(game);
            // Every player of each team is saved into the line-up.
            game.SaveLCSpieler(game.Spieler.Where(x => x.DORLERIXTeamId == CacheFixture.TeamHeimId).ToList(), game.Spieler.Where(x => x.DORLERIXTeamId == CacheFixture.TeamGastId).ToList());
            game.MKInitDone = true;
            game.SaveLC(game.Spiel, null);
            game = _Cache.Reload(game);

            int heim = CacheFixture.TeamHeimId, gast = CacheFixture.TeamGastId;
            var phase = game.LC_ActiveSpielPhase;
            // Player ids are team id * 10 + n, e.g. 52 for player 2 of team 5. Times are in ticks:
            // 300 s is 5:00; the penalty at 720 s is 12:00 and the timeout at 1200 s is 20:00.
            game.ActionLogManager.DoAction((int)ActionButtonTyp.Tor, heim * 10 + 2, heim, gast * 10 + 1, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, 300 * TimeSpan.TicksPerSecond);
            // Goals at 300, 400 and 900 s for home, guest, home give the 2:1.
            game.ActionLogManager.DoAction((int)ActionButtonTyp.Tor, gast * 10 + 3, gast, heim * 10 + 1, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, 400 * TimeSpan.TicksPerSecond);
            game.ActionLogManager.DoAction((int)ActionButtonTyp.Zeitstrafe, gast * 10 + 2, gast, null, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, 720 * TimeSpan.TicksPerSecond);
            game.ActionLogManager.DoAction((int)ActionButtonTyp.Tor, heim * 10 + 3, heim, gast * 10 + 1, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, 900 * TimeSpan.TicksPerSecond);
            game.ActionLogManager.DoTimeOut(heim, phase.PhaseTypeId, phase.PhaseId, phase.iCurrentSegment, 1200 * TimeSpan.TicksPerSecond);
            game.ActionLogManager.ResetSpielerStatistik(game.Spieler);
            return game;
        }

        /// <summary>
        /// The strings the pages of a PDF show, one a line.
        /// </summary>
        private static string textOf(byte[] Pdf)
        {
            PdfReader reader = new PdfReader(Pdf);
            StringBuilder text = new StringBuilder();
            // iTextSharp numbers pages from 1.
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
                List<PdfObject> operands = new List<PdfObject>();
                // Parse fills operands with each operator's operands. Strings held inside arrays
                // are taken too, and each goes on its own line.
                while (parser.Parse(operands).Count > 0)
                    foreach (PdfObject o in operands.SelectMany(x => x.IsArray() ? ((PdfArray)x).ArrayList : new List<PdfObject> { x }))
                        if (o.IsString())
                            text.Append(((PdfString)o).ToUnicodeString()).Append('\n');
            }
            reader.Close();
            return text.ToString();
        }

        [Fact]
        public void Reports_HoldTeamsResultPenaltyAndTimeout()
        {
            vSpiel game = tickedGame(LTSpielTyp.DORLERIX_Full_integrated);
            // The score comes from the ticked goals alone.
            Assert.Equal("2:1", game.ToreHeim + ":" + game.ToreGast);

            string spielbericht = textOf(Factory.CreateReport(ReportType.Spielbericht, game));
            Assert.Contains("HC Heim", spielbericht);
            Assert.Contains("TV Gast", spielbericht);
            Assert.Contains("2:1", spielbericht);
            Assert.Contains("12:00", spielbericht);
            Assert.Contains("20:00", spielbericht);
            // The headings over the licence number, the goals and the 7m goals.
            Assert.Contains("Lizenz\nTore\n7m-Tore\n", spielbericht);

            string medien = textOf(Factory.CreateReport(ReportType.Medienreport, game));
            Assert.Contains("HC Heim - TV Gast", medien);
            Assert.Contains(game.GetResultatString(), medien);
            Assert.Contains("12:00", medien);
            Assert.Contains("20:00", medien);

            // The ZN2 official is added in memory only. The Matchblatt shows it after the server's
            // timekeeper, joined with " / ".
            game.Funktionaere.Add(new vFunktionaere { Funktion = (int)DORLERIXFunktion.ZN2, Name = "Feder", Vorname = "Fritz" });
            string matchblatt = textOf(Factory.CreateReport(ReportType.Matchblatt, game));
            Assert.Contains("HC Heim - TV Gast", matchblatt);
            Assert.Contains("Rückraum Hans", matchblatt);
            Assert.Contains("Uhr Ueli / Feder Fritz", matchblatt);
        }

        [Fact]
        public void Spielbericht_OfAnEHFGameTypeIsTheEHFForm()
        {
            vSpiel game = tickedGame(LTSpielTyp.DORLERIX_LS);

            string ehf = textOf(Factory.CreateReport(ReportType.Spielbericht, game));
            Assert.Contains("HC Heim", ehf);
            Assert.Contains("TV Gast", ehf);
            Assert.Contains("12:00", ehf);
            Assert.Contains("20:00", ehf);
        }
    }
}
