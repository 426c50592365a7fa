/*
 * Builds a match media report as a PDF and returns its bytes. Create stores the game in a static
 * field and draws page 1 of the template file as the background of the first page. It then writes
 * column headers and labels, and one block per team at fixed points. Each block has up to 16
 * player rows, staff rows, totals, goalkeepers and timeouts. After that, the match-flow table
 * starts on new pages of 58 rows each. Every helper reads the shared game field, so Create must
 * set it before any of them run, and two overlapping calls would share it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;
using LT.Client.Data;
using System.Data;
using LT.Client.Reports.PDF;
using LT.Client.Properties;
using LT.Library;

namespace LT.Client.Reports.PDF
{
	 public static class Medienbericht
	 {
		  /// <summary>
		  /// Full path of the template PDF, set on each call to Create.
		  /// </summary>
		  static string m_sTempFileNameAndPath;
		  /// <summary>
		  /// Vertical distance in points between two rows, used by every row-based block on page 1.
		  /// </summary>
		  const float c_RowIncrement = 10.2f;
		  /// <summary>
		  /// Game being rendered; set by Create and read by all helpers.
		  /// </summary>
		  private static vSpiel m_oGame;

		  private static Font _spielVerlaufNormalFont = new Font(Font.HELVETICA, 6, Font.NORMAL);
		  private static Font _spielVerlaufBoldFont = new Font(Font.HELVETICA, 6, Font.BOLD);
		  private static Font _spielVerlaufTeamNameFont = new Font(Font.HELVETICA, 8, Font.BOLD);

		  /// <summary>
		  /// Action codes that may appear in the match-flow table; entries with any other code are
		  /// skipped.
		  /// </summary>
		  private static string[] _spielVerlaufActionLCIDS = {
							 "b2Min", "b2Min2", "bDmB", "bDoB", "bMTO", "b7mTor", "bFeldTor", "bVerwarnung"};

		  /// <summary>
		  /// Runs in a fixed order: page 1 content first, then the match flow. writeSpielVerlauf
		  /// moves to new pages, so all direct-content text for the template page has to be written
		  /// before it is called.
		  /// </summary>
		  internal static byte[] Create(vSpiel selectedGame)
		  {
				m_oGame = selectedGame;
				m_sTempFileNameAndPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources\\medienreport.pdf");

				//Load the Template
				MemoryStream memoryStream = new MemoryStream();
				// Reads the template from the Resources folder under the application base
				// directory, not from the working directory.
				PdfReader reader = new PdfReader(m_sTempFileNameAndPath);

				Document document = new Document(PageSize.A4);

				PdfWriter writer = PdfWriter.GetInstance(document, memoryStream);
				// The page event is attached before document.Open so that it sees the first page
				// as well.
				PDFMedianPageEvent oPageEvent = new PDFMedianPageEvent(selectedGame);
				writer.PageEvent = oPageEvent;
				document.Open();

				PdfContentByte cb = writer.DirectContent;
				// Page 1 of the template is drawn at the origin (0,0), so it fills the first A4
				// page as its background.
				PdfImportedPage page = writer.GetImportedPage(reader, 1);
				cb.AddTemplate(page, 0, 0);

				document.AddAuthor("Regional Sports League - RSL");
				document.AddCreator("PDF - Form Tool by RSL");
				writeStaticText(cb, document);
				writeSpielInfos(cb);
				writeSpielVerlauf(cb, document);

				document.Close();
				memoryStream.Close();

				// MemoryStream.ToArray still works after Close, so the bytes are taken once
				// document.Close has flushed the finished PDF.
				byte[] _return = memoryStream.ToArray();
				reader.Close();
				memoryStream.Dispose();
				memoryStream = null;
				return _return;
		  }

		  /// <summary>
		  /// PDF coordinates start at the bottom left, so a larger y is higher on the page. Each
		  /// label pair has one y for the home block and one for the guest block; the guest value
		  /// is 318 points lower. Each pair matches the offsets that writeTeamInfo uses from its
		  /// start values of 693.5 and 375.5.
		  /// </summary>
		  private static void writeStaticText(PdfContentByte cb, Document doc)
		  {
				// Shared by the lambdas below; each block resets it to its own start y.
				float _sy = 0f;
				//headers
				new float[] { 703f, 385f }.ForEach(y =>
				{
					 // 703 and 385 are 9.5 points above the first player row of each team (693.5
					 // and 375.5).
					 _sy = y;
					 writeText(34f, _sy, ResManager.Instance.GetText("txt0048"), "Helvetica", 8f, cb);
					 writeText(59f, _sy, ResManager.Instance.GetText("txt0049"), "Helvetica", 8f, cb);
					 writeText(205f, _sy, ResManager.Instance.GetText("txt0308"), "Helvetica", 8f, cb);
					 writeText(239f, _sy, ResManager.Instance.GetText("txt0096"), "Helvetica", 8f, cb);
					 writeText(275f, _sy, ResManager.Instance.GetText("txt0309"), "Helvetica", 8f, cb);
					 writeText(307f, _sy, ResManager.Instance.GetText("txt0100"), "Helvetica", 8f, cb);
					 writeText(340f, _sy, ResManager.Instance.GetText("txt0101"), "Helvetica", 8f, cb);
					 // The same label is placed over each of the four columns that hold the times
					 // of the 2-minute penalties.
					 writeText(377f, _sy, ResManager.Instance.GetText("txt0270"), "Helvetica", 8f, cb);
					 writeText(410f, _sy, ResManager.Instance.GetText("txt0270"), "Helvetica", 8f, cb);
					 writeText(445f, _sy, ResManager.Instance.GetText("txt0270"), "Helvetica", 8f, cb);
					 writeText(478f, _sy, ResManager.Instance.GetText("txt0270"), "Helvetica", 8f, cb);
					 writeText(509f, _sy, ResManager.Instance.GetText("txt0271"), "Helvetica", 8f, cb);
					 writeText(543f, _sy, ResManager.Instance.GetText("txt0272"), "Helvetica", 8f, cb);
				});

				// These match the totals line at yToStart - 174: 693.5 - 174 = 519.5 and 375.5 -
				// 174 = 201.5.
				new float[] { 519.5f, 201.5f }.ForEach(y =>
				 {
					  _sy = y;
					  writeText(155f, _sy, ResManager.Instance.GetText("txt0154"), "Helvetica", 8f, cb);
				 });

				// These match the goalkeeper totals line at yToStart - 226. The second label at x
				// 439 sits just left of the timeout times, which start at x 477 on the same line.
				new float[] { 467.5f, 149.5f }.ForEach(y =>
				{
					 _sy = y;
					 writeText(155f, _sy, ResManager.Instance.GetText("txt0154"), "Helvetica", 8f, cb);
					 writeText(439f, _sy, ResManager.Instance.GetText("txt0155"), "Helvetica", 8f, cb);
				});

				string[] txt = { "txt0311", "txt0312", "txt0313", "txt0314" };
				// 447 and 129 equal yToStart - 246.5 for each team, where the staff rows start.
				// The four labels step down by c_RowIncrement, like the staff rows.
				new float[] { 447, 129 }.ForEach(y =>
				{
					 _sy = y;
					 txt.ForEach(x =>
					 {
						  writeText(31f, _sy, ResManager.Instance.GetText(x), "Helvetica", 8f, cb);
						  _sy -= c_RowIncrement;
					 });
				});
				//bemerkungen
				Phrase p = new Phrase(new Chunk(ResManager.Instance.GetText("txt0310"), FontFactory.GetFont("Helvetica", 6)));

				ColumnText rectangleColumn = new ColumnText(cb);
				// Wraps the remarks text into the box from (28,59) to (566,92) with a leading of 8
				// points.
				rectangleColumn.SetSimpleColumn(p, 28f, 59f, 566f, 92f, 8f, Element.ALIGN_TOP);
				rectangleColumn.Go();
		  }

		  private static void writeSpielInfos(PdfContentByte cb)
		  {
				// The home block starts at 693.5 and the guest block at 375.5, 318 points apart,
				// the same gap as the static headers.
				writeTeamInfo(true, cb, 693.5f);
				writeTeamInfo(false, cb, 375.5f);
		  }

		  /// <summary>
		  /// Fills one team's half of page 1. Every y is an offset from yToStart. The team name is
		  /// placed 21 above it, player rows start at it, and the totals line is 174 below it.
		  /// Goalkeeper rows are 195 below, the goalkeeper totals and timeouts 226 below, and staff
		  /// rows 246.5 below. Penalty counts from both players and staff add into the same totals.
		  /// </summary>
		  private static void writeTeamInfo(bool IsHeim, PdfContentByte cb, float yToStart)
		  {
				if (IsHeim)
				{
					 writeText(30, yToStart + 21, m_oGame.TeamHeimName, "Helvetica-Bold", 8f, cb);
				}
				else
				{
					 writeText(30, yToStart + 21f, m_oGame.TeamGastName, "Helvetica-Bold", 8f, cb);
				}
				float y = yToStart;
				DataTable dtSummaryForSpieler = m_oGame.ActionLogManager.GetActionLogSummaryForSpieler(false);
				List<vSpieler> list;

				if (IsHeim)
				{
					 // Only players who took part are listed, sorted by last name and then first
					 // name; the same list feeds the player and goalkeeper sections.
					 list = m_oGame.Spieler.Where(x => x.DORLERIXTeamId == m_oGame.TeamHeimId).Where(x => x.Einsatz).OrderBy(x => x.Name).ThenBy(x => x.Vorname).ToList();
				}
				else
				{
					 list = m_oGame.Spieler.Where(x => x.DORLERIXTeamId == m_oGame.TeamGastId).Where(x => x.Einsatz).OrderBy(x => x.Name).ThenBy(x => x.Vorname).ToList();
				}
				/// 16 Spielertabelle

				int i7mTorTot = 0, i7mParadeTot = 0, i7mFehlerTot = 0, iFeldTorTot = 0, iFeldParadeTot = 0, iFeldFehlerTot = 0, iTFTot = 0;
				int iVerwarnungTot = 0, i2minTot = 0, iDisqTot = 0;
				// At most 16 player rows are printed. The 16th row falls at yToStart - 153, above
				// the totals line at yToStart - 174.
				foreach (vSpieler item in list.Take(16))
				{

					 // Builds a DataTable filter from the game id and player id. A player's values
					 // are read only when exactly one summary row matches.
					 DataRow[] answer = dtSummaryForSpieler.Select("DORLERIXSpielId = " + m_oGame.DORLERIXSpielId + " and DORLERIXSpielerId = " + item.DORLERIXSpielerId);
					 int i7mTor = 0;
					 int i7mParade = 0;
					 int i7mFehler = 0;
					 int iFeldTor = 0;
					 int iFeldParade = 0;
					 int iFeldFehler = 0;
					 int iTF = 0;

					 // With no summary row these stay zero, so the player's statistic cells are
					 // left blank.
					 int iFeldTot = iFeldFehler + iFeldParade + iFeldTor;
					 int i7mTot = i7mFehler + i7mParade + i7mTor;
					 int iTorTot = i7mTor + iFeldTor;
					 int iTotal = iFeldTot + i7mTot;
					 string sVerwarnungZeit = "";
					 string s2Min1Zeit = "";
					 string s2Min2Zeit = "";
					 string s2Min3Zeit = "";
					 string s2Min4Zeit = "";
					 string sDisqZeit = "";
					 bool bDisqIsDmB = false;
					 if (answer.Length == 1)
					 {
						  DataRow summaryRow = answer[0];
						  i7mTor = summaryRow["i7mTor"] != DBNull.Value ? (int)summaryRow["i7mTor"] : 0;
						  i7mParade = summaryRow["i7mParade"] != DBNull.Value ? (int)summaryRow["i7mParade"] : 0;
						  i7mFehler = summaryRow["i7mFehler"] != DBNull.Value ? (int)summaryRow["i7mFehler"] : 0;
						  iFeldTor = summaryRow["iFeldTor"] != DBNull.Value ? (int)summaryRow["iFeldTor"] : 0;
						  iFeldParade = summaryRow["iFeldParade"] != DBNull.Value ? (int)summaryRow["iFeldParade"] : 0;
						  iFeldFehler = summaryRow["iFeldFehler"] != DBNull.Value ? (int)summaryRow["iFeldFehler"] : 0;
						  iTF = summaryRow["iTF"] != DBNull.Value ? (int)summaryRow["iTF"] : 0;

						  iFeldTot = iFeldFehler + iFeldParade + iFeldTor;
						  i7mTot = i7mFehler + i7mParade + i7mTor;
						  iTorTot = i7mTor + iFeldTor;
						  iTotal = iFeldTot + i7mTot;

						  i7mFehlerTot += i7mFehler;
						  i7mParadeTot += i7mParade;
						  i7mTorTot += i7mTor;
						  iFeldFehlerTot += iFeldFehler;
						  iFeldParadeTot += iFeldParade;
						  iFeldTorTot += iFeldTor;
						  iTFTot += iTF;
						  // Penalty counts only go into the team totals; per player, only their
						  // times are printed.
						  iVerwarnungTot += summaryRow["iVerwarnung"] != DBNull.Value ? (int)summaryRow["iVerwarnung"] : 0;
						  i2minTot += summaryRow["i2min"] != DBNull.Value ? (int)summaryRow["i2min"] : 0;
						  iDisqTot += summaryRow["iDisq"] != DBNull.Value ? (int)summaryRow["iDisq"] : 0;


						  sVerwarnungZeit = summaryRow["sVerwarnungZeit"] != DBNull.Value ? summaryRow["sVerwarnungZeit"].ToString() : "";
						  s2Min1Zeit = summaryRow["s2MinZeit1"] != DBNull.Value ? summaryRow["s2MinZeit1"].ToString() : "";
						  s2Min2Zeit = summaryRow["s2MinZeit2"] != DBNull.Value ? summaryRow["s2MinZeit2"].ToString() : "";
						  s2Min3Zeit = summaryRow["s2MinZeit3"] != DBNull.Value ? summaryRow["s2MinZeit3"].ToString() : "";
						  s2Min4Zeit = summaryRow["s2MinZeit4"] != DBNull.Value ? summaryRow["s2MinZeit4"].ToString() : ""; ;
						  sDisqZeit = summaryRow["sDisqZeit"] != DBNull.Value ? summaryRow["sDisqZeit"].ToString() : "";
						  // True places the disqualification time in the right-hand column at x
						  // 546 instead of 511.
						  bDisqIsDmB = (bool)summaryRow["bIsDmB"];
					 }



					 writeText(34f, y, item.DressNr.ToString(), "Helvetica", 8f, cb);
					 writeText(60f, y, item.FullName, "Helvetica", 8f, cb);
					 // Goals over attempts. For example, 2 field goals plus 1 seven-meter goal out
					 // of 7 attempts gives "3/7"; the cell is empty when there were no attempts.
					 writeText(204f, y, iTotal > 0 ? iTorTot.ToString() + "/" + iTotal.ToString() : "", "Helvetica", 8f, cb);
					 writeText(240f, y, i7mTot > 0 ? i7mTor.ToString() + "/" + i7mTot.ToString() : "", "Helvetica", 8f, cb);
					 // Percentage rounded by Convert.ToInt32: 3 / (7 / 100.0) = 42.86, printed as
					 // 43.
					 writeText(274f, y, iTotal > 0 ? Convert.ToInt32((double)iTorTot / (Convert.ToDouble(iTotal) / 100)).ToString() : "", "Helvetica", 8f, cb);
					 writeText(310f, y, iTF > 0 ? iTF.ToString() : "", "Helvetica", 8f, cb);


					 writeText(340f, y, sVerwarnungZeit, "Helvetica", 8f, cb);
					 writeText(374f, y, s2Min1Zeit, "Helvetica", 8f, cb);
					 writeText(408f, y, s2Min2Zeit, "Helvetica", 8f, cb);
					 writeText(443f, y, s2Min3Zeit, "Helvetica", 8f, cb);
					 writeText(477f, y, s2Min4Zeit, "Helvetica", 8f, cb);
					 writeText(bDisqIsDmB ? 546 : 511, y, sDisqZeit, "Helvetica", 8f, cb);

					 y -= c_RowIncrement;
				}

				// Staff
				DataTable dtSummaryForStaff = m_oGame.ActionLogManager.GetActionLogSummaryForStaff();

				//Trainerteam ausser Note
				y = yToStart - 246.5f;

				// Staff rows for this team, sorted by iOffIndex. Each one adds its penalty counts
				// to the same totals as the players, then prints its name and times one row lower.
				new List<DataRow>(dtSummaryForStaff.Select("DORLERIXTeamId = " + (IsHeim ? m_oGame.TeamHeimId : m_oGame.TeamGastId), "iOffIndex")).ForEach(x =>
					 {
						  //summmiere
						  i2minTot += (int)x["i2min"];
						  iVerwarnungTot += (int)x["iVerwarnung"];
						  iDisqTot += (int)x["iDisq"];
						  //zeilen schreiben
						  writeText(60f, y, x["strName"].ToString(), "Helvetica", 8f, cb);
						  writeText(340f, y, x["sVerwarnungZeit"] != DBNull.Value ? x["sVerwarnungZeit"].ToString() : "", "Helvetica", 8f, cb);
						  writeText(374f, y, x["s2MinZeit1"] != DBNull.Value ? x["s2MinZeit1"].ToString() : "", "Helvetica", 8f, cb);
						  writeText((bool)x["bIsDmB"] ? 546 : 511, y, x["sDisqZeit"] != DBNull.Value ? x["sDisqZeit"].ToString() : "", "Helvetica", 8f, cb);
						  y -= c_RowIncrement;
					 });

				//Total
				y = yToStart - 174f;
				// Team goals over team attempts, summed from the player rows only.
				writeText(204, y, (iFeldTorTot + i7mTorTot).ToString() + "/" + (i7mTorTot + i7mParadeTot + i7mFehlerTot + iFeldFehlerTot + iFeldParadeTot + iFeldTorTot).ToString(), "Helvetica", 8f, cb);
				writeText(240, y, i7mTorTot.ToString() + "/" + (i7mTorTot + i7mParadeTot + i7mFehlerTot).ToString(), "Helvetica", 8f, cb);
				try
				{
					 // When no attempts were recorded, the divisor is 0, the quotient is NaN and
					 // Convert.ToInt32 throws. The empty catch then leaves the percentage cell
					 // blank.
					 writeText(274, y, Convert.ToInt32((iFeldTorTot + i7mTorTot) / (Convert.ToDouble(i7mTorTot + i7mParadeTot + i7mFehlerTot + iFeldFehlerTot + iFeldParadeTot + iFeldTorTot) / 100)).ToString(), "Helvetica", 8f, cb);
				}
				catch
				{
				}
				writeText(310, y, iTFTot.ToString(), "Helvetica", 8f, cb);

				writeText(344, y, iVerwarnungTot.ToString(), "Helvetica", 8f, cb);
				writeText(482, y, i2minTot.ToString(), "Helvetica", 8f, cb);
				writeText(556, y, iDisqTot.ToString(), "Helvetica", 8f, cb);

				DataTable dtSummaryForTW = m_oGame.ActionLogManager.GetActionLogSummaryForTorwart();
				y = yToStart - 195f;
				// Only the first two players with a goalkeeper summary row get their own line (i <
				// 2). The totals include every listed player who has such a row.
				int i = 0, _iTor7mTot = 0, _iAllTot = 0, _iParade7mTot = 0, _iAllParadeTot = 0;
				foreach (vSpieler item in list)
				{
					 DataRow[] answerTW = dtSummaryForTW.Select("DORLERIXTeamId = " + (IsHeim ? m_oGame.TeamHeimId : m_oGame.TeamGastId) + " and DORLERIXSpielerId = " + item.DORLERIXSpielerId);
					 if (answerTW.Length == 1)
					 {
						  DataRow summaryRow = answerTW[0];
						  int i7mTor = summaryRow["i7mTor"] != DBNull.Value ? (int)summaryRow["i7mTor"] : 0;
						  int iFeldTor = summaryRow["iFeldTor"] != DBNull.Value ? (int)summaryRow["iFeldTor"] : 0;
						  int i7mParade = summaryRow["i7mParade"] != DBNull.Value ? (int)summaryRow["i7mParade"] : 0;
						  int iFeldParade = summaryRow["iFeldParade"] != DBNull.Value ? (int)summaryRow["iFeldParade"] : 0;
						  // All shots the goalkeeper faced: goals conceded plus saves, both field
						  // and seven-meter.
						  int iAll = i7mTor + iFeldTor + i7mParade + iFeldParade;
						  int iParadeAll = i7mParade + iFeldParade;

						  _iParade7mTot += iParadeAll;
						  _iAllTot += iAll;
						  // _iAllParadeTot sums only seven-meter saves, and _iTor7mTot sums
						  // seven-meter shots faced. Together they fill the "saves/shots" cell for
						  // seven-meters on the totals line.
						  _iAllParadeTot += i7mParade;
						  _iTor7mTot += i7mParade + i7mTor;

						  if (i < 2)
						  {
								writeText(34f, y, item.DressNr.ToString(), "Helvetica", 8f, cb);
								writeText(60f, y, item.FullName, "Helvetica", 8f, cb);
								// Saves over shots faced. For example, 6 saves and 9 goals
								// conceded give "6/15", and 6 / 0.15 = 40 percent.
								writeText(204, y, (iParadeAll).ToString() + "/" + iAll.ToString(), "Helvetica", 8f, cb);
								writeText(240, y, i7mParade.ToString() + "/" + (i7mTor + i7mParade).ToString(), "Helvetica", 8f, cb);
								writeText(274, y, iAll > 0 ? Convert.ToInt32((iParadeAll) / (Convert.ToDouble(iAll) / 100)).ToString() : "", "Helvetica", 8f, cb);
								i++;
								y -= c_RowIncrement;

						  }
					 }
				}
				// The goalkeeper totals share this line with the timeout times written below.
				y = yToStart - 226f;
				writeText(204, y, _iParade7mTot.ToString() + "/" + _iAllTot.ToString(), "Helvetica", 8f, cb);
				writeText(240, y, _iAllParadeTot.ToString() + "/" + _iTor7mTot.ToString(), "Helvetica", 8f, cb);
				// Prints "0" instead of a percentage when no goalkeeper shots were recorded.
				writeText(274, y, _iAllTot > 0 ? Convert.ToInt32((_iParade7mTot) / (Convert.ToDouble(_iAllTot) / 100)).ToString() : "0", "Helvetica", 8f, cb);

				//TOTICs
				List<vAction> aListTimeouts = new List<vAction>();
				if (IsHeim)
				{
					 aListTimeouts = m_oGame.ActionLogManager.GetTimeoutForTeam(m_oGame.TeamHeimId).ToList();
				}
				else
				{
					 aListTimeouts = m_oGame.ActionLogManager.GetTimeoutForTeam(m_oGame.TeamGastId).ToList();
				}
				int timeOutIdx = 0;
				// The first three timeouts go to x 477, 511 and 546. Any fourth or later timeout
				// falls to the default of 477.
				foreach (var item in aListTimeouts)
				{
					 int xOffset = 477;
					 switch (timeOutIdx)
					 {
						  case 1:
								xOffset = 511;
								break;
						  case 2:
								xOffset = 546;
								break;
					 }
					 writeText(xOffset, y, Helper.GetTimeStringFromSeconds(item.TotalSecondsInGame), "Helvetica", 8f, cb);
					 timeOutIdx++;
				}
		  }

		  /// <summary>
		  /// Reads the warning, two 2-minute and disqualification time fields from a game row.
		  /// Field names end in "A" for the home team and "B" for the guest. The values are written
		  /// at fixed x positions on one line, and DBNull becomes an empty string.
		  /// </summary>
		  private static void writeTeamStrafen(bool IsHeim, PdfContentByte cb, float yToStart, DataRow rSpiel)
		  {
				string sPrefix = "A";
				if (!IsHeim)
				{
					 sPrefix = "B";
				}
				List<string> Fields = new List<string>() { "sVerwarnungZeit" + sPrefix, "s2MinZeit1" + sPrefix, "s2MinZeit2" + sPrefix, "sDisqZeit" + sPrefix };
				List<string> Values = new List<string>();
				foreach (var item in Fields)
				{
					 Values.Add(rSpiel[item] != DBNull.Value ? rSpiel[item].ToString() : "");
				}
				writeText(374f, yToStart, Values[0], "Helvetica", 8f, cb);
				writeText(415f, yToStart, Values[1], "Helvetica", 8f, cb);
				writeText(458f, yToStart, Values[2], "Helvetica", 8f, cb);
				writeText(540f, yToStart, Values[3], "Helvetica", 8f, cb);
		  }

		  /// <summary>
		  /// Writes the match flow as tables placed at absolute positions. A page break is made,
		  /// and then the table is drawn with its top at page height - 142 and its left edge at x
		  /// 20. A new table, with its header row, is started each time the row counter is back at
		  /// 0.
		  /// </summary>
		  private static void writeSpielVerlauf(PdfContentByte cb, Document oDocument)
		  {
				var entries = m_oGame.ActionLogManager.GetSpielverlauf(true);

				if (entries.Count() > 0)
				{
					 oDocument.NewPage();

					 // 58 maximum rows per page

					 int currRow = 0;
					 PdfPTable verlaufTable = new PdfPTable(11);
					 bool tableWritten = false;

					 foreach (var entry in entries)
					 {
						  if (currRow == 0)
						  {
								verlaufTable = getVerlaufTable(oDocument);
								tableWritten = false;
						  }
						  // Only actions listed in _spielVerlaufActionLCIDS add a row and count
						  // toward the 58 rows per page.
						  if(_spielVerlaufActionLCIDS.Contains(entry.ActionLCID))
						  {
								writeVerlaufRow(verlaufTable, entry);
								currRow++;
						  }
						  if (currRow == 58)
						  {
								oDocument.NewPage();
								currRow = 0;
								// The page break comes before the write, so the full table is
								// drawn on the new page.
								verlaufTable.WriteSelectedRows(0, -1, 20, (oDocument.PageSize.Height - 142), cb);
								tableWritten = true;
						  }
					 }
					 // Writes the last table when it holds fewer than 58 rows.
					 if (!tableWritten)
					 {
						  oDocument.NewPage();
						  verlaufTable.WriteSelectedRows(0, -1, 20, (oDocument.PageSize.Height - 142), cb);
					 }
				}
		  }

		  /// <summary>
		  /// Makes an 11-column table as wide as the page minus 40 points. SetWidths sets the
		  /// columns' relative sizes, mirrored around the middle column. The header row has the
		  /// home name across 5 columns, one empty borderless middle cell, and the guest name
		  /// across 5 columns.
		  /// </summary>
		  private static PdfPTable getVerlaufTable(Document oDocument)
		  {
				BaseColor grey = new BaseColor(204, 204, 204);
				PdfPTable verlaufTable = new PdfPTable(11);
				verlaufTable.HorizontalAlignment = Element.ALIGN_CENTER;
				verlaufTable.TotalWidth = oDocument.PageSize.Width - 40;
				//fix the absolute width of the table

				verlaufTable.SetWidths(new float[] { 10f, 8, 45, 20, 7, 10, 7, 20, 45, 8, 10 });

				//create Table Cells for the table header
			
				PdfPCell cell = new PdfPCell(new Phrase(m_oGame.TeamHeimName, _spielVerlaufTeamNameFont));
				cell.Colspan = 5;
				cell.BackgroundColor = grey;
				cell.HorizontalAlignment = 2;
				verlaufTable.AddCell(cell);

				cell = new PdfPCell();
				cell.Border = 0;
				verlaufTable.AddCell(cell);

				cell = new PdfPCell(new Phrase(m_oGame.TeamGastName, _spielVerlaufTeamNameFont));
				cell.Colspan = 5;
				cell.BackgroundColor = grey;
				cell.HorizontalAlignment = 0;
				verlaufTable.AddCell(cell);
				return verlaufTable;
		  }

		  /// <summary>
		  /// Adds exactly 11 cells per row to match the table. These are a borderless spacer, three
		  /// home cells (jersey number, name, action), the home score, the time, the guest score,
		  /// three guest cells in mirrored order (action, name, number), and a closing spacer. The
		  /// side that did not act gets three empty cells.
		  /// </summary>
		  private static void writeVerlaufRow(PdfPTable _table, vSpielverlaufEntry entry)
		  {
				//Begin horizontal layout
				PdfPCell cell = new PdfPCell(new Phrase(""));
				cell.Border = PdfPCell.NO_BORDER;
				_table.AddCell(cell);

				//Parse the result
				var _result = entry.Resultat.Split(':');

				if (entry.IsHome)
				{
					 cell = new PdfPCell(new Phrase(entry.DressNrOrDescriptor, _spielVerlaufNormalFont));
					 cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
					 _table.AddCell(cell);
					 cell = new PdfPCell(new Phrase(entry.Fullname, _spielVerlaufNormalFont));
					 cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
					 _table.AddCell(cell);
					 cell = new PdfPCell(new Phrase(entry.ActionKurzText.ToString(), _spielVerlaufNormalFont));
					 cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
					 _table.AddCell(cell);
				}
				else
				{
					 for (int i = 0; i < 3; i++)
					 {
						  cell = new PdfPCell(new Phrase(""));
						  _table.AddCell(cell);
					 }
				}
				cell = new PdfPCell(new Phrase(_result[0], _spielVerlaufBoldFont));
				cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
				_table.AddCell(cell);

				cell = new PdfPCell(new Phrase(entry.SecondsAsTimeString, _spielVerlaufNormalFont));
				cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
				_table.AddCell(cell);

				cell = new PdfPCell(new Phrase(_result[1], _spielVerlaufBoldFont));
				cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
				_table.AddCell(cell);

				//AGuest
				if (!entry.IsHome)
				{
					 cell = new PdfPCell(new Phrase(entry.ActionKurzText, _spielVerlaufNormalFont));
					 cell.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
					 _table.AddCell(cell);
					 cell = new PdfPCell(new Phrase(entry.Fullname, _spielVerlaufNormalFont));
					 cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
					 _table.AddCell(cell);
					 cell = new PdfPCell(new Phrase(entry.DressNrOrDescriptor, _spielVerlaufNormalFont));
					 cell.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
					 _table.AddCell(cell);
				}
				else
				{
					 for (int i = 0; i < 3; i++)
					 {
						  cell = new PdfPCell(new Phrase(""));
						  _table.AddCell(cell);
					 }
				}
				cell = new PdfPCell(new Phrase(""));
				cell.Border = PdfPCell.NO_BORDER;
				_table.AddCell(cell);
		  }

		  /// <summary>
		  /// Writes one line of text at an absolute point. The font is loaded from its name with
		  /// the Cp1252 encoding and is not embedded. The fill colour is set to black each time,
		  /// and each call has its own BeginText/EndText pair.
		  /// </summary>
		  private static void writeText(float x, float y, string Value, string FontName, float Size, PdfContentByte cb)
		  {
				cb.BeginText();
				cb.SetFontAndSize(BaseFont.CreateFont(FontName, "Cp1252", false), Size);
				cb.SetColorFill(BaseColor.Black);
				cb.SetTextMatrix(x, y);
				cb.ShowText(Value);
				cb.EndText();
		  }

		  /// <summary>
		  /// Same as the other writeText overload, but the text colour is passed in.
		  /// </summary>
		  private static void writeText(float x, float y, string Value, string FontName, float Size, BaseColor c, PdfContentByte cb)
		  {
				cb.BeginText();
				cb.SetFontAndSize(BaseFont.CreateFont(FontName, "Cp1252", false), Size);
				cb.SetColorFill(c);
				cb.SetTextMatrix(x, y);
				cb.ShowText(Value);
				cb.EndText();
		  }
	 }

}
