/*
 * Holds SQL text templates that read one game's live action log, each taking the game id through a
 * {0} placeholder, plus two helpers that turn phase and match-status ids into English labels. The
 * history query returns the qualifying actions in playing-time order, with a display name, shirt
 * number, action code and text. The player, goalkeeper and staff queries fold the same log into
 * counts per person. GetStatusName combines the ticker controller's clock status with the game's
 * elapsed seconds, started flag and scheduled time to pick the status label.
 */
using LT.Interface.LiveStream.Model.Data;
using System;
using LT.Client.Interface;
using System.Linq;
using System.Data.SqlClient;
using LT.Interface.LiveStream.Model;

namespace LT.Client.Data
{
    /// <summary>
    /// The history query's CASE returns the first set flag in a fixed order, so a row with both bTO
    /// and bFeldTor set gets only 'bTO'. The same CASE is repeated in the join to tblActionLogText,
    /// and both copies must keep one order, or a row's text would belong to another code. FullName
    /// gives the team name for player id -1, then tries the roster name, then the staff name, then
    /// falls back to the team name. The LanId filter sits on the outer-joined text table, so
    /// actions without a matching text row are dropped. Rows sort by iSecondsTotal, with EntryId
    /// breaking ties.
    /// </summary>
    public static class LiveStreamInterfaceDataFactory
    {
        //GameHistory
        private static readonly string _SQL_GameHistory = "SELECT \r\n" +
                                "case when al.DORLERIXSpielerId = -1 then tt.strTeamname when not ts.DORLERIXSpielerid is null then ts.StrName+' '+ ts.strVorname when not tstaff.StaffId is null then tstaff.Name else tt.strTeamname end as FullName\r\n" +
                                ", case when ts.sDressNr is null then '' else CAST(ts.sDressNr as nvarchar) end as sDressNr\r\n" +
                                ", al.EntryId\r\n" +
                                ", al.dtEntry\r\n" +
                                ", al.DORLERIXSpielerId\r\n" +
                                ", al.DORLERIXTeamId\r\n" +
                                ", case \twhen al.bTO = 1 then 'bTO' \r\n" +
		                            "when al.b7mTor = 1 then 'b7mTor' \r\n" +
		                            "when al.b7mParade = 1 then 'b7mParade' \r\n" +
		                            "when al.b7mFehler = 1 then 'b7mFehler' \r\n" +
		                            "when al.bFeldTor = 1 then 'bFeldTor' \r\n" +
		                            "when al.bFeldParade = 1 then 'bFeldParade' \r\n" +
		                            "when al.bFeldFehler = 1 then 'bFeldFehler' \r\n" +
		                            "when al.bTF = 1 then 'bTF' \r\n" +
		                            "when al.bVerwarnung = 1 then 'bVerwarnung' \r\n" +
		                            "when al.b2Min = 1 then 'b2Min' \r\n" +
		                            "when al.bDmB = 1 then 'bDmB' \r\n" +
		                            "when al.bDoB = 1 then 'bDoB' \r\n" +
		                            "when al.bAngriff = 1 then 'bAngriff' \r\n" +
		                            "when al.bMTO = 1 then 'bMTO' \r\n" +
		                            "when al.b2min2 = 1 then 'b2min2' \r\n" +
		                            "else '' end \r\n" +
	                            "as ActionLCID\r\n" +
                                ", case when al.DORLERIXTeamId = sp.lTeamA then 1 else 0 end as IsHome\r\n" +
                                ", at.TextKurz\r\n" +
                                ", at.TextLang\r\n" +
                                ", al.bFixed\r\n" +
                                ",al.bLT\r\n" +
                                ", al.iSpielPhaseId\r\n" +
                                ", al.iSpielPhaseSegmentId\r\n" +
                                ", al.iSecondsTotal\r\n" +
                                ", case when al.b7mTor = 1 or al.bFeldTor = 1 then 1 else 0 end as IsTor\r\n" +
                                ", CASE WHEN tstaff.StaffId is null THEN 0 else 1 END AS IsStaffEntry \r\n" +
                                ", gk.sDressNr as GKDressNr\r\n" +
                                ", case when al.DORLERIXTorhueterId > 1 then gk.StrName+' '+ gk.strVorname else '' end as GKName\r\n" +
                                ", al.DORLERIXTorhueterId as GKSpielerId \r\n" +
                                ", sp.lTeamA HomeTeamId\r\n" +
                                ", sp.lTeamB AwayTeamId\r\n" +
                                ", tt.strTeamShortName\r\n" +
                                ", tstaff.iIndex as StaffIndex\r\n\r\n" +

