/*
 * Page event that draws a header and a footer at the end of each page for one game. The header
 * shows both team logos, the competition, the date, the teams with the result, the hall with the
 * spectator count, and the officials with roles 1 and 2. The footer shows fixed captions, a
 * timestamp, the page text and a logo. A 50 by 50 template created on open is placed in every
 * footer and receives the total page count on close, so OnOpenDocument must succeed before any
 * page ends.
 */
using System;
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
    public class PDFMedianPageEvent : PdfPageEventHelper
    {
        /// <summary>
        /// Game whose data fills the header; fixed at construction.
        /// </summary>
        private vSpiel m_oGame;

        /// <summary>
        /// Shared page-total placeholder, filled in only in OnCloseDocument.
        /// </summary>
        private PdfTemplate _pTemplate;
        private PdfContentByte _pCB;
        private BaseFont _pBF;

        private Font _dFont = new Font(Font.HELVETICA, 6f, Font.NORMAL);
        private Font _dFontHeaderNormal = new Font(Font.HELVETICA, 10f, Font.NORMAL);
        private Font _dFontHeaderBold = new Font(Font.HELVETICA, 12f, Font.BOLD);

        internal PDFMedianPageEvent(vSpiel selectedGame)
        {
            m_oGame = selectedGame;
        }

        protected Font footerfont
        {
            get { return FontFactory.GetFont(BaseFont.HELVETICA, BaseFont.CP1252, false, 6, Font.NORMAL, iTextSharp.text.BaseColor.Black); }
        }

        /// <summary>
        /// Three borderless cells weighted 1:3:1 across the full page width; on A4's 595 points
        /// that gives 119, 357 and 119.
        /// </summary>
        private void setHeader(PdfWriter oWriter, Document oDocument)
        {
            PdfPTable oHead = new PdfPTable(3);

            oHead.TotalWidth = oDocument.PageSize.Width;
            oHead.SetWidths(new float[] { 1, 3, 1 });

            PdfPCell oHead_cell1 = new PdfPCell();
            oHead_cell1.PaddingLeft = 30;
            oHead_cell1.Border = 0;

            // A missing logo leaves its cell empty, but the cell is still added so the row keeps
            // three cells.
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

            //MEDIENBERICHT
            if (m_oGame.IsLSSpielTyp)
                phHead_cell2 = new Paragraph(m_oGame.GruppeShort, _dFontHeaderNormal);
            else
                phHead_cell2 = new Paragraph(m_oGame.WettspielBehoerde + ", " + m_oGame.LigaCupLong, _dFontHeaderNormal);
            phHead_cell2.Alignment = 1;
            phHead_cell2.Add(new Chunk(Environment.NewLine, phHead_cell2.Font));
            // Reading Value requires the game date to be set; the weekday and month names follow
            // the current culture.
            phHead_cell2.Add(new Chunk(m_oGame.Spiel.sdtSpieldatumzeit.Value.ToString("dddd dd. MMMM yyyy, HH:mm") + " " + ResManager.Instance.GetText("txt0202"), phHead_cell2.Font));
            phHead_cell2.Add(new Chunk(Environment.NewLine, phHead_cell2.Font));

            oHead_cell2.AddElement(phHead_cell2);

            phHead_cell2 = new Paragraph(m_oGame.TeamHeimName + " - " + m_oGame.TeamGastName, _dFontHeaderBold);
            phHead_cell2.Alignment = 1;
            phHead_cell2.Add(new Chunk(Environment.NewLine, phHead_cell2.Font));
            // The result string goes on a second line under the team names, in the same bold
            // 12-point font.
            phHead_cell2.Add(new Chunk(m_oGame.GetResultatString(), phHead_cell2.Font));

            oHead_cell2.AddElement(phHead_cell2);

            // Zuschauer is printed through ToString, followed by the txt0081 caption.
            phHead_cell2 = new Paragraph(m_oGame.Halle + ", " + m_oGame.Spiel.Zuschauer.ToString() + " " + ResManager.Instance.GetText("txt0081"), _dFontHeaderNormal);
            phHead_cell2.Alignment = 1;
            phHead_cell2.Add(new Chunk(Environment.NewLine, phHead_cell2.Font));
            string FunkList = ResManager.Instance.GetText("txt0201") + ": ";
            string FunkList2 = "";
            // A missing official makes FirstOrDefault return null and FullName throw. The empty
            // catch keeps only the caption for role 1 and leaves FunkList2 empty for role 2, so "
            // / " is appended only when a role 2 name exists.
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

            if (FunkList2.Length > 0)
                FunkList += " / " + FunkList2;

            phHead_cell2.Add(new Chunk(FunkList, phHead_cell2.Font));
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

            // The table is drawn with its left edge at x 0 and its top 10 points below the page
            // top, which is 832 on A4.
            oHead.WriteSelectedRows(0, -1, 0, oDocument.PageSize.Height - 10, oWriter.DirectContent);
        }

        /// <summary>
        /// Left captions go at y 52, 40 and 22. The timestamp (y 52) and page text (y 22) start at
        /// the page width minus 150, which is 445 on A4.
        /// </summary>
        private void setFooter(PdfWriter oWriter, Document oDocument)
        {
            int iPageNumber = oWriter.PageNumber;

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

            // The width is measured at size 7 while the text is drawn at 6. The placeholder goes
            // at the page width minus 156 plus this width, that is 439 plus the width on A4.
            float len = _pBF.GetWidthPoint(textPages, 7);

            _pCB.BeginText();
            _pCB.SetFontAndSize(_pBF, 6);
            _pCB.SetTextMatrix((oDocument.PageSize.Width) - 150, 52);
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

            //--> Image einfügen
            System.Drawing.Bitmap bm = LT.Client.Properties.Resources.logo_medienreport;
            MemoryStream ms = new MemoryStream();
            bm.Save(ms, ImageFormat.Png);
            byte[] bytes = ms.GetBuffer();
            bm.Dispose();
            ms.Close();

            iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(bytes);

            image.SetAbsolutePosition(260, 22);
            image.ScalePercent(60f);

            oDocument.Add(image);
            //--> Image einfügen
        }

        /// <summary>
        /// At this point writer.PageNumber is one past the last page, so the total written into the
        /// template is PageNumber minus 1.
        /// </summary>
        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            _pTemplate.BeginText();
            _pTemplate.SetFontAndSize(_pBF, 6);
            _pTemplate.ShowText((writer.PageNumber - 1).ToString());
            _pTemplate.EndText();
        }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            setHeader(writer, document);
            setFooter(writer, document);
        }

        /// <summary>
        /// Footer setup; an exception here is swallowed and leaves the font, content and template
        /// null.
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
