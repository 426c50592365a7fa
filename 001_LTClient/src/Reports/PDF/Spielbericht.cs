/*
 * Builds a two-page landscape game report PDF in memory from a template file and returns its
 * bytes. Create first stores the game in a static field. For each page it then imports the
 * template's first page as background, calls writeStaticText for the labels and writeHDDetails for
 * the game data. Page one is for the home team and page two for the guest team. All drawing goes
 * through writeText at absolute coordinates in points from the bottom-left corner, so the
 * positions must line up with the template. The static game field is the only link between Create
 * and writeHDDetails, so it must be set before either page is drawn.
 */
using LT.Client.Data;
using LT.Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using static LT.Client.ResManager;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace LT.Client.Reports.PDF
{
    public static class Spielbericht
    {
        /// <summary>
        /// Path of the template PDF, resolved by Create under the application's base directory.
        /// </summary>
        private static string m_sTempFileNameAndPath;
        /// <summary>
        /// Game being rendered; set at the start of Create and read throughout writeHDDetails.
        /// </summary>
        private static vSpiel m_oGame;
        /// <summary>
        /// The box of the team a page is for is filled with the active colour, and its name is
        /// written in the inactive colour so it stays readable.
        /// </summary>
        private static BaseColor cTeamActive = BaseColor.Black;
        private static BaseColor cTeamInactive = BaseColor.White;

        /// <summary>
        /// Vertical step between the player-list label rows; writeHDDetails uses the same 11.9
        /// literal for its data rows.
        /// </summary>
        private const float c_SpielerRowIncrement = 11.90f;
        private const float c_FunkionaerRowIncrement = 14.52f;

        /// <summary>
        /// Returns the finished PDF as a byte array; the template file must exist or the PdfReader
        /// cannot be created.
        /// </summary>
        internal static byte[] Create(vSpiel selectedGame)
        {
            byte[] result = null;

            m_oGame = selectedGame;

            m_sTempFileNameAndPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Resources\spielbericht.pdf");

            MemoryStream memStream = new MemoryStream();

            PdfReader reader = new PdfReader(m_sTempFileNameAndPath);
            // A4 rotated to landscape is 842 by 595 points, so y values near 560 sit at the top of
            // the page.
            Document oDoc = new Document(PageSize.A4.Rotate());
            PdfWriter oWriter = PdfWriter.GetInstance(oDoc, memStream);
            oDoc.Open();

            PdfContentByte cb = oWriter.DirectContent;
            PdfImportedPage page = oWriter.GetImportedPage(reader, 1);
            // The template page is drawn first so that all later text lands on top of it.
            cb.AddTemplate(page, 0, 0);

            //Add Metadata
            oDoc.AddAuthor("Example Sports Association - ESA");
            oDoc.AddCreator("PDF - Form Tool by ESA");

            // The order per page is template, static labels, then team data. NewPage must come
            // before the second template is added, or both pages would be drawn onto the first.
            writeStaticText(cb);
            writeHDDetails(cb, true); //### Heimteam
            oDoc.NewPage();
            // The second page imports the template's first page again, through a fresh reader.
            page = oWriter.GetImportedPage(new PdfReader(m_sTempFileNameAndPath), 1);
            cb.AddTemplate(page, 0, 0);
            writeStaticText(cb);
            writeHDDetails(cb, false); //### Gastteam

            // The document must be closed before ToArray so that iText has flushed all page
            // content into the stream; MemoryStream.ToArray still works after Close.
            oDoc.Close();
            memStream.Close();

            result = memStream.ToArray();

            reader.Close();
            memStream.Dispose();
            memStream = null;

            return result;
        }

        /// <summary>
        /// Writes the fixed, localised labels whose texts come from ResManager keys. The same
        /// labels are written on both pages, so they hold no team-specific data.
        /// </summary>
        private static void writeStaticText(PdfContentByte cb)
        {
            float _sy = 0;
            float _sx = 0;
            PdfContentByte _cb = cb;
            float left = 34;

            #region Kopfdaten

            writeText(540, 548, ResManager.Instance.GetText("txt0286"), "Helvetica", 8, _cb);
            writeText(325, 538, ResManager.Instance.GetText("txt0287"), "Helvetica", 6, _cb);
            writeText(325, 531, ResManager.Instance.GetText("txt0288"), "Helvetica", 6, _cb);
            _sy = 531;
            writeText(242, _sy, ResManager.Instance.GetText("txt0268"), "Helvetica", 6, _cb);
            writeText(408, _sy, ResManager.Instance.GetText("txt0268"), "Helvetica", 6, _cb);

            #endregion

            #region Kopfzeile

            _sy = 477;
            writeText(34, _sy, ResManager.Instance.GetText("txt0289"), "Helvetica", 7, _cb);
            writeText(122, _sy, ResManager.Instance.GetText("txt0048"), "Helvetica", 7, _cb);
            writeText(146, _sy, ResManager.Instance.GetText("txt0057"), "Helvetica", 7, _cb);
            writeText(274, _sy, ResManager.Instance.GetText("txt0119"), "Helvetica", 7, _cb);
            writeText(304, _sy, ResManager.Instance.GetText("txt0290"), "Helvetica", 7, _cb);
            writeText(357, _sy, ResManager.Instance.GetText("txt0109"), "Helvetica", 7, _cb);
            writeText(391, _sy, ResManager.Instance.GetText("txt0291"), "Helvetica", 7, _cb);
            writeText(436, _sy, ResManager.Instance.GetText("txt0101"), "Helvetica", 7, _cb);
            writeText(467, _sy, ResManager.Instance.GetText("txt0270"), "Helvetica", 7, _cb);
            writeText(501, _sy, ResManager.Instance.GetText("txt0270"), "Helvetica", 7, _cb);
            writeText(535, _sy, ResManager.Instance.GetText("txt0270"), "Helvetica", 7, _cb);
            writeText(571, _sy, ResManager.Instance.GetText("txt0270"), "Helvetica", 7, _cb);
            writeText(600, _sy, ResManager.Instance.GetText("txt0271"), "Helvetica", 7, _cb);
            writeText(633, _sy, ResManager.Instance.GetText("txt0272"), "Helvetica", 7, _cb);
            #endregion

            #region Spielerliste

            // The lambda changes the captured _sy, so the four labels land at y 221, 209.1, 197.2
            // and 185.3.
            _sx = left;
            _sy = 221;
            new string[] { "txt0300", "txt0054", "txt0055", "txt0056" }.ForEach(x =>
            {
                writeText(_sx, _sy, ResManager.Instance.GetText(x), "Helvetica", 7, _cb);
                _sy -= c_SpielerRowIncrement;
            });
            writeText(298, 223, ResManager.Instance.GetText("txt0301"), "Helvetica", 6, _cb);

            #endregion

            #region Funktionäre
            //.Staff
            writeText(left, 174, ResManager.Instance.GetText("txt0302"), "Helvetica", 8, _cb);
            _sy = 157;
            writeText(left, _sy, ResManager.Instance.GetText("txt0303"), "Helvetica", 6, _cb);
            writeText(146, _sy, ResManager.Instance.GetText("txt0057"), "Helvetica", 6, _cb);
            writeText(298, _sy, ResManager.Instance.GetText("txt0304"), "Helvetica", 6, _cb);

            //.Inspektor
            writeText(left, 35, ResManager.Instance.GetText("txt0306"), "Helvetica", 8, _cb);

            //Verantwortlich für den Spielberichte
            Phrase phrase = new Phrase(new Chunk(ResManager.Instance.GetText("txt0305"), FontFactory.GetFont("Helvetica", 8)));
            // ColumnText is used here instead of writeText so that the long responsibility text
            // wraps inside the box from x 34 to 655 and y 100 to 136, with 9 points of leading.
            ColumnText ct = new ColumnText(_cb);

            ct.SetSimpleColumn(phrase, left, 100, 655, 136, 9, Element.ALIGN_TOP);
            ct.Go();

            // Side column of official roles. writeHDDetails writes the matching names at x 718,
            // starting from the same y of 393.
            _sx = 670;
            _sy = 402;
            writeText(_sx, _sy, ResManager.Instance.GetText("txt0238"), "Helvetica-Bold", 8, _cb);
            _sy = 393;
            // Seven role blocks, 44 points apart: 393, 349, 305, 261, 217, 173, 129. Each has its
            // label at _sy and the txt0292 caption 24 points below it.
            new string[] { "txt0036", "txt0037", "txt0293", "txt0294", "txt0242", "txt0295", "txt0296" }.ForEach(x =>
            {
                writeText(_sx, _sy, ResManager.Instance.GetText(x), "Helvetica", 8, _cb);
                writeText(_sx, _sy - 24, ResManager.Instance.GetText("txt0292"), "Helvetica", 6, _cb);
                _sy -= 44;

            });
            writeText(_sx, 79, ResManager.Instance.GetText("txt0297"), "Helvetica-Bold", 8, _cb);
            writeText(_sx, 70, ResManager.Instance.GetText("txt0298"), "Helvetica", 8, _cb);
            writeText(_sx, 59, ResManager.Instance.GetText("txt0299"), "Helvetica", 8, _cb);

            #endregion
        }

        /// <summary>
        /// Fills in the data for one page. HeimTeam picks which team is highlighted and whose
        /// players, staff and cards are listed; the header, time-outs, score and officials are the
        /// same on both pages.
        /// </summary>
        private static void writeHDDetails(PdfContentByte cb, bool HeimTeam)
        {
            float gameNumberX = 140;
            float gameNumberY = 564;

            #region Header

            // Spielnummber
            writeText(gameNumberX, gameNumberY, m_oGame.SpielNummer.ToString(), "Helvetica", 10, cb);
            // Liga
            writeText(215, 564, m_oGame.LigaCupLong + " (" + m_oGame.LigaCupShort + ")", "Helvetica", 10, cb);
            // Datum
            writeText(215, 546, m_oGame.Spiel.sdtSpieldatumzeit.Value.ToString("dd.MM.yyyy - HH:mm") + " - " + m_oGame.Spiel.Halle, "Helvetica", 10, cb);
            // Zuschauer
            writeText(620, 546, m_oGame.Spiel.Zuschauer.ToString(), "Helvetica", 10, cb);

            #endregion
            #region Team

            // Heimteam
            if (HeimTeam == true)
                cb.SetColorFill(cTeamActive);
            else
                cb.SetColorFill(cTeamInactive);

            cb.SetColorStroke(BaseColor.Black);
            cb.Rectangle(28, 494, 172, 36);
            // Only the box of the team this page is for is filled; the other box gets the white
            // fill colour and its outline is stroked.
            if (HeimTeam == true)
                cb.Fill();
            cb.Stroke();

            // Gastteam
            if (HeimTeam == true)
                cb.SetColorFill(cTeamInactive);
            else
                cb.SetColorFill(cTeamActive);

            cb.SetColorStroke(BaseColor.Black);
            cb.Rectangle(488, 494, 172, 36);
            if (HeimTeam == false)
                cb.Fill();
            cb.Stroke();

            // Teamdetails
            if (HeimTeam == true)
            {
                writeText(36, 506, m_oGame.TeamHeimName, "Helvetica-Bold", 12, cTeamInactive, cb);
                writeText(498, 506, m_oGame.TeamGastName, "Helvetica-Bold", 12, cTeamActive, cb);
            }
            else
            {
                writeText(36, 506, m_oGame.TeamHeimName, "Helvetica-Bold", 12, cTeamActive, cb);
                writeText(498, 506, m_oGame.TeamGastName, "Helvetica-Bold", 12, cTeamInactive, cb);
            }

            #endregion
            #region Heim-TimeOut 

            // Home time-outs go into two rows: y 518 for segment 1 and y 500 for any later
            // segment. Within a segment the first time-out goes at x 230 and the second at x 270.
            List<vAction> lTms = m_oGame.ActionLogManager.GetTimeoutForTeam(m_oGame.TeamHeimId);
            int y = 518;
            int LastHZ = 1;
            int cnt = 0;
            foreach (vAction item in lTms)
            {
                // LastHZ starts at 1, so time-outs in the first segment count from zero without a
                // reset. The first one from a later segment resets cnt, which moves it back to the
                // left slot.
                if (LastHZ != item.SpielSegementId)
                {
                    LastHZ = item.SpielSegementId;
                    cnt = 0; //setzt den Zähler bei jedem Halbzeitwechsel zurück
                }

                // Once a later-segment time-out has moved y to 500, y is not set back to 518 for
                // the rest of the loop.
                if (item.SpielSegementId > 1)
                    y = 500;

                int _x = 230;

                if (cnt == 1)
                    _x = 270;

                writeText(_x, y, Helper.GetTimeStringFromSeconds(item.TotalSecondsInGame), "Helvetica", 10, cb);

                cnt++;
            }

            #endregion
            #region Gast-Timeout

            // Guest time-outs follow the same scheme, with slots at x 392 and 445.
            List<vAction> lTmsG = m_oGame.ActionLogManager.GetTimeoutForTeam(m_oGame.TeamGastId);

            y = 518;
            LastHZ = 1;
            cnt = 0;
            foreach (vAction item in lTmsG)
            {
                if (LastHZ != item.SpielSegementId)
                {
                    LastHZ = item.SpielSegementId;
                    cnt = 0; //setzt den Zähler bei jedem Halbzeitwechsel zurück
                }

                if (item.SpielSegementId > 1)
                    y = 500;

                int _x = 392;

                if (cnt == 1)
                    _x = 445;

                writeText(_x, y, Helper.GetTimeStringFromSeconds(item.TotalSecondsInGame), "Helvetica", 10, cb);

                cnt++;
            }

            #endregion
            #region Toresaldo

            int Heim = 0;
            int Gast = 0;

            // The pair returned by getHZTore goes in the upper row at y 518, and the game's total
            // goals go in the lower row at 500.
            m_oGame.getHZTore(out Heim, out Gast);

            writeText(334, 518, Heim.ToString() + ":" + Gast.ToString(), "Helvetica", 10, cb);

            writeText(334, 500, m_oGame.ToreHeim + ":" + m_oGame.ToreGast, "Helvetica", 10, cb);

            #endregion
            #region Spielerliste

            // .Y wird bei jeder Row weitergerückt
            float _ys = 467.8f;

            DataTable dtActionSum = m_oGame.ActionLogManager.GetActionLogSummaryForSpieler(false);

            List<vSpieler> Spielers;
            if (HeimTeam == true)
            {
                // Only players of this page's team with Einsatz set are listed, sorted by surname
                // and then first name.
                Spielers = (from s in m_oGame.Spieler
                            where s.DORLERIXTeamId == m_oGame.TeamHeimId
                            where s.Einsatz
                            orderby s.Name, s.Vorname
                            select s).ToList();
            }
            else
            {
                Spielers = (from s in m_oGame.Spieler
                            where s.DORLERIXTeamId == m_oGame.TeamGastId
                            where s.Einsatz
                            orderby s.Name, s.Vorname
                            select s).ToList();
            }

            // One row per player, starting at y 467.8 and moving down 11.9 points per row.
            foreach (vSpieler item in Spielers)
            {
                //Disq Summary iterieren nach Mannschaftsspieler DORLERIX
                DataRow[] dvs = dtActionSum.Select("DORLERIXSpielId = " + m_oGame.DORLERIXSpielId.ToString() + " and DORLERIXSpielerId = " + item.DORLERIXSpielerId.ToString());

                string VerwarnungsMinute = "";
                string Strafe2MinuteH1 = "";
                string Strafe2MinuteH2 = "";
                string Strafe2MinuteV1 = "";
                string Strafe2MinuteV2 = "";
                string DisqsMinute = "";
                bool IsDmb = false;

                if (dvs.Length == 1)
                {
                    DataRow d = dvs[0];

                    VerwarnungsMinute = "";
                    if (d["sVerwarnungZeit"].ToString().Length > 0)
                    {
                        try
                        {
                            // The warning minute is the first two characters of the stored time
                            // plus one, so "07:30" prints 8. A value that cannot be parsed, or is
                            // shorter than two characters, throws inside the try and leaves the
                            // cell blank.
                            VerwarnungsMinute = (int.Parse(d["sVerwarnungZeit"].ToString().Substring(0, 2)) + 1).ToString();
                        }
                        catch
                        { }
                    }

                    // Database nulls become empty strings, so no text is drawn in those columns.
                    Strafe2MinuteH1 = d["s2MinZeit1"] != DBNull.Value ? d["s2MinZeit1"].ToString() : "";
                    Strafe2MinuteH2 = d["s2MinZeit2"] != DBNull.Value ? d["s2MinZeit2"].ToString() : "";
                    Strafe2MinuteV1 = d["s2MinZeit3"] != DBNull.Value ? d["s2MinZeit3"].ToString() : "";
                    Strafe2MinuteV2 = d["s2MinZeit4"] != DBNull.Value ? d["s2MinZeit4"].ToString() : "";
                    DisqsMinute = d["sDisqZeit"] != DBNull.Value ? d["sDisqZeit"].ToString() : "";
                    // bIsDmB is cast directly, so the column must hold a non-null bool for every
                    // matched row.
                    IsDmb = (bool)d["bIsDmB"];
                }

                writeText(124, _ys, item.DressNr.ToString(), "Helvetica", 8, cb);
                writeText(146, _ys, item.FullName, "Helvetica", 8, cb);
                writeText(274, _ys, item.Jahrgang.ToString(), "Helvetica", 8, cb);
                writeText(304, _ys, item.DORLERIXLizenzNr.ToString(), "Helvetica", 8, cb);
                // The goal columns stay blank when the count is zero or less, instead of showing
                // 0.
                writeText(362, _ys, item.Anz7mTore + item.AnzFeldTore <= 0 ? "" : (item.Anz7mTore + item.AnzFeldTore).ToString(), "Helvetica", 8, cb);
                writeText(402, _ys, item.Anz7mTore <= 0 ? "" : item.Anz7mTore.ToString(), "Helvetica", 8, cb);
                writeText(436, _ys, VerwarnungsMinute, "Helvetica", 8, cb);
                writeText(462, _ys, Strafe2MinuteH1, "Helvetica", 8, cb);
                writeText(496, _ys, Strafe2MinuteH2, "Helvetica", 8, cb);
                writeText(532, _ys, Strafe2MinuteV1, "Helvetica", 8, cb);
                writeText(568, _ys, Strafe2MinuteV2, "Helvetica", 8, cb);
                // The disqualification time moves from x 600 to x 632 when bIsDmB is set, putting
                // it in the other column of the template.
                writeText(IsDmb ? 632 : 600, _ys, DisqsMinute, "Helvetica", 8, cb);

                _ys -= 11.9f;
            }

            #endregion
            #region Trainerliste

            // Staff rows start at y 221, level with the static labels writeStaticText places at x
            // 34. Each name sits to the right of its label, in summary order by iOffIndex.
            DataTable dtStaffSum = m_oGame.ActionLogManager.GetActionLogSummaryForStaff();

            // .Y wird bei jeder Row weitergerückt
            _ys = 221;

            dtStaffSum.Select("DORLERIXTeamId = " + (HeimTeam == true ? m_oGame.TeamHeimId : m_oGame.TeamGastId).ToString()
                , "iOffIndex").ToList().ForEach(x =>
                {
                    string VerwarnungsMinute = "";
                    if (x["sVerwarnungZeit"].ToString().Length > 0)
                    {
                        try
                        {
                            // Same warning-minute rule as for players: the first two characters
                            // plus one, and blank if that fails.
                            VerwarnungsMinute = (int.Parse(x["sVerwarnungZeit"].ToString().Substring(0, 2)) + 1).ToString();
                        }
                        catch
                        { }
                    }

                    writeText(146, _ys, x["strName"].ToString(), "Helvetica", 8, cb);
                    writeText(436, _ys, VerwarnungsMinute, "Helvetica", 8, cb);
                    // Staff rows fill only one two-minute column, next to the warning and
                    // disqualification columns.
                    writeText(462, _ys, x["s2MinZeit1"] != DBNull.Value ? x["s2MinZeit1"].ToString() : "", "Helvetica", 8, cb);
                    writeText((bool)x["bIsDmB"] ? 632 : 600, _ys, x["sDisqZeit"] != DBNull.Value ? x["sDisqZeit"].ToString() : "", "Helvetica", 8, cb);
                    _ys -= 11.9f;
                });

            #endregion

            #region Offizielle

            // The order of this array must match the seven role labels in writeStaticText. Both
            // step down 44 points from y 393, so each name lines up with its label.
            _ys = 393;
            //Reihenfolge der Funktionäre definieren
            new DORLERIXFunktion[] { DORLERIXFunktion.SR1, DORLERIXFunktion.SR2, DORLERIXFunktion.Del1, DORLERIXFunktion.Del2, DORLERIXFunktion.Insp1, DORLERIXFunktion.ZN1, DORLERIXFunktion.ZN2 }.ForEach(x =>
            {
                try
                {
                    // The first official with the matching function code is used; a missing role
                    // prints an empty string, and any exception is swallowed so the loop
                    // continues.
                    writeText(718, _ys, m_oGame.Funktionaere.Where(z => z.Funktion == (int)x).FirstOrDefault()?.FullName ?? "", "Helvetica", 8, cb);
                }
                catch //Nicht immer vorhanden
                {
                }
                _ys -= 44;
            });

            #endregion
            #region Footer

            // Footer with the print time and the logged-in user's given name and surname.
            writeText(62, 35, string.Concat(DateTime.Now.ToString("dd.MM.yyy HH:mm"), " - ", Program.ObjectModel.LoggedInUser.GivenName, " ", Program.ObjectModel.LoggedInUser.Name), "Helvetica", 6, cb);

            #endregion
        }

        /// <summary>
        /// Each call opens its own text block and creates a CP1252 Helvetica font with the embed
        /// flag set. It also sets the fill colour to black, which stays in effect for later
        /// drawing.
        /// </summary>
        private static void writeText(float x, float y, string Value, string FontName, float Size, PdfContentByte cb)
        {
            cb.BeginText();
            cb.SetFontAndSize(BaseFont.CreateFont(FontName, BaseFont.CP1252, true), Size);
            cb.SetColorFill(BaseColor.Black);
            cb.SetTextMatrix(x, y);
            cb.ShowText(Value);
            cb.EndText();
        }

        /// <summary>
        /// Overload that draws the text in the given colour; it leaves that colour as the current
        /// fill colour afterwards.
        /// </summary>
        private static void writeText(float x, float y, string Value, string FontName, float Size, BaseColor c, PdfContentByte cb)
        {
            cb.BeginText();
            cb.SetFontAndSize(BaseFont.CreateFont(FontName, BaseFont.CP1252, true), Size);
            cb.SetColorFill(c);
            cb.SetTextMatrix(x, y);
            cb.ShowText(Value);
            cb.EndText();
        }

    }
}