                                "from lc_currentactionlog al  with(nolock) \r\n" +
	                                "Left Outer JOIN LC_CurrentSpielTeamSpieler ts  with(nolock) ON al.DORLERIXTeamId = ts.DORLERIXTeamId and al.DORLERIXSpielerId = ts.DORLERIXSpielerId and al.DORLERIXSpielId = ts.DORLERIXSpielId \r\n" +
	                                "LEFT OUTER JOIN LC_CurrentSpielTeamSpieler gk with(nolock) ON al.DORLERIXTorhueterId = gk.DORLERIXSpielerId and al.DORLERIXSpielId = gk.DORLERIXSpielId \r\n" +
	                                "LEFT OUTER JOIN LC_CurrentSpielTeamStaff tstaff with(nolock) on al.DORLERIXTeamid = tstaff.DORLERIXTeamId and al.DORLERIXSpielerId = tstaff.StaffId and al.dorlerixSpielId = tstaff.DORLERIXSpielId\r\n" +
	                                "Inner Join tblTeam tt  with(nolock) on  al.DORLERIXTeamID = tt.DORLERIXTeamId \r\n" +
	                                "INNER JOIN" + "\ttblSpiel sp  with(nolock) on al.DORLERIXSpielId = sp.DORLERIXSpielId \r\n" +
	                                "LEFT OUTER JOIN tblActionLogText at  with(nolock) on \r\n" +
		                                "case\twhen al.bTO = 1 then 'bTO' \r\n" +
                                                "when al.b7mTor = 1 then 'b7mTor' \r\n" +
                                                "when al.b7mParade = 1 then 'b7mParade' \r\n" +
		                                        "when al.b7mFehler = 1 then 'b7mFehler' \r\n" +
                                                "when al.bFeldTor = 1 then 'bFeldTor' \r\n" +
		                                        "when al.bFeldParade = 1 then 'bFeldParade' \r\n" +
                                                "when al.bFeldFehler = 1 then 'bFeldFehler' \r\n" +
                                                "when al.bTF = 1 then 'bTF' \r\n" +
                                                "when al.bVerwarnung = 1 then 'bVerwarnung' \r\n" +
		                                        "when al.b2Min = 1 then 'b2Min' \r\n" +
                                                "when al.bDmB = 1 then 'bDmB' \r\n" +
                                                "when al.bDoB = 1 then 'bDoB' \r\n" +
                                                "when al.bAngriff = 1 then 'bAngriff' \r\n" +
		                                        "when al.bMTO = 1 then 'bMTO' \r\n" +
                                                "when al.b2min2 = 1 then 'b2min2' else '' end = at.lcActionId \r\n" +
                        "where at.LanId = 1" +
                        " and al.DORLERIXSpielId = {0}" +
                        " and bIsWebAction = 1\r\n" +

                        "order by al.iSecondsTotal asc, al.EntryId asc";



