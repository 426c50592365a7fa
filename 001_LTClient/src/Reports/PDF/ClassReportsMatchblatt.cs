/*
 * Builds a one-page match sheet for one game as PDF bytes. The first page of a bundled template
 * PDF is stamped onto a new A4 document, and captions, player lists and staff names are written
 * over it at absolute coordinates. Create stores the game in a static field that the writing
 * helpers read, so it must be set before they run. A PDFMatchblattPageEvent is attached before the
 * document opens. It prepares a font and a page-count template on open, draws the header and
 * footer when the page ends, and fills in the page total on close. Coordinates are PDF points from
 * the bottom-left corner, so each new row has a smaller y.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using LT.Client.Data;
using LT.Client.SyncClient;
using LT.Client.Properties;

namespace LT.Client.Reports.PDF
{
    /// <summary>
    /// Static writer for the match sheet; its state lives in static fields that each Create call
    /// overwrites.
    /// </summary>
    public static class Matchblatt
    {
        /// <summary>
        /// Vertical gap in points between consecutive rows of players and staff; with the home list
        /// starting at y 720, the second player lands at 705.3 and the third at 690.6.
        /// </summary>
        private const float c_RowIncrement = 14.7f;

        /// <summary>
        /// Path of the template PDF, rebuilt from the application base directory on every Create
        /// call.
        /// </summary>
        private static string m_sTempFileNameAndPath;
        /// <summary>
        /// Game being rendered; set by Create and read by writeTeamInfo.
        /// </summary>
        private static vSpiel m_oGame;

        /// <summary>
        /// Returns the finished PDF as a byte array. The template must exist at
        /// Resources\matchblatt.pdf under the base directory, since it is opened before anything is
        /// written.
        /// </summary>
        internal static System.Byte[] Create(vSpiel selectedGame)
        {
            m_oGame = selectedGame;

            m_sTempFileNameAndPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Resources\matchblatt.pdf");

            System.IO.MemoryStream pdfStream = new System.IO.MemoryStream();

            PdfReader reader = new PdfReader(m_sTempFileNameAndPath);
            Document document = new Document(PageSize.A4);
            PdfWriter writer = PdfWriter.GetInstance(document, pdfStream);

            var pageEvent = new PDFMatchblattPageEvent(selectedGame);
            // The page event must be assigned before document.Open, because OnOpenDocument creates
            // the font, direct content and page-count template that the footer uses later.
            writer.PageEvent = pageEvent;
            document.Open();

            PdfContentByte cb = writer.DirectContent;
            // Imports page 1 of the template and draws it unscaled at the origin, so the form
            // lines lie beneath everything written next and all coordinates below refer to that
            // layout.
            PdfImportedPage page = writer.GetImportedPage(reader, 1);
            cb.AddTemplate(page, 0, 0);

            document.AddAuthor("Example Sports Federation - ESF");
            document.AddCreator("PDF - Form Tool by ESF");

            // The text goes onto the same direct content after the template, so it is painted on
            // top of the form.
            writeSpielInfos(cb);

            // Closing ends the only page, which triggers OnEndPage for the header and footer and
            // then OnCloseDocument, which fills in the page total.
            document.Close();
            pdfStream.Close();

            // MemoryStream.ToArray still returns the written bytes after the stream has been
            // closed, so taking the copy here works.
            var pdfBytes = pdfStream.ToArray();
            reader.Close();

            pdfStream.Dispose();
            pdfStream = null;

            return pdfBytes;
        }

        #region write Pdf Sheet

        /// <summary>
        /// The static captions are written first, then the home block at y 720 and the guest block
        /// at y 381; each team's staff rows are derived from the same starting y.
        /// </summary>
        private static void writeSpielInfos(PdfContentByte cb)
        {
            writeStaticText(cb);
            writeTeamInfo(true, cb, 720f);
            writeTeamInfo(false, cb, 381f);
        }

        /// <summary>
        /// Writes the captions that are the same for every game: three lines at the top right, two
        /// bold headings at y 744, a row of column headings at y 733, and the staff labels for both
        /// team blocks.
        /// </summary>
        private static void writeStaticText(PdfContentByte cb)
        {
            float _sy = 789f;
            writeText(439, _sy, ResManager.Instance.GetText("txt0286"), "Helvetica", 11, cb);

            float _sx1 = 439;
            // Each top-right line sits 13.6 points lower than the one before: 789, 775.4, 761.8.
            _sy = _sy - 13.6f;
            writeText(_sx1, _sy, ResManager.Instance.GetText("txt0319"), "Helvetica", 11, cb);

            _sy = _sy - 13.6f;
            writeText(_sx1, _sy, ResManager.Instance.GetText("txt0320"), "Helvetica", 11, cb);

            _sy = 744f;
            writeText(332, _sy, ResManager.Instance.GetText("txt0325"), "Helvetica-Bold", 11, cb);
            writeText(479, _sy, ResManager.Instance.GetText("txt0326"), "Helvetica-Bold", 11, cb);

            _sy = 733f;
            writeText(31, _sy, ResManager.Instance.GetText("txt0048"), "Helvetica", 8, cb);
            writeText(52, _sy, ResManager.Instance.GetText("txt0049"), "Helvetica", 8, cb);
            writeText(171, _sy, ResManager.Instance.GetText("txt0321"), "Helvetica", 8, cb);
            writeText(232, _sy, ResManager.Instance.GetText("txt0096"), "Helvetica", 8, cb);
            writeText(258, _sy, ResManager.Instance.GetText("txt0322"), "Helvetica", 8, cb);
            writeText(297, _sy, ResManager.Instance.GetText("txt0323"), "Helvetica", 8, cb);
            writeText(341, _sy, ResManager.Instance.GetText("txt0324"), "Helvetica", 8, cb);
            writeText(375, _sy, ResManager.Instance.GetText("txt0049"), "Helvetica", 8, cb);
            writeText(442, _sy, ResManager.Instance.GetText("txt0323"), "Helvetica", 8, cb);
            writeText(481, _sy, ResManager.Instance.GetText("txt0324"), "Helvetica", 8, cb);
            writeText(517, _sy, ResManager.Instance.GetText("txt0049"), "Helvetica", 8, cb);

            //DIE 4 offiziellen TeamStaff Funktionen
            _sy = 724f;

            // The two y values are the top staff rows of the home and guest blocks, 720 - 264.5
            // and 381 - 264.5, which match where writeTeamInfo prints the staff names.
            var _SYArr = new float[] { 455.5f, 116.5f };
            string[] txt = { "txt0311", "txt0312", "txt0313", "txt0314" };

            // Each block gets four rows 14.7 points apart, for example 455.5, 440.8, 426.1 and
            // 411.4 for the home block.
            _SYArr.ForEach(y =>
            {
                _sy = y;
                var staffRoleTextNr = 328;
                for (int z = 0; z < 4; z++)
                {
                    // Row 0 takes its right-hand caption from txt0268. Rows 1 to 3 use txt0328,
                    // txt0329 and txt0330, built by appending the running counter to "txt0".
                    if (z == 0) //Spielstatt/lokal
                        writeText(228, _sy, ResManager.Instance.GetText("txt0268"), "Helvetica", 8, cb);
                    else
                    {
                        writeText(228, _sy, ResManager.Instance.GetText("txt0" + staffRoleTextNr.ToString()), "Helvetica", 8, cb);
                        staffRoleTextNr++;
                    }
                    // The left-hand captions come from txt0311 to txt0314 in row order.
                    writeText(29f, _sy, ResManager.Instance.GetText(txt[z]), "Helvetica", 7, cb);
                    _sy = _sy - c_RowIncrement;
                }
            });
        }

        /// <summary>
        /// Prints one team's name, players and staff. The home name sits 24 points above yToStart
        /// and the guest name 15 above, so with 720 and 381 they land at 744 and 396.
        /// </summary>
        private static void writeTeamInfo(bool IsHeim, PdfContentByte cb, float yToStart)
        {
            if (IsHeim)
                writeText(32, yToStart + 24, m_oGame.TeamHeimName, "Helvetica-Bold", 10, cb);
            else
                writeText(32, yToStart + 15, m_oGame.TeamGastName, "Helvetica-Bold", 10, cb);

            float y = yToStart;
            List<vSpieler> SpielerList;

            // Lists only players whose team id matches this side and whose Einsatz flag is set.
            // They are ordered by DressNr, then Name, then Vorname, so equal numbers fall back to
            // name order.
            if (IsHeim)
                SpielerList = m_oGame.Spieler.Where(x => x.DORLERIXTeamId == m_oGame.TeamHeimId).Where(x => x.Einsatz).OrderBy(x => x.DressNr).ThenBy(x => x.Name).ThenBy(x => x.Vorname).ToList();
            else
                SpielerList = m_oGame.Spieler.Where(x => x.DORLERIXTeamId == m_oGame.TeamGastId).Where(x => x.Einsatz).OrderBy(x => x.DressNr).ThenBy(x => x.Name).ThenBy(x => x.Vorname).ToList();

            // Each player takes one row, number at x 34 and full name at x 55; an empty list
            // writes no rows and does not move the staff section.
            foreach (var Spieler in SpielerList)
            {
                writeText(34, y, Spieler.DressNr.ToString(), "Helvetica", 8, cb);
                writeText(55, y, Spieler.FullName, "Helvetica", 8, cb);
                y = y - c_RowIncrement;
            }

            List<lc_CurrentSpielTeamStaff> staff = IsHeim ? m_oGame.LC_StaffHeim : m_oGame.LC_StaffGast;

            // The staff names restart at a fixed 264.5 below yToStart, whatever the number of
            // players, so they line up with the staff labels from writeStaticText.
            y = yToStart - 264.5f;
            // Prints only staff entries with iIndex below 5, in iIndex order, with names at x 55.
            staff.Where(x => x.iIndex < 5).OrderBy(x => x.iIndex).ForEach(x =>
            {
                writeText(55, y, x.Name, "Helvetica", 8, cb);
                y = y - c_RowIncrement;
            });
        }

        /// <summary>
        /// Draws one string in black at an absolute point. Each call opens and closes its own text
        /// block and requests the named standard font with CP1252 encoding, not embedded, so the
        /// text is limited to that code page.
        /// </summary>
        private static void writeText(float x, float y, string Value, string FontName, float Size, PdfContentByte cb)
        {
            cb.BeginText();
            cb.SetFontAndSize(BaseFont.CreateFont(FontName, BaseFont.CP1252, false), Size);
            cb.SetColorFill(iTextSharp.text.BaseColor.Black);
            cb.SetTextMatrix(x, y);
            cb.ShowText(Value);
            cb.EndText();
        }

        /// <summary>
        /// Same as the other overload, but with a fill colour supplied by the caller.
        /// </summary>
        private static void writeText(float x, float y, string Value, string FontName, float Size, iTextSharp.text.BaseColor c, PdfContentByte cb)
        {
            cb.BeginText();
            cb.SetFontAndSize(BaseFont.CreateFont(FontName, BaseFont.CP1252, false), Size);
            cb.SetColorFill(c);
            cb.SetTextMatrix(x, y);
            cb.ShowText(Value);
            cb.EndText();
        }
        #endregion //write Pdf Sheet

        #region Spielverlauf

        private static Font _spielVerlaufNormalFont = new Font(Font.HELVETICA, 6f, Font.NORMAL);
        private static Font _spielVerlaufBoldFont = new Font(Font.HELVETICA, 6f, Font.BOLD);
        private static Font _spielVerlaufTeamNameFont = new Font(Font.HELVETICA, 8f, Font.BOLD);
        #endregion //Spielverlauf
    }

    /// <summary>
    /// Page event for the match sheet. iText calls OnOpenDocument once, OnEndPage for each finished
    /// page and OnCloseDocument once, and the fields set on open are used by the footer and by the
    /// close step.
    /// </summary>
    public class PDFMatchblattPageEvent : PdfPageEventHelper
    {
        private vSpiel m_oGame;

        /// <summary>
        /// Placeholder for the total page count. It is drawn in every footer but only receives its
        /// digits in OnCloseDocument, so every page shows the final total.
        /// </summary>
        private PdfTemplate _pTemplate;
        private PdfContentByte _pCB;
        private BaseFont _pBF;

        private Font _dFont = new Font(Font.HELVETICA, 6f, Font.NORMAL);
        private Font _dFontHeaderNormal = new Font(Font.HELVETICA, 8f, Font.NORMAL);
        private Font _dFontHeaderBold = new Font(Font.HELVETICA, 10f, Font.BOLD);

        internal PDFMatchblattPageEvent(vSpiel selectedGame)
        {
            m_oGame = selectedGame;
        }

        protected Font footerfont
        {
            get { return FontFactory.GetFont(BaseFont.HELVETICA, BaseFont.CP1252, false, 6, Font.NORMAL, iTextSharp.text.BaseColor.Black); }
        }

        /// <summary>
        /// Builds a borderless three-column table (home logo, centred text, guest logo) and writes
        /// it straight onto the top of the page. On A4, the page width minus 150 gives 445 points,
        /// split 1:3:1 into 89, 267 and 89.
        /// </summary>
        private void setHeader(PdfWriter oWriter, Document oDocument)
        {
            PdfPTable oHead = new PdfPTable(3);

            oHead.TotalWidth = oDocument.PageSize.Width - 150;
            oHead.SetWidths(new float[] { 1, 3, 1 });

            PdfPCell oHead_cell1 = new PdfPCell();
            oHead_cell1.PaddingLeft = 30;
            oHead_cell1.Border = 0;

            // A logo is optional; with a null buffer the cell stays empty but is still added, so
            // each row keeps three cells.
            if (m_oGame.TeamHeimImageBuffer != null)
            {
                var img = iTextSharp.text.Image.GetInstance(m_oGame.TeamHeimImageBuffer);
                img.ScalePercent(50f);
                oHead_cell1.AddElement(img);
            }
            oHead.AddCell(oHead_cell1);

            PdfPCell oHead_cell2 = new PdfPCell();
            oHead_cell2.Border = 0;
            oHead_cell2.HorizontalAlignment = 1;
            Paragraph phHead_cell2 = null;

            // When IsLSSpielTyp is set, only GruppeShort is shown; otherwise WettspielBehoerde and
            // LigaCupLong are joined by a comma.
            if (m_oGame.IsLSSpielTyp)
                phHead_cell2 = new Paragraph(m_oGame.GruppeShort, _dFontHeaderNormal);
            else
                phHead_cell2 = new Paragraph(m_oGame.WettspielBehoerde + ", " + m_oGame.LigaCupLong, _dFontHeaderNormal);
            phHead_cell2.Alignment = 1;
            phHead_cell2.Add(new Chunk(Environment.NewLine, phHead_cell2.Font));
            // sdtSpieldatumzeit must have a value, because reading Value on an empty nullable
            // throws; the day and month names follow the current culture.
            phHead_cell2.Add(new Chunk(m_oGame.Spiel.sdtSpieldatumzeit.Value.ToString("dddd dd. MMMM yyyy, HH:mm") + " " + ResManager.Instance.GetText("txt0202"), phHead_cell2.Font));
            phHead_cell2.Add(new Chunk(Environment.NewLine, phHead_cell2.Font));

            oHead_cell2.AddElement(phHead_cell2);

            phHead_cell2 = new Paragraph(m_oGame.TeamHeimName + " - " + m_oGame.TeamGastName, _dFontHeaderBold);
            phHead_cell2.Alignment = 1;

            oHead_cell2.AddElement(phHead_cell2);

            phHead_cell2 = new Paragraph(m_oGame.Halle, _dFontHeaderNormal);
            phHead_cell2.Alignment = 1;
            phHead_cell2.Add(new Chunk(Environment.NewLine, phHead_cell2.Font));
            string FunkList = ResManager.Instance.GetText("txt0201") + ": ";
            string FunkList2 = "";
            // FirstOrDefault yields null when no official has the role, and reading FullName then
            // throws. The empty catch swallows that, so a missing role 1 leaves only the caption
            // and colon, and a missing role 2 leaves FunkList2 empty.
            try
            {
                FunkList += m_oGame.Funktionaere.Where(x => x.Funktion == 1).FirstOrDefault().FullName;
            }
            catch { }
            try
            {
                FunkList2 += m_oGame.Funktionaere.Where(x => x.Funktion == 2).FirstOrDefault().FullName;
            }
            catch { }

            // Example: role 1 is A and role 2 is B gives "caption: A / B"; with only role 2
            // present the result is "caption:  / B".
            if (FunkList2.Length > 0)
                FunkList += " / " + FunkList2;

            phHead_cell2.Add(new Chunk(FunkList, phHead_cell2.Font));

            //Zeitnehmer / Sekretär
            var sZN = "";
            var sSEK = "";
            try
            {
                // Timekeeper is role 7 (ZN1) and secretary role 8 (ZN2); a missing entry throws
                // inside the try, so the value stays empty.
                sZN = m_oGame.Funktionaere.Where(x => x.Funktion == 7).FirstOrDefault().FullName ?? "";
            }
            catch { }
            try
            {
                sSEK = m_oGame.Funktionaere.Where(x => x.Funktion == 8).FirstOrDefault().FullName ?? "";
            }
            catch { }

            // With only a secretary found, sZN becomes " / " followed by the name; that is not
            // empty, so the line is still printed.
            if (sSEK.Length > 0)
                sZN = sZN + " / " + sSEK;

            // The timekeeper line is added only when at least one of the two names was found.
            if (!string.IsNullOrEmpty(sZN))
            {
                phHead_cell2.Add(new Chunk(Environment.NewLine, phHead_cell2.Font));
                phHead_cell2.Add(new Chunk(ResManager.Instance.GetText("txt0361") + ": " + sZN, phHead_cell2.Font));
            }

            oHead_cell2.AddElement(phHead_cell2);
            oHead.AddCell(oHead_cell2);

            PdfPCell oHead_cell3 = new PdfPCell();
            oHead_cell3.Border = 0;
            oHead_cell3.HorizontalAlignment = 2;
            oHead_cell3.PaddingRight = 22;

            if (m_oGame.TeamGastImageBuffer != null)
            {
                var img = iTextSharp.text.Image.GetInstance(m_oGame.TeamGastImageBuffer);
                img.ScalePercent(50f);
                oHead_cell3.AddElement(img);
            }
            oHead.AddCell(oHead_cell3);

            // Writes all rows with the table's left edge at x 0 and its top 7 points below the
            // page top, which is 835 on A4.
            oHead.WriteSelectedRows(0, -1, 0, oDocument.PageSize.Height - 7, oWriter.DirectContent);
        }

        /// <summary>
        /// Draws the left footer captions at y 52, 40 and 22, the timestamp and page text at the
        /// right, the page-total placeholder and the logo. It depends on the fields created in
        /// OnOpenDocument.
        /// </summary>
        private void setFooter(PdfWriter oWriter, Document oDocument)
        {
            int iPageNumber = oWriter.PageNumber;

            // txt0317 is used as a format string whose first argument is the current page number.
            string textPages = String.Format(ResManager.Instance.GetText("txt0317"), iPageNumber);

            _pCB.BeginText();
            _pCB.SetFontAndSize(_pBF, 6);
            _pCB.SetTextMatrix(24, 52);
            _pCB.ShowText(ResManager.Instance.GetText("txt0315"));
            _pCB.EndText();

            _pCB.BeginText();
            _pCB.SetFontAndSize(_pBF, 6);
            _pCB.SetTextMatrix(24, 40);
            _pCB.ShowText(ResManager.Instance.GetText("txt0316"));
            _pCB.EndText();

            _pCB.BeginText();
            _pCB.SetFontAndSize(_pBF, 6);
            _pCB.SetTextMatrix(24, 22);
            _pCB.ShowText(ResManager.Instance.GetText("txt0327"));
            _pCB.EndText();

            // The width is measured at size 7 although the text is drawn at size 6. On A4 the page
            // text starts at x 445 and the placeholder at 439 plus this width.
            float len = _pBF.GetWidthPoint(textPages, 7);

            _pCB.BeginText();
            _pCB.SetFontAndSize(_pBF, 6);
            _pCB.SetTextMatrix((oDocument.PageSize.Width) - 150, 52);
            // The timestamp is the local time when the page is finished.
            _pCB.ShowText(ResManager.Instance.GetText("txt0318") + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
            _pCB.EndText();

            _pCB.BeginText();
            _pCB.SetFontAndSize(_pBF, 6);
            _pCB.SetTextMatrix((oDocument.PageSize.Width) - 150, 22);
            _pCB.ShowText(textPages);
            _pCB.EndText();

            _pCB.AddTemplate(_pTemplate, (oDocument.PageSize.Width) - 156 + len, 22);

            _pCB.BeginText();
            _pCB.SetFontAndSize(_pBF, 6);
            _pCB.EndText();

            //--> Logo
            System.Drawing.Bitmap bm = Resources.logo_medienreport;
            MemoryStream ms = new MemoryStream();
            bm.Save(ms, ImageFormat.Png);
            byte[] bytes = ms.GetBuffer();
            bm.Dispose();
            ms.Close();

            iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(bytes);
            image.SetAbsolutePosition(260, 22);
            image.ScalePercent(60f);
            oDocument.Add(image);
            //--> Logo
        }

        /// <summary>
        /// Runs after the last page has ended, when writer.PageNumber is already one past it, so
        /// subtracting 1 gives the total that goes into the shared template.
        /// </summary>
        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            _pTemplate.BeginText();
            _pTemplate.SetFontAndSize(_pBF, 6);
            _pTemplate.ShowText((writer.PageNumber - 1).ToString());
            _pTemplate.EndText();
        }

        /// <summary>
        /// The header and footer are drawn on each page end, after the page body, so they appear on
        /// every page.
        /// </summary>
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            setHeader(writer, document);
            setFooter(writer, document);
        }

        /// <summary>
        /// Creates the shared font, the direct content and the 50 by 50 template used by setFooter
        /// and OnCloseDocument; any exception is swallowed and leaves those fields null.
        /// </summary>
        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            try
            {
                _pBF = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                _pCB = writer.DirectContent;
                _pTemplate = _pCB.CreateTemplate(50, 50);
            }
            catch { }
        }
    }
}
