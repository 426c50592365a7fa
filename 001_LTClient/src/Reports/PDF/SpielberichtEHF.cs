/*
 * Draws a filled-in handball match report by writing text at fixed page coordinates over page one
 * of a PDF template. Create stores the game in a static field, imports the template page into a
 * new A4 document, and then calls writeContent, which reads everything from that stored game.
 * writeContent fills the header, total and per-phase scores, player rows with cards and
 * suspensions, timeouts, staff rows, seven-metre totals and officials, then stamps the print time.
 * Every value goes through writeText, which opens a text block, positions it absolutely and closes
 * it again. The finished PDF is returned as a byte array rather than written to disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using iTextSharp.text;
using iTextSharp.text.pdf;
using LT.Client.Data;
using LT.Library;

namespace LT.Client.Reports.PDF
{
    public static class SpielberichtEHF
    {
        /// <summary>
        /// Full path of the template PDF, set on each Create call from the application base
        /// directory.
        /// </summary>
        private static string m_sTempFileNameAndPath;
        /// <summary>
        /// Game being printed; writeContent reads only this field, so Create must assign it before
        /// drawing.
        /// </summary>
        private static LT.Client.Data.vSpiel m_oGame;
        private static BaseColor cTeamActive = BaseColor.Black;
        private static BaseColor cTeamInactive = BaseColor.White;

        /// <summary>
        /// Vertical gaps in PDF points between consecutive player, staff and official rows; rows
        /// move downward, so each is subtracted from Y.
        /// </summary>
        private const float c_SpielerRowIncrement = 13.7f;
        private const float c_OfficialRowIncrement = 13.7f;
        private const float c_FunkionaerRowIncrement = 22.6f;

        /// <summary>
        /// Returns the complete report PDF as bytes, built in memory from the template and the
        /// given game.
        /// </summary>
        internal static byte[] Create(LT.Client.Data.vSpiel selectedGame)
        {
            m_oGame = selectedGame;
            // The template is looked up as Resources\ehf-matchreport.pdf under the application's
            // base directory.
            m_sTempFileNameAndPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Resources\ehf-matchreport.pdf");

            MemoryStream ms = new MemoryStream();
            PdfReader pdfReader = new PdfReader(m_sTempFileNameAndPath );
            Document document = new Document(iTextSharp.text.PageSize.A4);
            PdfWriter p = PdfWriter.GetInstance(document, ms);

            // The document must be open before the direct content is drawn on, and the imported
            // page is placed first so that all later text lands on top of it.
            document.Open();
            PdfContentByte cb = p.DirectContent;
             PdfImportedPage page = p.GetImportedPage(pdfReader, 1);
            cb.AddTemplate(page, 0, 0);

            document.AddAuthor("Sample Sports Federation - SSF");
            document.AddCreator("PDF - Form Tool by SSF");

            writeContent(cb);
            // Closing the document finishes the PDF into the stream; ToArray still returns the
            // buffer after the MemoryStream is closed.
            document.Close();
            ms.Close();
            byte[] aData = ms.ToArray();
            pdfReader.Close();
            ms.Dispose();
            ms = null;
            return aData;
        }

        private static void writeContent(PdfContentByte cb)
        {
            int iRowY = 713;
            int iColX = 88;

            iRowY = 713;
            iColX = 90;
            // Teams
            writeText(iColX, iRowY, m_oGame.TeamHeimName, "Helvetica", 12, cb);
            iColX = 332;
            writeText(iColX, iRowY, m_oGame.TeamGastName, "Helvetica", 12, cb);
            
            iRowY = 672;
            writeText(17, iRowY, m_oGame.Halle, "Helvetica", 10, cb);
            writeText(158, iRowY, "SUI", "Helvetica", 10, cb);
            writeText(201, iRowY, m_oGame.DatumZeit.ToString("dd.MM.yyyy"), "Helvetica", 10, cb);
            writeText(256, iRowY, m_oGame.DatumZeit.ToString("HH:mm"), "Helvetica", 10, cb);
            // A missing spectator count prints as 0.
            writeText(307, iRowY, m_oGame.Spiel.Zuschauer.GetValueOrDefault().ToString(), "Helvetica", 10, cb);

            writeText(365, iRowY, m_oGame.HalleCapacity.ToString(), "Helvetica", 10, cb);

            // Ergebnis Total
            iRowY = 676;
            // Final score in a larger font, home at x 481 and guest at x 538.
            writeText(481, iRowY, m_oGame.ToreHeim.ToString(), "Helvetica", 18, cb);
            writeText(538, iRowY, m_oGame.ToreGast.ToString(), "Helvetica", 18, cb);

            List<vSpielphasenTore> aPhasenTore = m_oGame.GetSpielPhasenTore();
            // Halbzeit
            int iHalbzeitHeim = 0;
            int iHalbzeitGast = 0;
            // Half-time goals come back through out parameters and are printed even when both are
            // 0.
            m_oGame.getHZTore(out iHalbzeitHeim, out iHalbzeitGast);
            iRowY = 626;
            int iColHeim = 474; int iColGast = 535;
            writeText(iColHeim, iRowY, iHalbzeitHeim.ToString(), "Helvetica", 10, cb);
            writeText(iColGast, iRowY, iHalbzeitGast.ToString(), "Helvetica", 10, cb);

            // Regulär
            vSpielphasenTore oST = aPhasenTore.Where(x => x.PhaseTypeId == (int)Helper.SpielPhase.Regulaere_Spielzeit && x.GroupIndex == 0 && x.SpielPhase.bPhaseFinished ).OrderBy(x => x.Index).FirstOrDefault();
            if (oST != null)
            {
                iRowY = 601;
                writeText(iColHeim, iRowY, oST.TotalToreHeim.ToString(), "Helvetica", 10, cb);
                writeText(iColGast, iRowY, oST.TotalToreGast.ToString(), "Helvetica", 10, cb);
            }

            // Same lookup for extra time: group 0 prints at y 575, and the group 1 lookup below
            // prints at y 550.
            oST = aPhasenTore.Where(x => x.PhaseTypeId == (int)Helper.SpielPhase.Verlaegerung && x.GroupIndex == 0 && x.SpielPhase.bPhaseFinished).OrderBy(x => x.Index ).FirstOrDefault();
            if (oST != null)
            {
                iRowY = 575;
                writeText(iColHeim, iRowY, oST.TotalToreHeim.ToString(), "Helvetica", 10, cb);
                writeText(iColGast, iRowY, oST.TotalToreGast.ToString(), "Helvetica", 10, cb);
            }

            oST = null;
            oST = aPhasenTore.Where(x => x.PhaseTypeId == (int)Helper.SpielPhase.Verlaegerung && x.GroupIndex == 1 && x.SpielPhase.bPhaseFinished).OrderBy(x => x.Index ).FirstOrDefault();
            if (oST != null)
            {
                iRowY = 550;
                writeText(iColHeim, iRowY, oST.TotalToreHeim.ToString(), "Helvetica", 10, cb);
                writeText(iColGast, iRowY, oST.TotalToreGast.ToString(), "Helvetica", 10, cb);
            }

            oST = null;
            // Penalty phase totals print at y 524 when a finished penalty phase exists.
            oST = aPhasenTore.Where(x => x.PhaseTypeId == (int)Helper.SpielPhase.Penalty && x.GroupIndex == 0 && x.SpielPhase.bPhaseFinished).OrderBy(x => x.Index).FirstOrDefault();
            if (oST != null)
            {
                iRowY = 524;
                writeText(iColHeim, iRowY, oST.TotalToreHeim.ToString(), "Helvetica", 10, cb);
                writeText(iColGast, iRowY, oST.TotalToreGast.ToString(), "Helvetica", 10, cb);
            }

            // Teamliste / Spieler
            DataTable aStats = m_oGame.ActionLogManager.GetActionLogSummaryForSpieler(false);
            #region Setup
            // Starting baselines for the home (638) and guest (333) player lists; each printed row
            // lowers its team's value by 13.7.
            float fYHeim = 638;
            float fYGast = 333;

            int s7mHeim = 0;
            int s7mGast = 0;
            int iParadeHeim = 0;
            int iParadeGast = 0;
            #endregion
            // Headline Team
            writeText(40, 651, m_oGame.TeamHeimName, "Helvetica", 10, cb);
            writeText(40, 346, m_oGame.TeamGastName, "Helvetica", 10, cb);

            // Lists only players with Einsatz set, sorted by surname and then first name.
            foreach (LT.Client.Data.vSpieler oSp in m_oGame.Spieler.Where(x => x.Einsatz).OrderBy(x => x.Name ).ThenBy(x=>x.Vorname))
            {
                // Selects this player's summary row; all card and suspension cells stay blank
                // unless exactly one row matches.
                DataRow[] aSpStats = aStats.Select("DORLERIXSpielId = " + m_oGame.DORLERIXSpielId + " and DORLERIXSpielerId = " + oSp.DORLERIXSpielerId);
                string sVerwarnung = "";
                string sZeitstrafe1 = "";
                string sZeitstrafe2 = "";
                string sZeitstrafe3 = "";
                string sDisqualifikation = "";

                if( aSpStats.Length ==1)
                {
                    DataRow oSpRow = aSpStats[0];
                    sVerwarnung = oSpRow["sVerwarnungZeit"] != System.DBNull.Value ? oSpRow["sVerwarnungZeit"].ToString() : "";
                    sZeitstrafe1 = oSpRow["s2MinZeit1"] != System.DBNull.Value ? oSpRow["s2MinZeit1"].ToString() : "";
                    sZeitstrafe2 = oSpRow["s2MinZeit2"] != System.DBNull.Value  ? oSpRow["s2MinZeit2"].ToString() : "";
                    sZeitstrafe3 = oSpRow["s2MinZeit3"] != System.DBNull.Value  ? oSpRow["s2MinZeit3"].ToString() : "";
                    sDisqualifikation = oSpRow["sDisqZeit"] != System.DBNull.Value  ? oSpRow["sDisqZeit"].ToString() : "";
                    // Adds saved, missed and scored seven-metre counts. Example: 2 saved, 1 missed
                    // and 3 scored give i7mParaden 6 and i7mTore 3.
                    int i7mParaden = (oSpRow["i7mParade"] != DBNull.Value ? (int)oSpRow["i7mParade"] : 0) + (oSpRow["i7mFehler"] != DBNull.Value ? (int)oSpRow["i7mFehler"] : 0) + (oSpRow["i7mTor"] != DBNull.Value ? (int)oSpRow["i7mTor"] : 0);
                    int i7mTore = (oSpRow["i7mTor"] != DBNull.Value ? (int)oSpRow["i7mTor"] : 0);
                    // For a home player those 6 and 3 add to s7mHeim and s7mGast; for any other
                    // player they add to iParadeHeim and iParadeGast.
                    if( oSp.DORLERIXTeamId ==m_oGame.TeamHeimId)
                    {
                        s7mGast += i7mTore;
                        s7mHeim += i7mParaden;
                    }
                    else
                    {
                        iParadeGast += i7mTore;
                        iParadeHeim += i7mParaden;
                    }
                }


                float fYOff = fYHeim;
                // A player whose team is not the guest team is drawn in the home block.
                if (oSp.DORLERIXTeamId == m_oGame.TeamGastId)
                {
                    fYOff = fYGast;
                    fYGast -= c_SpielerRowIncrement;
                }
                else
                    fYHeim -= c_SpielerRowIncrement;

                // Field goals plus seven-metre goals; 0 becomes an empty string so that nothing is
                // printed.
                string sFeldtore = (oSp.Anz7mTore + oSp.AnzFeldTore) > 0 ? (oSp.Anz7mTore + oSp.AnzFeldTore).ToString() : "";
                writeText(21, fYOff, oSp.DressNr.ToString(), "Helvetica", 9, cb);
                writeText(40, fYOff, oSp.Name.ToUpper() + ' ' + oSp.Vorname, "Helvetica", 9, cb);
                // Goal counts longer than one character start 3 points further left, e.g. 12 at x
                // 180 and 7 at x 183.
                writeText(sFeldtore.Length > 1 ? 180 : 183, fYOff, sFeldtore, "Helvetica", 9, cb);

                writeText(200, fYOff, sVerwarnung, "Helvetica", 9, cb);
                writeText(227, fYOff, sZeitstrafe1, "Helvetica", 9, cb);
                writeText(254, fYOff, sZeitstrafe2, "Helvetica", 9, cb);
                writeText(280, fYOff, sZeitstrafe3, "Helvetica", 9, cb);
                writeText(306, fYOff, sDisqualifikation, "Helvetica", 9, cb);

            }
            #region Timeout
            List<LT.Client.Data.vAction> oTimeouts;
            oTimeouts = m_oGame.ActionLogManager.GetTimeoutForTeam(m_oGame.TeamHeimId);
            iColHeim = 210;
            // Pass 0 writes home timeouts at y 366 and pass 1 switches to guest timeouts at y 61.
            // Both start at x 210 and move 52 right per timeout, so two timeouts print at x 210
            // and 262.
            for (int i = 0; i <= 1 ; i++)
            {
                iRowY = 366;

                if (i == 1) {
                    iRowY = 61;
                    iColHeim = 210;
                    oTimeouts = m_oGame.ActionLogManager.GetTimeoutForTeam(m_oGame.TeamGastId);
                }
                
                foreach (LT.Client.Data.vAction oTO in oTimeouts)
                {
                    writeText(iColHeim, iRowY, LT.Library.Helper.GetTimeStringFromSeconds(oTO.TotalSecondsInGame), "Helvetica", 10, cb);
                    iColHeim += 52;
                }
            }
            
            #endregion Timeout

            // Liste "Staff"
            fYHeim = 420;
            
            // One summary table serves both teams and is filtered by team id in each pass.
            DataTable aStaff = m_oGame.ActionLogManager.GetActionLogSummaryForStaff();
            for (int i = 0; i <= 1 ; i++)
            {
              
                // Rows are sorted by iOffIndex. Pass 0 keeps the home rows starting at y 420, and
                // pass 1 replaces them with guest rows starting at y 114.
                DataRow[] aRows = aStaff.Select("DORLERIXTeamId = " + m_oGame.TeamHeimId, "iOffIndex");
                if (i == 1)
                {
                    fYHeim = 114;
                    aRows = aStaff.Select("DORLERIXTeamId = " + m_oGame.TeamGastId, "iOffIndex");
                }
                // Each staff row prints its name, warning, first suspension and disqualification,
                // then moves down 13.7, e.g. from 420 to 406.3.
                aRows.ForEach(x =>
                    {
                        writeText(40, fYHeim, x["strName"].ToString(), "Helvetica", 8, cb);
                        writeText(200, fYHeim, x["sVerwarnungZeit"]  != System.DBNull.Value ? x["sVerwarnungZeit"].ToString() : "", "Helvetica", 8, cb);
                        writeText(254, fYHeim, x["s2MinZeit1"]  != System.DBNull.Value ? x["s2MinZeit1"].ToString() : "", "Helvetica", 8, cb);
                        writeText(306, fYHeim, x["sDisqZeit"]  != System.DBNull.Value ? x["sDisqZeit"].ToString() : "", "Helvetica", 8, cb);
                        fYHeim -= c_OfficialRowIncrement;
                    }
                );
            


            }
            // Team Heim Spieler / Parade Total
            iRowY = 493;
            // Both seven-metre totals print on one row as "a / b", home pair at x 470 and the
            // other pair at x 528.
            writeText(470, iRowY, s7mHeim.ToString() + " / " + s7mGast.ToString(), "Helvetica", 10, cb);

            // Team Gast Spieler / Parade Torhüter Total
            writeText(528, iRowY, iParadeHeim.ToString() + " / " + iParadeGast.ToString(), "Helvetica", 10, cb);

            // Funktionäre
            float fYFunk = 448; int iCol = 377;
            // If no official has this function, FirstOrDefault returns null, and the empty catch
            // leaves the cell blank instead of failing the whole report. Functions SR1, SR2 and
            // Del1 fill three rows 22.6 units apart.
            try
            {
                writeText(iCol, fYFunk, m_oGame.Funktionaere.Where(x => x.Funktion == (int)DORLERIXFunktion.SR1).FirstOrDefault().FullName ?? "", "Helvetica", 8, cb);
            }
            catch { }

            fYFunk -= c_FunkionaerRowIncrement;
            try
            {
                writeText(iCol, fYFunk, m_oGame.Funktionaere.Where(x => x.Funktion == (int)DORLERIXFunktion.SR2).FirstOrDefault().FullName ?? "", "Helvetica", 8, cb);
            }
            catch { }

            fYFunk -= c_FunkionaerRowIncrement;
            try
            {
                writeText(iCol, fYFunk, m_oGame.Funktionaere.Where(x => x.Funktion == (int)DORLERIXFunktion.Del1).FirstOrDefault().FullName ?? "", "Helvetica", 8, cb);
            }
            catch { }

            #region Ergebnis Printed
            // Stamps the local time of printing in small type near the bottom of the page.
            writeText(486, 45, DateTime.Now.ToString("dd.MM.yyy HH:mm"), "Helvetica", 6, cb);

            #endregion
        }

        /// <summary>
        /// Writes one string in black at absolute coordinates (x, y), creating the font with CP1252
        /// encoding, embedded, on each call.
        /// </summary>
        private static void writeText(float x, float y, string Value, string FontName, float Size, PdfContentByte cb)
        {
            cb.BeginText();
            cb.SetFontAndSize(BaseFont.CreateFont(FontName, BaseFont.CP1252, BaseFont.EMBEDDED), Size);
            cb.SetColorFill(BaseColor.Black);
            cb.SetTextMatrix(x, y);
            cb.ShowText(Value);
            cb.EndText();
        }

        /// <summary>
        /// Same as the overload above but fills the text with the caller's colour instead of black.
        /// </summary>
        private static void writeText(float x, float y, string Value, string FontName, float Size, BaseColor c, PdfContentByte cb)
        {
            cb.BeginText();
            cb.SetFontAndSize(BaseFont.CreateFont(FontName, BaseFont.CP1252, BaseFont.EMBEDDED), Size);
            cb.SetColorFill(c);
            cb.SetTextMatrix(x, y);
            cb.ShowText(Value);
            cb.EndText();
        }
    }
}