        //PlayerStats
        private static readonly string _SQL_PlayerStats = "SELECT " +
                                       "ts.DORLERIXSpielId" +
                                       ", ts.DORLERIXTeamId" +
                                       ", ts.DORLERIXSpielerId" +
                                       ", COALESCE(SUM(CONVERT(int, al.b7mTor)),0) AS i7mTor" +
                                       ", COALESCE(SUM(CONVERT(int, al.b7mParade)),0) AS i7mParade" +
                                       ", COALESCE(SUM(CONVERT(int, al.b7mFehler)),0) AS i7mFehler" +
                                       ", COALESCE(SUM(CONVERT(int, al.bFeldTor)),0) AS iFeldTor" +
                                       ", COALESCE(SUM(CONVERT(int, al.bFeldParade)),0) AS iFeldParade" +
                                       ", COALESCE(SUM(CONVERT(int, al.bFeldFehler)),0) AS iFeldFehler" +
                                       ", COALESCE(SUM(CONVERT(int, al.bTF)),0) AS iTF" +
                                       ", COALESCE(SUM(CONVERT(int, al.bVerwarnung)),0) AS iVerwarnung" +
                                       ", COALESCE (SUM(CONVERT(int, b2Min)), 0) + 2 * COALESCE(SUM(CONVERT(int, b2min2)), 0) AS i2min " +
                                       ", COALESCE (sum(convert(int,bDmB)),0) + COALESCE(sum(convert(int,bDoB)),0) as iDisq " +
                                       "\r\n" +
                                       "FROM lc_CurrentSpielTeamSpieler AS ts with(nolock) " +
                                       "\r\n" +
                                       "     LEFT OUTER JOIN lc_CurrentActionLog AS al with(nolock) ON ts.DORLERIXSpielerId = al.DORLERIXSpielerId AND ts.DORLERIXTeamId = al.DORLERIXTeamId AND ts.DORLERIXSpielId = al.DORLERIXSpielId " +
                                       "\r\n" +
                                       "WHERE (ts.DORLERIXSpielId = {0}) \r\n" +
                                       "GROUP BY ts.DORLERIXSpielId, ts.DORLERIXSpielerId, ts.DORLERIXTeamId \r\n" +
                                       "HAVING (NOT (ts.DORLERIXSpielerId IS NULL)) AND (ts.DORLERIXSpielerId > 0)";
        /// <summary>
        /// The player query above starts from the game roster and outer-joins the log, so players
        /// with no actions still get zero counts; it weights each b2min2 as two, so one b2Min plus
        /// one b2min2 gives i2min 3. This query instead starts from the log and groups by
        /// goalkeeper id. Its team column is the opponent of the acting team: an action by lTeamA
        /// is credited to lTeamB, and any other team id to lTeamA. Actions with no keeper id are
        /// dropped, and a keeper with no logged actions gets no row.
        /// </summary>
        private static readonly string _SQL_GoalKeeperStats = "SELECT " +
                        "lc_CurrentActionLog.DORLERIXSpielId" +
                        ", CASE WHEN lc_CurrentActionLog.DORLERIXTeamId = tblspiel.lteama THEN tblspiel.lteamb ELSE tblspiel.lteama END AS DORLERIXTeamId" +
                        ", lc_CurrentActionLog.DORLERIXTorhueterId AS DORLERIXSpielerId" +
                        ", COALESCE(SUM(CONVERT(int, lc_CurrentActionLog.b7mTor)),0) AS i7mTor" +
                        ", COALESCE(SUM(CONVERT(int, lc_CurrentActionLog.b7mParade)),0) AS i7mParade" +
                        ", COALESCE(SUM(CONVERT(int, lc_CurrentActionLog.bFeldTor)),0) AS iFeldTor" +
                        ", COALESCE(SUM(CONVERT(int, lc_CurrentActionLog.bFeldParade)),0) AS iFeldParade " +
                        "\r\n" +

                        "FROM lc_CurrentActionLog with(nolock)  \r\n" +
                        "INNER JOIN tblSpiel with(nolock) ON lc_CurrentActionLog.DORLERIXSpielId = tblSpiel.DORLERIXSpielId " +
                        "\r\n" +
                        "WHERE (lc_CurrentActionLog.DORLERIXSpielId = {0}) \r\n" +
                        "GROUP BY lc_CurrentActionLog.DORLERIXSpielId, lc_CurrentActionLog.DORLERIXTorhueterId, lc_CurrentActionLog.DORLERIXTeamId, tblSpiel.lTeamA, tblSpiel.lTeamB \r\n" +

                        "HAVING (NOT (lc_CurrentActionLog.DORLERIXTorhueterId IS NULL))";
        /// <summary>
        /// Staff rows come from the staff roster with the same outer join and penalty weighting as
        /// the player query, so staff without actions still get zero counts. The staff id is
        /// matched against the log's player-id column, so staff actions share that column with
        /// player actions. iIndex 1 to 4 maps to the letters A to D. Because the HAVING clause
        /// keeps only indices below 5, the empty-string branch applies only to indices of zero or
        /// less.
        /// </summary>
        private static readonly string _SQL_StaffStats = "SELECT " +
                                            "ts.DORLERIXSpielId" +
                                            ", ts.DORLERIXTeamId" +
                                            ", ts.StaffId" +
                                            ", ts.Name as strName" +
                                            ", iIndex as iOffIndex" +
                                            ", case iIndex when 1 then 'A' when 2 then 'B' when 3 then 'C' when 4 then 'D' else '' end as strOffIndex" +
                                            ", COALESCE(SUM(CONVERT(int, al.bVerwarnung)),0) AS iVerwarnung" +
                                            ", COALESCE (SUM(CONVERT(int, b2Min)), 0) + 2 * COALESCE(SUM(CONVERT(int, b2min2)), 0) AS i2min" +
                                            ", COALESCE (sum(convert(int,bDmB)),0) + COALESCE(sum(convert(int,bDoB)),0) as iDisq " +
                                            "\r\n" +
                        "FROM lc_CurrentSpielTeamStaff AS ts with(nolock) " +
                        "\r\n" +
                        "     LEFT OUTER JOIN lc_CurrentActionLog AS al with(nolock) ON ts.StaffId = al.DORLERIXSpielerId AND ts.DORLERIXTeamId = al.DORLERIXTeamId AND ts.DORLERIXSpielId = al.DORLERIXSpielId " +
                        "\r\n" +

                        "WHERE (ts.DORLERIXSpielId = {0}) GROUP BY ts.DORLERIXSpielId, ts.StaffId, ts.DORLERIXTeamId, ts.iIndex, ts.Name \r\n" +

                        "HAVING (ts.StaffId > 10000000) and (ts.iIndex < 5)";



        /// <summary>
        /// Maps the three known SpielPhase values to English phase labels; any other id yields an
        /// empty string rather than an exception.
        /// </summary>
        private static string GetPhaseTypeName(int PhaseTypeId)
        {
            switch (PhaseTypeId)
            {
                // Each case compares against the enum member's int value, so callers pass the raw
                // phase id.
                case (int)LT.Library.Helper.SpielPhase.Regulaere_Spielzeit:
                    return "Regular";
                case (int)LT.Library.Helper.SpielPhase.Verlaegerung:
                    return "Overtime";
                case (int)LT.Library.Helper.SpielPhase.Penalty:
                    return "Shootout";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Derives the label in three steps. It starts from the controller's clock status, then
        /// forces InGame for a started game that has elapsed time and is scheduled no more than 15
        /// minutes ahead, and finally resolves a still-null status from elapsed seconds alone.
        /// Example: clock status Break, 1200 elapsed seconds, Started true and a scheduled time one
        /// hour ago give "InGame", not "Break".
        /// </summary>
        private static string GetStatusName(vSpiel oGame)
        {
            // The value may be null; the two fallbacks below resolve that case from elapsed
            // seconds.
            int? StatusId = Program.ObjectModel.LiveTickerController.ClockStatus;
            // This override replaces any clock status, including Break and Finished, once the game
            // has started and has elapsed time. A game scheduled more than 15 minutes in the
            // future keeps whatever the clock status says.
            if (oGame.TotalElapsedSeconds > 0 && oGame.Started) { if (oGame.DatumZeit <= DateTime.Now.AddMinutes(15)) StatusId = (int)MatchStatus.InGame; };
            // A null status with zero elapsed seconds means the game has not begun; this test and
            // the next exclude each other, so their order does not matter.
            if (StatusId == null && oGame.TotalElapsedSeconds == 0) StatusId = (int)MatchStatus.Pregame;
            if (StatusId == null && oGame.TotalElapsedSeconds > 0) StatusId = (int)MatchStatus.InGame;

            if (StatusId != null)
            {
                switch (StatusId)
                {
                    case (int)MatchStatus.Pregame:
                        return "PreGame";
                    case (int)MatchStatus.InGame:
                    // Delayed is reported with the same label as InGame.
                    case (int)MatchStatus.Delayed:
                        return "InGame";
                    case (int)MatchStatus.Break:
                        return "Break";
                    case (int)MatchStatus.Finished:
                        return "Finished";
                    // Any status id outside these five yields an empty label.
                    default:
                        return "";
                }
            }
            // Reached only when the status stays null, which happens when the clock status is null
            // and elapsed seconds are negative.
            return "";
        }
    }

     
}
