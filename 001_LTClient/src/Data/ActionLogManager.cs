/*
 * Reads, writes and summarises the action log of one game, the game held in m_ParentGame, in the
 * local SQL Server CE cache. New entries go through DoAction and DoSpecialAction, which take
 * numbers from m_EntryId under _lockObject and set ReloadLog so the cached LINQ queries are
 * rebuilt. Removals and manual edits change the local rows and queue matching
 * lc_UpdateServerActionLog records for the server. Reads either compose LINQ over the
 * LC_CurrentActionLog query or run concatenated SQL through a SqlCeDataAdapter into a DataTable.
 * Some aggregates are written back into player statistics and the game score, and the others are
 * returned as DataTables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using LT.Library;
using LT.Client.LiveTicker;
using System.Data.Objects.DataClasses;
using LT.Client.Data;
using LT.Client.SyncClient;
using System.Drawing;
using System.IO;
using LT.Client.Properties;


namespace LT.Client.Data
{
    /// <summary>
    /// Bound to one game: the constructor copies the game id from the parent vSpiel, and most
    /// queries filter on m_DORLERIXSpielId, so another game needs another instance.
    /// </summary>
    internal class ActionLogManager
    {
        /// <summary>
        /// Game id copied from the parent at construction and spliced as a number into the SQL
        /// statements and LINQ filters of this class.
        /// </summary>
        private int m_DORLERIXSpielId;
        private Guid m_SyncClientId;
        /// <summary>
        /// Next EntryId to assign. It starts at the game's highest existing EntryId plus one and is
        /// read and advanced only inside lock(_lockObject). It moves on only after SaveChanges
        /// succeeded, so a failed insert leaves the number free for the next entry.
        /// </summary>
        private long m_EntryId;
        /// <summary>
        /// Serialises entry creation in DoAction and DoSpecialAction and the bulk update in
        /// FixSegmentInPhase within this instance.
        /// </summary>
        private Object _lockObject;
        private Object _updateLockObject;
        /// <summary>
        /// Parent game. It supplies the active phase, segment length, elapsed seconds of finished
        /// phases, score, players and staff, and it receives score and statistic updates.
        /// </summary>
        private vSpiel m_ParentGame;
        /// <summary>
        /// Cached query over the game's current log rows. LC_CurrentActionLog rebuilds it when it
        /// is null or when ReloadLog is set.
        /// </summary>
        private IQueryable<lc_CurrentActionLog> m_CurrentActionLogs;
        /// <summary>
        /// Cached query over the game's queued server update records, rebuilt under the same rule
        /// as m_CurrentActionLog.
        /// </summary>
        private IQueryable<lc_UpdateServerActionLog> m_UpdateServerActionLogs;

        /// <summary>
        /// Set to true after each insert, removal or edit in this class. While it is true, both log
        /// properties build a fresh query on every access instead of reusing the cached one.
        /// </summary>
        internal bool ReloadLog { get; set; }

        /// <summary>
        /// Returns the first row of type T that matches where, or DefaultIfEmpty when none matches.
        /// Because where is a Func and not an expression, the Where call binds to the in-memory
        /// LINQ operator, so the set is enumerated and filtered on the client. The context is
        /// disposed before the value is returned.
        /// </summary>
        internal static T GetSingle<T>(Func<T, bool> where, T DefaultIfEmpty = null) where T : class
        {
            var returnValue = DefaultIfEmpty;

            using (var db = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                var _lo = db.CreateObjectSet<T>();
                returnValue = _lo.Where(where).FirstOrDefault();
            }
            // FirstOrDefault gives null on no match and overwrites the variable, so the fallback
            // has to be applied again here.
            if (returnValue == null)
                returnValue = DefaultIfEmpty;
            return returnValue;
        }

        /// <summary>
        /// Same in-memory filtering as GetSingle, but returns every match. The list is empty when
        /// nothing matches.
        /// </summary>
        internal static List<T> GetList<T>(Func<T, bool> where) where T : class
        {
            var returnValue = new List<T>();

            using (var db = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                var _lo = db.CreateObjectSet<T>();
                returnValue = _lo.Where(where).ToList();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns a query, not a list. The game filter is stored, and callers that add Where,
        /// OrderBy or Any run the combined query when they enumerate it. While ReloadLog is false
        /// the same query object is handed out on each access.
        /// </summary>
        internal IQueryable<lc_CurrentActionLog> LC_CurrentActionLog
        {
            get
            {
                if (ReloadLog || m_CurrentActionLogs == null)                   
                {
                    // AsQueryable only keeps the type; the Where on the context's set already
                    // gives a composable query.
                    m_CurrentActionLogs = Objects.GetNewDataContext().lc_CurrentActionLog.Where(y => y.DORLERIXSpielId == m_DORLERIXSpielId).AsQueryable();
                    
                }
                return m_CurrentActionLogs;
            }
        }

        /// <summary>
        /// Same caching rule as LC_CurrentActionLog, applied to the records queued for the server.
        /// </summary>
        internal IQueryable<lc_UpdateServerActionLog> LC_UpdateServerActionLog
        {
            get
            {
                if (ReloadLog || m_UpdateServerActionLogs == null)
                {
                    m_UpdateServerActionLogs = Objects.GetNewDataContext().lc_UpdateServerActionLog.Where(y => y.DORLERIXSpielId == m_DORLERIXSpielId).AsQueryable();
                }
                return m_UpdateServerActionLogs;
            }
        }

        /// <summary>
        /// Fetches one entry by EntryId for a team. The -1 player id first selects the team-level
        /// filter, but the EntryId branch in GetActionLogForSpieler then replaces the whole extra
        /// filter.
        /// </summary>
        internal  List<vTeamSpielerActionLog> GetActionLog(long EntryId, int TeamId)
        {
            return GetActionLogForSpieler(-1, TeamId, null, null, EntryId);
        }

        /// <summary>
        /// No phase, fixed or entry filter: all of the player's entries for the team.
        /// </summary>
        internal  List<vTeamSpielerActionLog> GetActionLogForSpieler(int SpielerId, int TeamId)
        {
            return GetActionLogForSpieler(SpielerId, TeamId, null, null);
        }

        /// <summary>
        /// Limits the result to the active phase and to entries not yet fixed, so
        /// m_ParentGame.LC_ActiveSpielPhase must be set.
        /// </summary>
        internal  List<vTeamSpielerActionLog> GetActiveActionLogForSpieler(int SpielerId, int TeamId)
        {
            return GetActionLogForSpieler(SpielerId, TeamId, m_ParentGame.LC_ActiveSpielPhase.PhaseId, false);
        }

        /// <summary>
        /// Builds one SQL statement by concatenation, runs it on the SQL CE cache and maps each row
        /// to a vTeamSpielerActionLog, in EntryId order. Each optional argument narrows the result,
        /// and null means no filter on that column.
        /// </summary>
        internal  List<vTeamSpielerActionLog> GetActionLogForSpieler(int SpielerId, int TeamId, int? CurrentPhaseId, bool? IsFixed, long? EntryId = null)
        {
            var whereClause2 = " AND al.DORLERIXSpielerId = " + SpielerId.ToString();
            // SpielerId -1 selects team-level rows: rows with no player, with -1, or with an id
            // above 10000000, which is the range the staff summaries use for staff ids.
            if (SpielerId == -1)
            {
                whereClause2 = " AND (al.DORLERIXSpielerId is null or al.DORLERIXSpielerId = -1 or al.DORLERIXSpielerId > 10000000)";
            }
            // Phase and fixed filters are appended to the player filter, and IsFixed is written as
            // 1 or 0 for the bit column.
            if (CurrentPhaseId != null)
                whereClause2 += " AND al.iSpielPhaseId = " + CurrentPhaseId.Value.ToString();

            if (IsFixed != null)
                whereClause2 += " AND al.bFixed = " + (IsFixed.Value ? "1" : "0");
            // This is an assignment, not an append: with an EntryId, every earlier condition in
            // whereClause2 is dropped. Example: SpielerId 7, phase 2 and EntryId 40 leave only "
            // AND al.EntryId = 40". The language, game and team conditions added later still
            // apply.
            if (EntryId != null)
                whereClause2 = " AND al.EntryId = " + EntryId;

            // The CASE chain turns the first set flag, in the listed order, into an action key.
            // The same chain is repeated as the join condition that fetches the localised text and
            // the image for that key. IsHome is 1 when the acting team is lTeamA of the game.
            // Because the WHERE tests at.LanId, rows without a text in the current language drop
            // out.
            var statement = "select DORLERIXTorhueterId, case when al.DORLERIXSpielerId = -1 then tt.strTeamname when not al.DORLERIXSpielerid is null then ts.StrName+' '+ ts.strVorname else tt.strTeamname end as FullName, case when ts.sDressNr is null then 0 else ts.sDressNr end as sDressNr, al.EntryId, case when al.DORLERIXSpielerId is null then -1 else al.DORLERIXSpielerId end as DORLERIXSpielerId, al.DORLERIXTeamId, case when al.bTO = 1 then 'bTO' when al.b7mTor = 1 then 'b7mTor' when al.b7mParade = 1 then 'b7mParade' when al.b7mFehler = 1 then 'b7mFehler' when al.bFeldTor = 1 then 'bFeldTor' when al.bFeldParade = 1 then 'bFeldParade' when al.bFeldFehler = 1 then 'bFeldFehler' when al.bTF = 1 then 'bTF' when al.bVerwarnung = 1 then 'bVerwarnung' when al.b2Min = 1 then 'b2Min' when al.b2Min2 = 1 then 'b2Min2' when al.bDoB = 1 then 'bDob' when al.bDmB = 1 then 'bDmB' else '' end as ActionLCID, case when al.DORLERIXTeamId = sp.lTeamA then 1 else 0 end as IsHome, at.TextKurz, at.TextLang, ai.Bild, al.bFixed, al.iSpielPhaseId, al.iSpielPhaseSegmentId, al.iSecondsTotal, case when al.b7mTor = 1 or al.bFeldTor = 1 then 1 else 0 end as IsTor " +
        " from lc_currentactionlog al with(nolock) " +
        " Left Outer JOIN LC_CurrentSpielTeamSpieler ts with(nolock) ON al.DORLERIXTeamId = ts.DORLERIXTeamId and al.DORLERIXSpielerId = ts.DORLERIXSpielerId AND al.DORLERIXSpielId = ts.DORLERIXSpielId" +
        " Inner Join tblTeam tt  with(nolock) on  al.DORLERIXTeamID = tt.DORLERIXTeamId " +
        " INNER JOIN	tblSpiel sp  with(nolock) on al.DORLERIXSpielId = sp.DORLERIXSpielId " +
        " LEFT OUTER JOIN tblActionLogText at  with(nolock) on case when al.bTO = 1 then 'bTO' when al.b7mTor = 1 then 'b7mTor' when al.b7mParade = 1 then 'b7mParade' when al.b7mFehler = 1 then 'b7mFehler' when al.bFeldTor = 1 then 'bFeldTor' when al.bFeldParade = 1 then 'bFeldParade' when al.bFeldFehler = 1 then 'bFeldFehler' when al.bTF = 1 then 'bTF' when al.bVerwarnung = 1 then 'bVerwarnung' when al.b2Min = 1 then 'b2Min' when al.b2Min2 = 1 then 'b2Min2' when al.bDoB = 1 then 'bDob' when al.bDmB = 1 then 'bDmB' else '' end = at.lcActionId " +
        " LEFT OUTER JOIN tblActionLogImage ai  with(nolock) on case when al.bTO = 1 then 'bTO' when al.b7mTor = 1 then 'b7mTor' when al.b7mParade = 1 then 'b7mParade' when al.b7mFehler = 1 then 'b7mFehler' when al.bFeldTor = 1 then 'bFeldTor' when al.bFeldParade = 1 then 'bFeldParade' when al.bFeldFehler = 1 then 'bFeldFehler' when al.bTF = 1 then 'bTF' when al.bVerwarnung = 1 then 'bVerwarnung' when al.b2Min = 1 then 'b2Min' when al.b2Min2 = 1 then 'b2Min2' when al.bDoB = 1 then 'bDob' when al.bDmB = 1 then 'bDmB' else '' end = ai.lcActionId " +
        " where at.LanId = " + ResManager.Instance.DORLERIXLanguageId.ToString() + whereClause2  + " and al.DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + " and al.DORLERIXTeamId = " + TeamId.ToString() + " order by al.EntryId asc";

            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {
                      
                        // The adapter's connection is opened for Fill and closed right after it;
                        // the using blocks dispose command, adapter and connection when the method
                        // returns.
                        aDataAdapter.SelectCommand.Connection.Open();
                        var resultTable = new DataTable();
                        aDataAdapter.Fill(resultTable);
                        aDataAdapter.SelectCommand.Connection.Close();
                        var returnList = new List<vTeamSpielerActionLog>();

                        foreach (DataRow r in resultTable.Rows)
                        {
                            // DBNull player or keeper ids become -1. Bild bytes are decoded into a
                            // Bitmap, and a missing image falls back to Resources.spacer.
                            // iSecondsTotal and EntryId are cast directly, so they are expected to
                            // be non-null.
                            vTeamSpielerActionLog al = new vTeamSpielerActionLog()
                            {
                                DORLERIXSpielId = m_DORLERIXSpielId,

                                DORLERIXSpielerId = r["DORLERIXSpielerId"] != System.DBNull.Value ? (int)r["DORLERIXSpielerId"] : -1,
                                DORLERIXTorhueterId = r["DORLERIXTorhueterId"] != System.DBNull.Value ? (int)r["DORLERIXTorhueterId"] : -1,
                                SecondsTotal = (int)r["iSecondsTotal"],
                                SecondsTotalAsTimeString = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]),
                                EntryId = (long)r["EntryId"],
                                ActionKurzText = r["TextKurz"].ToString(),
                                ActionLangText = r["TextLang"].ToString(),
                                ActionImage = r["Bild"] != null && r["Bild"] != System.DBNull.Value ? new Bitmap(new MemoryStream((byte[])r["Bild"])) : Resources.spacer,                                
                                ActionLCId = r["ActionLCID"].ToString(),
                            };
                            returnList.Add(al);
                        }

                        return returnList;
                    }
                }
            }
        }

        /// <summary>
        /// LINQ counterparts over the cached query. They return full entity rows sorted by game
        /// time instead of the joined view rows.
        /// </summary>
        internal List<lc_CurrentActionLog> GetActionLogForTeam(int TeamId)
        {
            return LC_CurrentActionLog.Where(x => x.DORLERIXTeamId == TeamId && x.DORLERIXSpielId == m_DORLERIXSpielId).OrderBy(x => x.iSecondsTotal).ToList();
        }

        /// <summary>
        /// PlayerStaffId is compared with DORLERIXSpielerId, which also holds staff ids on staff
        /// entries.
        /// </summary>
        internal List<lc_CurrentActionLog> GetActionLogForSpielerLC(int TeamId, int PlayerStaffId)
        {
            return LC_CurrentActionLog.Where(x => x.DORLERIXSpielerId == PlayerStaffId && x.DORLERIXTeamId == TeamId && x.DORLERIXSpielId == m_DORLERIXSpielId).OrderBy(x => x.iSecondsTotal).ToList();
        }

        /// <summary>
        /// Returns the highest EntryId among the player's entries for this team by re-sorting the
        /// time-ordered list on EntryId.
        /// </summary>
        internal long? GetLastActionLogEntryIdForSpieler(int TeamId, int PlayerStaffId)
        {
            return GetActionLogForSpielerLC(TeamId, PlayerStaffId).OrderByDescending(x => x.EntryId).Select(x => x.EntryId).FirstOrDefault();
        }

        /// <summary>
        /// The player or staff id stored on the entry, or null when the entry does not exist or has
        /// no id.
        /// </summary>
        internal int? GetPlayerOrStaffIdForEntry(long EntryId)
        {
            return LC_CurrentActionLog.Where(x => x.EntryId == EntryId).Select(x => x.DORLERIXSpielerId).FirstOrDefault();
        }

        /// <summary>
        /// Produces the game timeline, ordered by game time and then EntryId, with a running score
        /// on each row. LanId chooses the text language and defaults to the user's current
        /// language. UseLongText puts TextLang instead of TextKurz into ActionKurzText.
        /// </summary>
        internal List<vSpielverlaufEntry> GetSpielverlauf(bool UseLongText, int? LanId = null)
        {
            string LanIdToUse = LanId.HasValue ? LanId.Value.ToString() : ResManager.Instance.DORLERIXLanguageId.ToString();
            // Unlike the per-player query, this CASE also covers attack, medical time-out, 2+2 and
            // empty goal flags, and it maps a null player id to 0. The goalkeeper is joined as a
            // second player row. IsStaffEntry is 1 when the id matched no team player and is above
            // 100.
            var statement = "select case when al.DORLERIXSpielerId = -1 then tt.strTeamname when not al.DORLERIXSpielerid is null then ts.StrName+' '+ ts.strVorname else tt.strTeamname end as FullName, case when ts.sDressNr is null then '' else CAST(ts.sDressNr as nvarchar) end as sDressNr, al.EntryId, al.dtEntry, case when al.DORLERIXSpielerId is null then 0 else al.DORLERIXSpielerId end as DORLERIXSpielerId, al.DORLERIXTeamId, case when al.bTO = 1 then 'bTO' when al.b7mTor = 1 then 'b7mTor' when al.b7mParade = 1 then 'b7mParade' when al.b7mFehler = 1 then 'b7mFehler' when al.bFeldTor = 1 then 'bFeldTor' when al.bFeldParade = 1 then 'bFeldParade' when al.bFeldFehler = 1 then 'bFeldFehler' when al.bTF = 1 then 'bTF' when al.bVerwarnung = 1 then 'bVerwarnung' when al.b2Min = 1 then 'b2Min' when al.bDmB = 1 then 'bDmB' when al.bDoB = 1 then 'bDoB' when al.bAngriff = 1 then 'bAngriff' when al.bMTO = 1 then 'bMTO' when al.b2min2 = 1 then 'b2min2' when al.bEGOn = 1 then 'bEGOn' when al.bEGOff = 1 then 'bEGOff' else '' end as ActionLCID, case when al.DORLERIXTeamId = sp.lTeamA then 1 else 0 end as IsHome, at.TextKurz, at.TextLang, al.bFixed,al.bLT, al.iSpielPhaseId, al.iSpielPhaseSegmentId, al.iSecondsTotal, case when al.b7mTor = 1 or al.bFeldTor = 1 then 1 else 0 end as IsTor, " +
        " CASE WHEN ts.DORLERIXSpielerId IS NULL AND al.DORLERIXSpielerId > 100 THEN 1 ELSE 0 END AS IsStaffEntry , gk.sDressNr as GKDressNr, case when al.DORLERIXTorhueterId > 1 then gk.StrName+' '+ gk.strVorname else '' end as GKName, al.DORLERIXTorhueterId as GKSpielerId " +

        " from lc_currentactionlog al  with(nolock)" +
        " Left Outer JOIN LC_CurrentSpielTeamSpieler ts  with(nolock) ON al.DORLERIXTeamId = ts.DORLERIXTeamId and al.DORLERIXSpielerId = ts.DORLERIXSpielerId and al.DORLERIXSpielId = ts.DORLERIXSpielId " +
        " LEFT OUTER JOIN LC_CurrentSpielTeamSpieler gk with(nolock) ON al.DORLERIXTorhueterId = gk.DORLERIXSpielerId and al.DORLERIXSpielId = gk.DORLERIXSpielId " +
        " Inner Join tblTeam tt  with(nolock) on  al.DORLERIXTeamID = tt.DORLERIXTeamId " +
        " INNER JOIN	tblSpiel sp  with(nolock) on al.DORLERIXSpielId = sp.DORLERIXSpielId " +
        " LEFT OUTER JOIN tblActionLogText at  with(nolock) on case when al.bTO = 1 then 'bTO' when al.b7mTor = 1 then 'b7mTor' when al.b7mParade = 1 then 'b7mParade' when al.b7mFehler = 1 then 'b7mFehler' when al.bFeldTor = 1 then 'bFeldTor' when al.bFeldParade = 1 then 'bFeldParade' when al.bFeldFehler = 1 then 'bFeldFehler' when al.bTF = 1 then 'bTF' when al.bVerwarnung = 1 then 'bVerwarnung' when al.b2Min = 1 then 'b2Min' when al.bDmB = 1 then 'bDmB' when al.bDoB = 1 then 'bDoB' when al.bAngriff = 1 then 'bAngriff' when al.bMTO = 1 then 'bMTO' when al.b2min2 = 1 then 'b2min2' when al.bEGOn = 1 then 'bEGOn' when al.bEGOff = 1 then 'bEGOff' else '' end = at.lcActionId " +
        " where at.LanId = " + LanIdToUse + " and al.DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + " order by al.iSecondsTotal asc, al.EntryId asc";

            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {

                        aDataAdapter.SelectCommand.Connection.Open();
                        var resultTable = new DataTable();
                        aDataAdapter.Fill(resultTable);
                        aDataAdapter.SelectCommand.Connection.Close();

                        var returnList = new List<vSpielverlaufEntry>();
                        // Running score. The counters are raised before each row's Resultat is
                        // built, so a goal row already shows the score that includes it. Example:
                        // home goal, guest goal, home goal give 1:0, 1:1 and 2:1.
                        int ToreHeim = 0;
                        int ToreGast = 0;
                        int RowCount = 0;

                        // The staff list is fetched once before the loop and searched for every
                        // staff row.
                        var lTeamStaff = m_ParentGame.LC_TeamStaff;

                        foreach (DataRow r in resultTable.Rows)
                        {
                            // IsTor is 1 for both 7m and field goals, and IsHome from the SQL
                            // decides which side is raised.
                            if ((int)r["IsTor"] == 1)
                            {
                                if ((int)r["IsHome"] == 1)
                                    ToreHeim++;
                                else
                                    ToreGast++;
                            }
                            var show = false;

                            // Show is true only for unfixed rows in the active phase and its
                            // current segment. Without an active phase every row gets false.
                            if (m_ParentGame.HasActivePhase)
                            {
                                show = (m_ParentGame.LC_ActiveSpielPhase.iCurrentSegment == (int)r["iSpielPhaseSegmentId"] && m_ParentGame.LC_ActiveSpielPhase.PhaseId == (int)r["iSpielPhaseId"] && (bool)r["bFixed"] == false);
                            }
                            string fullName = r["FullName"].ToString();
                            string dressNr = r["sDressNr"].ToString();
                            // For staff rows, the name and the display value of the staff index
                            // come from the parent game's staff list. If no staff member matches,
                            // the values from the SQL stay.
                            if ((int)r["IsStaffEntry"] == 1)
                            {
                                //Hole Funktionärsdaten
                                var staff = lTeamStaff.Where(x => x.DORLERIXTeamId == (int)r["DORLERIXTeamId"] && x.StaffId == (int)r["DORLERIXSpielerId"]).FirstOrDefault();
                                if (staff != null)
                                {
                                    fullName = staff.Name;
                                    dressNr = ActionLogManagerStatic.GetOfficialIndexOrDisplayValue(staff.iIndex).ToString();
                                }
                            }
                            // SortId is the zero-based row position in query order. GKDressNr and
                            // GKSpielerId stay null when their columns are DBNull, and an unset
                            // bLT reads as false.
                            var entry = new vSpielverlaufEntry
                            {
                                EntryId = (long)r["EntryId"],
                                EntryDateTime = r["dtEntry"] != System.DBNull.Value ? (DateTime?) r["dtEntry"] : null,
                                SortId = RowCount,
                                DORLERIXSpielerId = r["DORLERIXSpielerId"] != System.DBNull.Value ? (int)r["DORLERIXSpielerId"] : -1,
                                DORLERIXTeamId = (int)r["DORLERIXTeamId"],
                                IsHome = (int)r["IsHome"] == 1,
                                ActionLCID = r["ActionLCID"].ToString(),
                                Fullname = fullName,
                                DressNrOrDescriptor = dressNr,
                                Show = show,
                                LTDone = (r["bLT"] != System.DBNull.Value ? (bool)r["bLT"] : false),
                                SecondsTotal = (int)r["iSecondsTotal"],
                                SecondsAsTimeString = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]),
                                Resultat = ToreHeim.ToString() + ":" + ToreGast.ToString(),
                                GKFullName = r["GKName"].ToString(),
                                GKDressNr = r["GKDressNr"]!= System.DBNull.Value ? (int?)r["GKDressNr"] : null,
                                GKSpielerId = r["GKSpielerId"]!= System.DBNull.Value ? (int?)r["GKSpielerId"] : null
                            };
                            if (UseLongText)
                                entry.ActionKurzText = r["TextLang"].ToString();
                            else
                                entry.ActionKurzText = r["TextKurz"].ToString();
                            returnList.Add(entry);
                            RowCount++;
                        }
                        return returnList;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the team goals and every player's counters from the log, then has the parent
        /// game reload its players so they show the new values.
        /// </summary>
        internal void ResetSpielerAndTorStatistik()
        {
            ResetToreStatsitik();
            ResetSpielerStatistik(m_ParentGame.Spieler);
            m_ParentGame.ReloadSpieler();
        }

        /// <summary>
        /// Same, but only the given team's players are recomputed; the goal totals of both teams
        /// are refreshed in either case.
        /// </summary>
        internal void ResetSpielerAndTorStatistik(int TeamId)
        {
            ResetToreStatsitik();
            ResetSpielerStatistik(m_ParentGame.Spieler.Where(x => x.DORLERIXTeamId == TeamId).ToList());
            m_ParentGame.ReloadSpieler();
        }

        /// <summary>
        /// Aggregates the log per player and team in one query and writes the counts onto each
        /// given vSpieler, then saves them through SaveLCStatistik. Anz2min counts a 2+2 as two, so
        /// one b2Min plus one b2min2 gives 3. Warnings and disqualifications become flags that are
        /// true when their count is above 0.
        /// </summary>
        internal void ResetSpielerStatistik(IEnumerable<vSpieler> lSpieler)
        {
            var statement = "select dorlerixSpielerID, dorlerixTeamId , " +
                "COALESCE (sum(convert(int,bVerwarnung)),0) as AnzGelb , " +
                "COALESCE (SUM(CONVERT(int, b2Min)), 0) + 2 * COALESCE(SUM(CONVERT(int, b2min2)), 0) AS Anz2min , " +
                "COALESCE (sum(convert(int,bDmB)),0) + COALESCE(sum(convert(int,bDoB)),0) as AnzDisq , " +
                "COALESCE (sum(convert(int,b7mTor)),0) as Anz7mTore , " +
                "COALESCE(sum(convert(int,bFeldTor)),0) as AnzFeldTore , " +
                "COALESCE(sum(convert(int,bTF)),0) as AnzTF " + 
                "from lc_CurrentActionLog with(nolock) " +
                "where DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() +
                " Group by dorlerixspielerid, dorlerixteamid";
            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {
                        aDataAdapter.SelectCommand.Connection.Open();
                        DataTable resultTable = new DataTable();
                        aDataAdapter.Fill(resultTable);
                        aDataAdapter.SelectCommand.Connection.Close();




                        foreach (vSpieler v in lSpieler)
                        {
                            // An exception for one player is swallowed, and the loop continues
                            // with the others.
                            try
                            {
                                // Exactly one aggregated row is expected per player and team. A
                                // player without log rows, or with an unexpected count of rows,
                                // gets zeros and cleared flags.
                                var returnValue = resultTable.Select("DORLERIXSpielerId = " + v.DORLERIXSpielerId.ToString() + " and dorlerixTeamId=" + v.DORLERIXTeamId.ToString()); ;
                                if (returnValue.Length == 1)
                                {
                                    var r = returnValue[0];
                                    v.bVerwarnung = (int)r["AnzGelb"] > 0;
                                    v.bDisqualifikation = (int)r["AnzDisq"] > 0;
                                    v.Anz2min = (int)r["Anz2min"];
                                    v.Anz7mTore = (int)r["Anz7mTore"];
                                    v.AnzFeldTore = (int)r["AnzFeldTore"];
                                    v.AnzTF = (int)r["AnzTF"];
                                }
                                else
                                {
                                    v.bVerwarnung = false;
                                    v.bDisqualifikation = false;
                                    v.Anz2min = 0;
                                    v.Anz7mTore = 0;
                                    v.AnzFeldTore = 0;
                                    v.AnzTF = 0;
                                }
                                v.SaveLCStatistik();
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Sums 7m and field goals per team and passes the two team totals, home first, to
        /// m_ParentGame.SyncTore.
        /// </summary>
        internal void ResetToreStatsitik()
        {
            var statement = "select dorlerixTeamId, COALESCE(sum(convert(int,b7mtor)),0) as Tore7m, COALESCE(sum(convert(int,bfeldtor)),0)  as ToreFeld from lc_currentactionlog with(nolock) where dorlerixSpielId = " + m_DORLERIXSpielId.ToString() + " group by dorlerixteamid";
            var _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString);
            var aDataAdapter = new SqlCeDataAdapter(new SqlCeCommand(statement, _CeConnection));
                      
            aDataAdapter.SelectCommand.Connection.Open();
            DataTable resultTable = new DataTable();
            aDataAdapter.Fill(resultTable);

            int Anz7mTore = 0;
            int AnzFeldTore = 0;
            // Only the two teams of the game are read. A team without a row in the result keeps 0.
            var lTeamIds = new List<int>() { m_ParentGame.TeamHeimId, m_ParentGame.TeamGastId };

            foreach (int TeamId in lTeamIds)
            {
                var r = resultTable.Select("DORLERIXTeamId = " + TeamId.ToString()).Cast<DataRow>().FirstOrDefault();
                if (r != null)
                {
                    // Anz7mTore ends up with the home team's 7m plus field goals, and AnzFeldTore
                    // with the guest team's. Example: home has 2 7m and 10 field goals, guest has
                    // 0 and 8, which gives SyncTore(12, 8).
                    Anz7mTore = m_ParentGame.TeamHeimId == TeamId ? (int)r["Tore7m"] + (int)r["ToreFeld"] : Anz7mTore;
                    AnzFeldTore = m_ParentGame.TeamGastId == TeamId ? (int)r["Tore7m"] + (int)r["ToreFeld"] : AnzFeldTore;
                }
            }
            m_ParentGame.SyncTore(Anz7mTore, AnzFeldTore);
        }

        /// <summary>
        /// CurrentPhaseSegmentId chooses between two modes. If the array's first element is null,
        /// the stored totals from lc_CurrentSpielTeamSpieler are returned as a database query.
        /// Otherwise [0] is the phase id and [1] the segment, and the counts are aggregated from
        /// the log for that phase and segment only.
        /// </summary>
        internal IQueryable<vTeamSpielerStatistik> GetTeamSpielerStatistik(int TeamId, int?[] CurrentPhaseSegmentId)
        {
            if (CurrentPhaseSegmentId != null && CurrentPhaseSegmentId[0] == null)
            {
                LTClientContext _LTDbContext = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);
                // Null stored values become 0, and the warning and disqualification flags become
                // counts of 0 or 1.
                return (_LTDbContext.lc_CurrentSpielTeamSpieler.Where(iTeamSpieler => (iTeamSpieler.DORLERIXTeamId == TeamId && iTeamSpieler.DORLERIXSpielId == m_DORLERIXSpielId))
                                                             .Select(iTeamSpieler => new vTeamSpielerStatistik()
                                                             {
                                                                 DORLERIXSpielerId = iTeamSpieler.DORLERIXSpielerId,
                                                                 DORLERIXLizenzNr = iTeamSpieler.DORLERIXLizenzNr ?? 0,
                                                                 DORLERIXTeamId = TeamId,
                                                                 DressNr = iTeamSpieler.sDressNr ?? 0,
                                                                 FullName = iTeamSpieler.strName + " " + iTeamSpieler.strVorname,

                                                                 AnzVerwarnung = (iTeamSpieler.bVerwarnung ?? false) ? 1 : 0,
                                                                 Anz2min = iTeamSpieler.Anz2min ?? 0,
                                                                 AnzDisqualifikation = (iTeamSpieler.bDisqualifikation ?? false) ? 1 : 0,
                                                                 Anz7mTore = iTeamSpieler.Anz7mTore ?? 0,
                                                                 AnzFeldTore = iTeamSpieler.AnzFeldTore ?? 0,
                                                                 AnzTF = iTeamSpieler.AnzTF ?? 0
                                                             }));
            }

            int? PhaseId = CurrentPhaseSegmentId[0];
            int? iCurrentSegment = CurrentPhaseSegmentId[1];

            List<vTeamSpielerStatistik> returnList = new List<vTeamSpielerStatistik>(); ;
            // Groups by phase and segment as well as player and team, so a player can have one row
            // per segment. A 2+2 counts twice, as in ResetSpielerStatistik.
            var statement = "select dorlerixSpielerID, dorlerixTeamId, ispielphaseid, ispielphasesegmentid , COALESCE(sum(convert(int,bVerwarnung)),0) as AnzGelb , " +
                "COALESCE (SUM(CONVERT(int, b2Min)), 0) +2 * COALESCE(SUM(CONVERT(int, b2min2)), 0) AS Anz2min , " +
                "COALESCE (sum(convert(int,bDmB)),0) + COALESCE(sum(convert(int,bDoB)),0) as AnzDisq , " +
                "COALESCE(sum(convert(int,b7mTor)),0) as Anz7mTore , " +
                "COALESCE(sum(convert(int,bFeldTor)),0) as AnzFeldTore , " +
                "COALESCE(sum(convert(int,bTF)),0) as AnzTF " +
                "from lc_CurrentActionLog WHERE DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() +
                " Group by dorlerixspielerid, dorlerixteamid, ispielphaseid, ispielphasesegmentid";

            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {                        
                        aDataAdapter.SelectCommand.Connection.Open();
                        DataTable resultTable = new DataTable();
                        aDataAdapter.Fill(resultTable);
                        aDataAdapter.SelectCommand.Connection.Close();

                        // Only the team's players with Einsatz true are listed. Rows are matched
                        // on player, team, phase and segment, and a null phase or segment is
                        // matched as 0. Players without a matching row keep the counters a new
                        // vTeamSpielerStatistik starts with.
                        foreach (vSpieler s in m_ParentGame.Spieler.Where(x => x.DORLERIXTeamId == TeamId && x.Einsatz == true).ToList())
                        {
                            var returnValue = resultTable.Select("DORLERIXSpielerId = " + s.DORLERIXSpielerId.ToString() + " and DORLERIXTeamId = " + s.DORLERIXTeamId.ToString() + " and iSpielPhaseId = " + PhaseId.GetValueOrDefault().ToString() + " and iSpielPhaseSegmentId=" + iCurrentSegment.GetValueOrDefault().ToString());

                            vTeamSpielerStatistik vs = new vTeamSpielerStatistik() { DORLERIXSpielerId = s.DORLERIXSpielerId, DORLERIXLizenzNr = s.DORLERIXLizenzNr, DORLERIXTeamId = s.DORLERIXTeamId, DressNr = s.DressNr, FullName = s.FullName };
                            if (returnValue.Length == 1)
                            {
                                var r = returnValue[0];
                                vs.Anz2min = (int)r["Anz2min"];
                                vs.Anz7mTore = (int)r["Anz7mTore"];
                                vs.AnzFeldTore = (int)r["AnzFeldTore"];
                                vs.AnzTF = (int)r["AnzTF"];
                                vs.AnzDisqualifikation = (int)r["AnzDisq"];
                                vs.AnzVerwarnung = (int)r["AnzGelb"];
                            }
                            returnList.Add(vs);
                        }
                        return returnList.AsQueryable();
                    }
                }
            }
        }

        /// <summary>
        /// Turns the parent game's officials into vLCFunktionaer rows, with the function as text,
        /// and returns them as a DataTable.
        /// </summary>
        internal DataTable GetActionLogSummaryForFunktionaere()
        {
            List<vLCFunktionaer> funktionaereList = new List<vLCFunktionaer>();
            foreach (var f in m_ParentGame.Funktionaere)
            {
                funktionaereList.Add(new vLCFunktionaer() { bManuell = f.ManualSet, strFunktionGroup = Objects.DORLERIXFunktionToString((DORLERIXFunktion)f.Funktion), strName = f.Name, strVorname = f.Vorname, DORLERIXFunktionaerId = f.DORLERIXFunktionaerId, DORLERIXFunktionId = f.Funktion, DORLERIXSpielId = m_ParentGame.DORLERIXSpielId });
            }
            //Da die ZN2 normalllerweise als Operator an den Anwender übergibt, muss er im Spielverlauf, bzw. bei anderen Aktionen zur Erfassung der Zeitdaten angezeigt werden.
            if (!funktionaereList.Any(c => c.DORLERIXFunktionId == (int)DORLERIXFunktion.ZN2))
            {
                // The added ZN2 row uses the logged-in user's name in upper case, the given name,
                // the login's role id as official id, and bManuell false.
                funktionaereList.Add(new vLCFunktionaer() { strName = Program.ObjectModel.LoggedInUser.Name.ToUpper(), strVorname = Program.ObjectModel.LoggedInUser.GivenName, DORLERIXFunktionId = (int)DORLERIXFunktion.ZN2, bManuell = false, strFunktionGroup = Objects.DORLERIXFunktionToString(DORLERIXFunktion.ZN2), DORLERIXFunktionaerId = Program.ObjectModel.LoggedInUser.LCLogin.LTORoleId, DORLERIXSpielId = m_ParentGame.DORLERIXSpielId });
            }
            return funktionaereList.ToDataTable<vLCFunktionaer>();
        }

        /// <summary>
        /// Reads the warnings and penalties of one player or staff member in this team, in game
        /// time order, and records them on strafenObject through addToStarfenObject.
        /// StrafePersonText is passed on with each recorded two-minute penalty.
        /// </summary>
        internal void LoadStrafenForSpielerOrStaff(ref vSpielerStrafen strafenObject, string StrafePersonText)
        {
            var statement = "SELECT EntryId, DORLERIXSpielId, DORLERIXTeamId, DORLERIXSpielerId, bVerwarnung, b2Min,bDmB,bDoB,b2Min2, iSecondsTotal " +
                  " FROM lc_CurrentActionLog with(nolock) " +
                  " WHERE (DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + ") AND (DORLERIXSpielerId = " + strafenObject.PlayerOrStaffId.ToString() + ") "
                  + " AND (DORLERIXTeamId = " + strafenObject.TeamId.ToString() + ") AND ((b2Min = 1) OR (bVerwarnung = 1) OR (bDmB = 1) OR (bDoB = 1) OR (b2min2 = 1)) ORDER BY iSecondsTotal asc ";
            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {

                        aCommand.CommandText = statement;
                        aDataAdapter.SelectCommand = aCommand;
                        aDataAdapter.SelectCommand.Connection.Open();
                        DataTable resultTable = new DataTable();
                        aDataAdapter.Fill(resultTable);
                        aDataAdapter.SelectCommand.Connection.Close();

                        List<long> processed2MinAdd = new List<long>();

                        foreach (DataRow r in resultTable.Rows)
                        {
                            // For a positive PlayerOrStaffId, every row is passed on in time
                            // order.
                            if (strafenObject.PlayerOrStaffId > 0)
                            {
                                addToStarfenObject(r, ref strafenObject, StrafePersonText);
                            }
                            else if (processed2MinAdd.Contains((long)r["EntryId"]))
                            {
                                addToStarfenObject(r, ref strafenObject, StrafePersonText);
                            }

                        }
                    }

                }
            }
        }

        /// <summary>
        /// Each row takes exactly one branch, checked in the order warning, 2 min, 2+2,
        /// disqualification. A DBNull flag becomes null through the as cast and counts as not set.
        /// A warning only stores its time, so a later warning overwrites ZeitGelb.
        /// </summary>
        private void addToStarfenObject(DataRow r, ref vSpielerStrafen vs, string StrafePersonText)
        {
            //Verwarnung
            if ((r["bVerwarnung"] as bool?) == true)
            {
                vs.ZeitGelb = (int)r["iSecondsTotal"];
            }
            //2 Min
            else if ((r["b2Min"] as bool?) == true)
            {
                vs.Add2min((int)r["iSecondsTotal"], StrafePersonText, false);
            }
            //2+2 Min
            else if ((r["b2Min2"] as bool?) == true)
            {
                vs.Add2min((int)r["iSecondsTotal"], StrafePersonText, true);
            }
            // DmB DoB
            else if ((r["bDmB"] as bool?) == true || (r["bDoB"] as bool?) == true)
            {
                vs.Add2min((int)r["iSecondsTotal"], StrafePersonText, false); //für die disq gibt es auch eine strafzeit
                vs.SetDirectDisqualification((int)r["iSecondsTotal"], (r["bDmB"] as bool?) == true);//entweder mit Spielbericht, oder ohne
            }
        }

        /// <summary>
        /// Reads the team's most recent empty-goal on or off entry, by game time with EntryId
        /// breaking ties. An on entry gives Checked; an off entry or no entry gives Unchecked.
        /// </summary>
        internal CheckState GetCurrentEmptyGoalStatusFromActionLog(int TeamId)
        {
            var lastLogEntry = LC_CurrentActionLog.Where(y => y.DORLERIXTeamId == TeamId && y.DORLERIXSpielId == m_DORLERIXSpielId && (y.bEGOff == true || y.bEGOn == true)).OrderByDescending(x => x.iSecondsTotal).ThenByDescending(y => y.EntryId).FirstOrDefault();
            return lastLogEntry?.bEGOn == true ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Takes the member's latest entry with a bMTO value in the active phase and segment. If
        /// there is one, the team's attack times in that segment are collected and passed with it
        /// to vSpielerMTO, and a missing dtEntry is replaced by the current time. Otherwise an
        /// object carrying only the two ids is returned.
        /// </summary>
        internal vSpielerMTO GetMTOForSpielerOrStaff(int PlayerStaffId, int TeamId)
        {
            var lastLogEntry = LC_CurrentActionLog.Where(x => x.bMTO.HasValue && x.DORLERIXSpielerId.Value == PlayerStaffId && x.DORLERIXTeamId == TeamId && x.iSpielPhaseId.Value == m_ParentGame.LC_ActiveSpielPhase.PhaseId && x.iSpielPhaseSegmentId.Value == m_ParentGame.LC_ActiveSpielPhase.iCurrentSegment).OrderByDescending(x => x.iSecondsTotal).FirstOrDefault();
            if (lastLogEntry != null)
            {
                var teamAngriffList = LC_CurrentActionLog.Where(x => x.bAngriff.Value && x.DORLERIXTeamId == TeamId && x.iSpielPhaseId == m_ParentGame.LC_ActiveSpielPhase.PhaseId && x.iSpielPhaseSegmentId == m_ParentGame.LC_ActiveSpielPhase.iCurrentSegment).Select(x => x.iSecondsTotal ?? 0).ToList() ;
                return new vSpielerMTO(lastLogEntry.iSecondsTotal.Value, teamAngriffList, PlayerStaffId, TeamId, lastLogEntry.dtEntry ?? DateTime.Now);
            }
            else
                return new vSpielerMTO() { DORLERIXSpielerId = PlayerStaffId, DORLERIXTeamId = TeamId };
        }

        /// <summary>
        /// Same per team. Entries are sorted by descending time and grouped by player or staff id.
        /// The group's first entry supplies the time, and the group's latest dtEntry supplies the
        /// timestamp. Without entries the list is empty and the attack query does not run.
        /// </summary>
        internal List<vSpielerMTO> GetMTOForTeam(int TeamId)
        {
            var returnList = new List<vSpielerMTO>();
            var staffOrPlayerMTOs = LC_CurrentActionLog.Where(x => x.bMTO.HasValue && x.DORLERIXTeamId == TeamId && x.iSpielPhaseId.Value == m_ParentGame.LC_ActiveSpielPhase.PhaseId && x.iSpielPhaseSegmentId.Value == m_ParentGame.LC_ActiveSpielPhase.iCurrentSegment).OrderByDescending(x => x.iSecondsTotal).GroupBy(x => x.DORLERIXSpielerId);
            // The grouped query is run once here and kept as key and items pairs.
            var mtos = staffOrPlayerMTOs.Select(x => new { key = x.Key, items = x }).ToList();
            if (mtos != null && mtos.Count() > 0)
            {
                var teamAngriffList = LC_CurrentActionLog.Where(x => x.bAngriff.Value && x.DORLERIXTeamId == TeamId && x.iSpielPhaseId == m_ParentGame.LC_ActiveSpielPhase.PhaseId && x.iSpielPhaseSegmentId == m_ParentGame.LC_ActiveSpielPhase.iCurrentSegment).Select(x => x.iSecondsTotal ?? 0).ToList();
                foreach (var g in mtos)
                {
                    var a = g.items.FirstOrDefault();
                    // g.key.Value expects every grouped entry to carry a player or staff id.
                    returnList.Add(new vSpielerMTO(a.iSecondsTotal.Value, teamAngriffList, g.key.Value, TeamId, g.items.Max(y => y.dtEntry ?? DateTime.Now)));
                }
            }
            return returnList;
        }

        /// <summary>
        /// Returns the score stored with each of the game's entries in a table named
        /// ActionTickResult. With OnlySubmitedTicks, which is the default, only entries with bLT 1
        /// or null are included.
        /// </summary>
        internal DataTable GetActionLogResultForSpiel(bool OnlySubmitedTicks = true)
        {
            var statement = "SELECT DORLERIXSpielId, EntryId AS LCEntryId, ToreHeim AS iToreHeim, ToreGast AS iToreGast from lc_CurrentActionLog with(nolock) where (DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + ") " + (OnlySubmitedTicks ? " AND (bLT = 1 or bLT is null)" : "");
            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {

                        aDataAdapter.SelectCommand.Connection.Open();
                        DataTable resultTable = new DataTable();
                        resultTable.TableName = "ActionTickResult";
                        aDataAdapter.Fill(resultTable);

                        return resultTable;
                    }

                }
            }
        }

        /// <summary>
        /// Builds a per-player summary in two queries on one connection. The first aggregates
        /// counts for every team player of the game with an id above 0 and adds empty time columns.
        /// The second lists each player's warnings and penalties in game time order, and their
        /// times are then written into those columns.
        /// </summary>
        internal DataTable GetActionLogSummaryForSpieler(bool OnlySubmitedTicks)
        {
            // The left join keeps players without log rows, and COALESCE turns their counts into
            // 0.
            var statement = "SELECT ts.DORLERIXSpielId, ts.DORLERIXTeamId, ts.DORLERIXSpielerId, ts.sDressNr, ts.sPositionId, " +
          " COALESCE(SUM(CONVERT(int, al.b7mTor)),0) AS i7mTor, " +
          " COALESCE(SUM(CONVERT(int, al.b7mParade)),0) AS i7mParade, COALESCE(SUM(CONVERT(int, al.b7mFehler)),0) AS i7mFehler, " +
          " COALESCE(SUM(CONVERT(int, al.bFeldTor)),0) AS iFeldTor, COALESCE(SUM(CONVERT(int, al.bFeldParade)),0) AS iFeldParade, " +
          " COALESCE(SUM(CONVERT(int, al.bFeldFehler)),0) AS iFeldFehler, COALESCE(SUM(CONVERT(int, al.bTF)),0) AS iTF, " +
          " COALESCE(SUM(CONVERT(int, al.bVerwarnung)),0) AS iVerwarnung, COALESCE (SUM(CONVERT(int, b2Min)), 0) + 2 * COALESCE(SUM(CONVERT(int, b2min2)), 0) AS i2min , COALESCE (sum(convert(int,bDmB)),0) + COALESCE(sum(convert(int,bDoB)),0) as iDisq , " +
          "  '' AS sVerwarnungZeit, '' AS s2MinZeit1, '' AS s2MinZeit2, '' AS s2MinZeit3,'' As s2MinZeit4, '' AS sDisqZeit, Cast(0 as bit) as bIsDmB " +
          " FROM lc_CurrentSpielTeamSpieler AS ts with(nolock) LEFT OUTER JOIN " +
          " lc_CurrentActionLog AS al with(nolock) ON ts.DORLERIXSpielerId = al.DORLERIXSpielerId AND ts.DORLERIXTeamId = al.DORLERIXTeamId AND ts.DORLERIXSpielId = al.DORLERIXSpielId " +
          " WHERE (ts.DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + ") " + (OnlySubmitedTicks ? " AND (al.bLT = 1 or al.bLT is null)" : "") + " GROUP BY ts.DORLERIXSpielId, ts.DORLERIXSpielerId, ts.DORLERIXTeamId, ts.sDressNr,ts.sPositionid " +
          " HAVING (NOT (ts.DORLERIXSpielerId IS NULL)) AND (ts.DORLERIXSpielerId > 0)";
            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {
                        aDataAdapter.SelectCommand.Connection.Open();

                        DataTable summaryTable = new DataTable();
                        aDataAdapter.Fill(summaryTable);

                        // The adapter's select command is aCommand, so changing CommandText makes
                        // the next Fill run the penalty query.
                        statement = "SELECT DORLERIXSpielId, DORLERIXTeamId, DORLERIXSpielerId, bVerwarnung, b2Min,b2Min2, bDmB,bDoB, iSecondsTotal " +
                            "FROM lc_CurrentActionLog with(nolock) WHERE (DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + ") AND (NOT DORLERIXSpielerId is null AND DORLERIXSpielerId > 0) AND" +
                            " ((bDoB = 1) OR (bDmB = 1) OR (bVerwarnung = 1) OR (b2min = 1) OR (b2min2 = 1)) ORDER BY iSecondsTotal asc ";
                        aCommand.CommandText = statement;
                        DataTable strafTable = new DataTable();
                        aDataAdapter.Fill(strafTable);

                        aDataAdapter.SelectCommand.Connection.Close();
                        foreach (DataRow r in strafTable.Rows)
                        {
                            // Penalty rows whose player has no summary row, or more than one, are
                            // skipped.
                            var returnValue = summaryTable.Select("DORLERIXTeamID = " + r["DORLERIXTeamId"].ToString() + " AND DORLERIXSpielerId = " + r["DORLERIXSpielerId"].ToString());
                            if (returnValue.Length == 1)
                            {
                                var sumRow = returnValue[0];
                                // A warning sets sVerwarnungZeit, and a later warning overwrites
                                // it.
                                if ((r["bVerwarnung"] as bool?) == true)
                                {
                                    sumRow["sVerwarnungZeit"] = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]);
                                }
                                else if ((r["b2Min"] as bool?) == true || (r["b2min2"] as bool?) == true)
                                {
                                    // A 2 min fills the first empty slot of s2MinZeit1 to 4. A 2+2
                                    // writes the same time into that slot and the next one.
                                    // Example: a 2 min at 300 s and a 2+2 at 900 s fill slot 1
                                    // with the time of 300 s and slots 2 and 3 with the time of
                                    // 900 s.
                                    for (int i = 1; i <= 4; i++)
                                    {
                                        if (sumRow["s2MinZeit" + i.ToString()] == System.DBNull.Value || sumRow["s2MinZeit" + i.ToString()].ToString() == "")
                                        {
                                            sumRow["s2MinZeit" + i.ToString()] = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]);
                                            if ((r["b2min2"] as bool?) != true)
                                                break;
                                            else
                                            {
                                                sumRow["s2MinZeit" + (i + 1).ToString()] = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]);
                                                i++;
                                                break;
                                            }
                                        }
                                    }
                                    
                                    
                                }
                                else if ((r["bDmB"] as bool?) == true || (r["bDoB"] as bool?) == true)
                                {
                                    sumRow["sDisqZeit"] = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]);
                                }
                                // bIsDmB is set for any row with bDmB, whichever branch handled
                                // the time.
                                if ((r["bDmB"] as bool?) == true)
                                {
                                    sumRow["bIsDmB"] = true;
                                }

                            }
                        }
                        return summaryTable;
                    }
                }
            }
        }

        /// <summary>
        /// Credits goals and saves to the goalkeeper of the opposing team. The team column is
        /// switched to the other team of tblSpiel, so an action by team A counts for team B's
        /// keeper. The HAVING clause drops rows without a keeper id.
        /// </summary>
        internal DataTable GetActionLogSummaryForTorwart()
        {
            var statement = "SELECT lc_CurrentActionLog.DORLERIXSpielId, CASE WHEN lc_CurrentActionLog.DORLERIXTeamId = tblspiel.lteama THEN tblspiel.lteamb " +
                " ELSE tblspiel.lteama END AS DORLERIXTeamId, lc_CurrentActionLog.DORLERIXTorhueterId AS DORLERIXSpielerId, COALESCE(SUM(CONVERT(int, lc_CurrentActionLog.b7mTor)),0) AS i7mTor, COALESCE(SUM(CONVERT(int, lc_CurrentActionLog.b7mParade)),0) AS i7mParade, COALESCE(SUM(CONVERT(int, lc_CurrentActionLog.bFeldTor)),0) AS iFeldTor, COALESCE(SUM(CONVERT(int, lc_CurrentActionLog.bFeldParade)),0) AS iFeldParade FROM lc_CurrentActionLog with(nolock) " +
                " INNER JOIN tblSpiel with(nolock) ON lc_CurrentActionLog.DORLERIXSpielId = tblSpiel.DORLERIXSpielId WHERE (lc_CurrentActionLog.DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + ") " +
                " GROUP BY lc_CurrentActionLog.DORLERIXSpielId, lc_CurrentActionLog.DORLERIXTorhueterId, lc_CurrentActionLog.DORLERIXTeamId, tblSpiel.lTeamA, tblSpiel.lTeamB HAVING (NOT (lc_CurrentActionLog.DORLERIXTorhueterId IS NULL)) ";
            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {
                        aDataAdapter.SelectCommand.Connection.Open();
                        DataTable summaryTable = new DataTable();
                        aDataAdapter.Fill(summaryTable);

                        return summaryTable;
                    }
                }
            }
        }

        /// <summary>
        /// Same two-step scheme as the player summary, applied to staff. It covers members with
        /// StaffId above 10000000 and index below 5, shows index 1 to 4 as A to D, offers three 2
        /// min slots, and reads penalty rows with ids above 10000000.
        /// </summary>
        internal DataTable GetActionLogSummaryForStaff()
        {
            var statement = "SELECT ts.DORLERIXSpielId, ts.DORLERIXTeamId, ts.StaffId, ts.Name as strName, iIndex as iOffIndex, case iIndex when 1 then 'A' when 2 then 'B' when 3 then 'C' when 4 then 'D' else '' end as strOffIndex," +
          " COALESCE(SUM(CONVERT(int, al.bVerwarnung)),0) AS iVerwarnung, COALESCE (SUM(CONVERT(int, b2Min)), 0) + 2 * COALESCE(SUM(CONVERT(int, b2min2)), 0) AS i2min, COALESCE (sum(convert(int,bDmB)),0) + COALESCE(sum(convert(int,bDoB)),0) as iDisq, " +
          " '' AS sVerwarnungZeit, '' AS s2MinZeit1, '' AS s2MinZeit2, '' AS s2MinZeit3, '' AS sDisqZeit, Cast(0 as bit) as bIsDmB" +
          " FROM lc_CurrentSpielTeamStaff AS ts with(nolock) LEFT OUTER JOIN " +
          " lc_CurrentActionLog AS al with(nolock) ON ts.StaffId = al.DORLERIXSpielerId AND ts.DORLERIXTeamId = al.DORLERIXTeamId AND ts.DORLERIXSpielId = al.DORLERIXSpielId " +
          " WHERE (ts.DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + ") GROUP BY ts.DORLERIXSpielId, ts.StaffId, ts.DORLERIXTeamId, ts.iIndex, ts.Name " +
          " HAVING (ts.StaffId > 10000000) and (ts.iIndex < 5)";
            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {
                        aDataAdapter.SelectCommand.Connection.Open();
                        DataTable summaryTable = new DataTable();
                        aDataAdapter.Fill(summaryTable);
                        summaryTable.TableName = "_dtStaffSummary";


                        statement = "SELECT DORLERIXSpielId, DORLERIXTeamId, DORLERIXSpielerId, bVerwarnung, b2Min,b2Min2, bDmB,bDoB, iSecondsTotal " +
                            "FROM lc_CurrentActionLog with(nolock) WHERE (DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + ") AND (DORLERIXSpielerId > 10000000) AND" +
                            " ((bDoB = 1) OR (bDmB = 1) OR (bVerwarnung = 1) OR (b2min = 1) OR (b2min2 = 1)) ORDER BY iSecondsTotal asc ";
                        aCommand.CommandText = statement;
                        DataTable strafTable = new DataTable();
                        aDataAdapter.Fill(strafTable);

                        aDataAdapter.SelectCommand.Connection.Close();
                        foreach (DataRow r in strafTable.Rows)
                        {
                            var returnValue = summaryTable.Select("DORLERIXTeamID = " + r["DORLERIXTeamId"].ToString() + " AND StaffId = " + r["DORLERIXSpielerId"].ToString());
                            if (returnValue.Length == 1)
                            {
                                var sumRow = returnValue[0];
                                // Here the branch depends on whether a flag column is non-null,
                                // not on its value. The first non-null column in the order
                                // warning, 2 min or 2+2, disqualification picks the branch. Each 2
                                // min or 2+2 fills a single slot.
                                if (r["bVerwarnung"] != System.DBNull.Value)
                                {
                                    sumRow["sVerwarnungZeit"] = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]);
                                }
                                else if (r["b2Min"] != System.DBNull.Value || r["b2min2"] != System.DBNull.Value)
                                {
                                    for (int i = 1; i <= 3; i++)
                                    {
                                        if (sumRow["s2MinZeit" + i.ToString()] == System.DBNull.Value || sumRow["s2MinZeit" + i.ToString()].ToString() == "")
                                        {
                                            sumRow["s2MinZeit" + i.ToString()] = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]);
                                            break;
                                        }
                                    }
                                }
                                else if (r["bDmB"] != System.DBNull.Value || r["bDoB"] != System.DBNull.Value)
                                {
                                    sumRow["sDisqZeit"] = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]);
                                }
                                if (r["bDmB"] != System.DBNull.Value)
                                {
                                    sumRow["bIsDmB"] = true;
                                }

                            }

                        }
                        return summaryTable;
                    }

                }
            }
        }

        /// <summary>
        /// Builds the game header row from lc_CurrentSpiel with zero or empty placeholders. It then
        /// fills the spectator count, the intermediate result, the final result when bFinish is
        /// set, and up to three team time-out times per side. bLivetickerLight is 1 when the game's
        /// setting equals yesTickerLTGeneratesPDF. If the game row is missing, the table comes back
        /// empty.
        /// </summary>
        internal DataTable GetActionLogSummaryForSpiel(bool bFinish)
        {

            var statement = "SELECT TOP(1) cs.DORLERIXSpielId, 0 as iToreASchluss, 0 as iToreBSchluss, 0 as iToreAZR, 0 as iToreBZR, '' as sResultatAnzeigeDE ,'' as sResultatAnzeigeFR," +
            "'' as sTOZeit1A, '' as sTOZeit1B, '' as sTOZeit2A, '' as sTOZeit2B, '' as sTOZeit3A, '' as sTOZeit3B, 0 as iZuschauer, " +
            $"cs.SpielInfoWeb as sSpielInfoWeb, cs.AnlassLong as sAnlassLong , cs.AnlassShort as sAnlassShort, CAST(CASE WHEN cs.iLiveTickerLightSetting = {(int)ELiveTickerLightSetting.yesTickerLTGeneratesPDF} then 1 else 0 end as bit) as bLivetickerLight " +
                " FROM lc_CurrentSpiel as cs with(nolock) where cs.DORLERIXSpielId = " + m_DORLERIXSpielId.ToString();
            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {

                        aCommand.CommandText = statement;
                        aDataAdapter.SelectCommand = aCommand;
                        aDataAdapter.SelectCommand.Connection.Open();
                        DataTable summaryTable = new DataTable(); ;
                        aDataAdapter.Fill(summaryTable);

                        if (summaryTable.Rows.Count == 1)
                        {
                            var summaryRow = summaryTable.Rows[0];

                            bool ResultatAzRSet = false;
                            //lokales Spiel, da soll nach dem Spiel das direkte Ergebnis im Spielbericht angegeben werden könne
                            try
                            {
                                // A failure while reading the spectator count is ignored and
                                // leaves 0.
                                summaryRow["iZuschauer"] = m_ParentGame.Spiel.Zuschauer;
                            }
                            catch { }
                            LT.Client.SyncClient.lc_CurrentSpielPhasen lastOrActivePhase;
                            // With an active phase, that phase decides; otherwise the phase with
                            // the highest PhaseId is used.
                            if (m_ParentGame.HasActivePhase)
                            {
                                lastOrActivePhase = m_ParentGame.LC_ActiveSpielPhase;
                            }
                            else//Nach der Erstellung des Spielberichts
                            {
                                lastOrActivePhase = m_ParentGame.SpielPhasen.OrderByDescending(x => x.PhaseId).FirstOrDefault();
                            }
                            // Phase type Regulaere_Spielzeit in segment 1 means the report was
                            // opened after the first period. The current score is then taken as the
                            // intermediate result.
                            if (lastOrActivePhase.PhaseTypeId == (int)Helper.SpielPhase.Regulaere_Spielzeit && lastOrActivePhase.iCurrentSegment == 1)
                            {
                                //Nur, wenn nach 1. Drittel direkt in den Spielbericht gegangen wird, soll das Resultat als Ende vorausgesetzt werden
                                summaryRow["iToreAZR"] = m_ParentGame.ToreHeim;
                                summaryRow["iToreBZR"] = m_ParentGame.ToreGast;
                                ResultatAzRSet = true;
                            }

                            if (!ResultatAzRSet)
                            {
                                //Das Zwischenresultat muss aus dem letztn Drittel ermittelt werden, was gestartet aberd nicht beendet wurde.
                                try
                                {
                                    // Otherwise the intermediate result is the first "|"-separated
                                    // value of the first Regulaere_Spielzeit phase. Parse errors
                                    // leave 0.
                                    var firstRegularPhase = m_ParentGame.SpielPhasen.Where(x => x.PhaseTypeId == (int)Helper.SpielPhase.Regulaere_Spielzeit).Select(x => new { ToreHeim = x.iToreHeim, ToreGast = x.iToreGast }).FirstOrDefault();
                                    // Example: iToreHeim "3|5" and iToreGast "2|4" give iToreAZR 3
                                    // and iToreBZR 2.
                                    if (firstRegularPhase != null)
                                    {
                                        string[] sToreHeim = firstRegularPhase.ToreHeim.Split(new string[] { "|" }, StringSplitOptions.None);
                                        if (sToreHeim.Length > 0)
                                        {
                                            summaryRow["iToreAZR"] = (int)int.Parse(sToreHeim[0]);
                                        }
                                        sToreHeim = firstRegularPhase.ToreGast.Split(new string[] { "|" }, StringSplitOptions.None);
                                        if (sToreHeim.Length > 0)
                                        {
                                            summaryRow["iToreBZR"] = (int)int.Parse(sToreHeim[0]);
                                        }
                                    }
                                }
                                catch { };
                            }
                            // The final score columns stay 0 unless bFinish is set.
                            if (bFinish)
                            {
                                summaryRow["iToreASchluss"] = m_ParentGame.ToreHeim;
                                summaryRow["iToreBSchluss"] = m_ParentGame.ToreGast;
                            }

                            //Spezielle Aktionen

                            statement = "SELECT DORLERIXTeamId, iSecondsTotal FROM lc_CurrentActionLog WHERE (DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + ")" +
                                        " AND (bTO = 1) AND (DORLERIXSpielerID = -1 OR DORLERIXSpielerId IS NULL) ORDER BY iSecondsTotal asc ";
                            // Team time-outs are bTO entries with no player or player -1, read in
                            // game time order on the still open connection.
                            aCommand.CommandText = statement;
                            DataTable TimeOutTabel = new DataTable();
                            aDataAdapter.Fill(TimeOutTabel);
                            aDataAdapter.SelectCommand.Connection.Close();


                            foreach (DataRow r in TimeOutTabel.Rows)
                            {
                                // Time-outs default to side A, and only the guest team id switches
                                // to B. Each time-out fills the first empty of three slots for its
                                // side, and further ones are not shown.
                                var teamLetter = "A";
                                if ((int)r["DORLERIXTeamID"] == m_ParentGame.TeamGastId)
                                {
                                    teamLetter = "B";
                                }
                                for (int i = 1; i <= 3; i++)
                                {
                                    if (summaryRow["sTOZeit" + i.ToString() + teamLetter] == System.DBNull.Value || summaryRow["sTOZeit" + i.ToString() + teamLetter].ToString() == "")
                                    {
                                        summaryRow["sTOZeit" + i.ToString() + teamLetter] = Helper.GetTimeStringFromSeconds((int)r["iSecondsTotal"]);
                                        break;
                                    }
                                }
                            }
                        }
                        return summaryTable;
                    }
                }
            }
        }

        /// <summary>
        /// Counts goals per team up to and including TotalSeconds. Example: home goals at 100 s and
        /// 500 s and a guest goal at 300 s, with TotalSeconds 300, give 1:1. Any team id other than
        /// the home id is counted as guest, and both outputs are 0 when no goal comes before the
        /// time.
        /// </summary>
        internal void GetResultatForTime(int TotalSeconds, out int ToreHeim, out int ToreGasst)
        {
            var statement = "select DORLERIXTeamId, COALESCE(sum(convert(int,b7mTor)),0) as i7m, COALESCE(sum(convert(int,bFeldTor)),0) as ifeld from lc_currentactionlog where DORLERIXSpielId  = " + m_ParentGame.DORLERIXSpielId.ToString() + " and isecondstotal <= " + TotalSeconds.ToString() + " group by DORLERIXTeamId";
            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    using (SqlCeDataAdapter aDataAdapter = new SqlCeDataAdapter(aCommand))
                    {
                        aDataAdapter.SelectCommand.Connection.Open();
                        DataTable returnTable = new DataTable();

                        aDataAdapter.Fill(returnTable);
                        ToreHeim = 0;
                        ToreGasst = 0;
                        foreach (DataRow r in returnTable.Rows)
                        {
                            int anzTore = (r["i7m"] != System.DBNull.Value ? (int)r["i7m"] : 0) + (r["ifeld"] != System.DBNull.Value ? (int)r["ifeld"] : 0);
                            if ((int)r["DORLERIXTeamId"] == m_ParentGame.TeamHeimId)
                            {
                                ToreHeim = anzTore;
                            }
                            else
                            {
                                ToreGasst = anzTore;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when the player appears as actor or as goalkeeper in any entry of this game.
        /// </summary>
        internal bool ContainsPlayer(int DORLERIXSpielerId)
        {
            return LC_CurrentActionLog.Any(x => (x.DORLERIXSpielerId == DORLERIXSpielerId || x.DORLERIXTorhueterId == DORLERIXSpielerId) && x.DORLERIXSpielId == m_DORLERIXSpielId);
        }

        /// <summary>
        /// Staff entries store the staff id in DORLERIXSpielerId, so the check also needs the team.
        /// </summary>
        internal bool ContainsStaff(int StaffId, int TeamId)
        {
            return LC_CurrentActionLog.Any(x => x.DORLERIXSpielerId == StaffId && x.DORLERIXSpielId == m_DORLERIXSpielId && x.DORLERIXTeamId == TeamId);
        }

        /// <summary>
        /// A team has used up its time-outs when it has three in regular playing time in total, or
        /// two in the given phase and segment. Example: two time-outs in segment 1 only give true
        /// when segment 1 is asked and false for segment 2.
        /// </summary>
        internal bool TimeOutDone(int TeamId, int PhaseId, int SegmentId)
        {
            var logs = GetTimeoutForTeam(TeamId);
            var segmenTLogs = logs.Count(x => x.SpielSegementId == SegmentId && x.SpielPhaseId == PhaseId);
            if (logs.Count() >= 3 || segmenTLogs >= 2)
                return true;
            return false;
        }

        /// <summary>
        /// Lists the team's time-outs in regular playing time, sorted by phase, segment and game
        /// time. Null columns become 0, and a null phase type becomes 1.
        /// </summary>
        internal List<vAction> GetTimeoutForTeam(int TeamId)
        {
            var l = LC_CurrentActionLog.Where(x => x.bTO == true && x.DORLERIXTeamId == TeamId && x.DORLERIXSpielId == m_ParentGame.DORLERIXSpielId && x.iSpielPhaseTypeId == (int)Helper.SpielPhase.Regulaere_Spielzeit).OrderBy(x => x.iSpielPhaseId).ThenBy(x => x.iSpielPhaseSegmentId).ThenBy(x => x.iSecondsTotal).Select(x => new vAction()
            {
                SpielPhaseId = x.iSpielPhaseId ?? 0,
                SpielSegementId = x.iSpielPhaseSegmentId ?? 0,
                SpielPhaseTypeId = x.iSpielPhaseTypeId ?? 1,
                TotalSecondsInGame = x.iSecondsTotal ?? 0,
                TotalSecondsInSegment = x.iSecondsInSegment ?? 0,

                DORLERIXTeamId = TeamId
            }).ToList();
            return l;
        }

        /// <summary>
        /// Team attack entries in the active phase and segment, sorted by game time.
        /// </summary>
        internal List<vAction> GetTeamAngriffefMTO(int TeamId)
        {
            var l = LC_CurrentActionLog.Where(x => x.bAngriff == true && x.DORLERIXTeamId == TeamId && x.DORLERIXSpielId == m_ParentGame.DORLERIXSpielId && x.iSpielPhaseId == m_ParentGame.LC_ActiveSpielPhase.PhaseId && x.iSpielPhaseSegmentId == m_ParentGame.LC_ActiveSpielPhase.iCurrentSegment).OrderBy(x => x.iSecondsTotal).Select(x => new vAction()
            {
                SpielPhaseId = x.iSpielPhaseId ?? 0,
                SpielSegementId = x.iSpielPhaseSegmentId ?? 0,
                SpielPhaseTypeId = x.iSpielPhaseTypeId ?? 1,
                TotalSecondsInGame = x.iSecondsTotal ?? 0,
                TotalSecondsInSegment = x.iSecondsInSegment ?? 0,

                DORLERIXTeamId = TeamId
            }).ToList();
            return l;
        }

        /// <summary>
        /// The game id is assigned before the query because LC_CurrentActionLog filters on it.
        /// m_EntryId then becomes the game's highest EntryId plus one. An empty log gives
        /// FirstOrDefault 0, so numbering starts at 1.
        /// </summary>
        internal ActionLogManager(Guid SyncClientId, vSpiel ParentSpiel)
        {
            m_DORLERIXSpielId = ParentSpiel.DORLERIXSpielId;
            m_SyncClientId = SyncClientId;
            m_EntryId = 1;
            m_ParentGame = ParentSpiel;
            _lockObject = new object();
            var currentMaxEntry = LC_CurrentActionLog.Where(x => x.DORLERIXSpielId == m_DORLERIXSpielId).OrderByDescending(x => x.EntryId).Select(x => x.EntryId).FirstOrDefault();
            m_EntryId = currentMaxEntry + 1;
        }

        /// <summary>
        /// Sets or clears bFixed on the log rows of the given phase and segment with one UPDATE
        /// inside a serializable transaction. On failure the transaction is rolled back and the
        /// error is swallowed, so the caller receives no signal.
        /// </summary>
        internal void FixSegmentInPhase(int SpielPhaseId, int SegmentId, bool Fix)
        {
            lock (_lockObject)
            {
                using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
                {
                    using (SqlCeCommand aCommand = new SqlCeCommand("", _CeConnection))
                    {
                        aCommand.CommandText = "Update lc_CurrentActionLog set [bFixed] = " + (Fix ? "1" : "0") + " where iSpielPhaseId = " + SpielPhaseId.ToString() + " and iSpielPhaseSegmentId =" + SegmentId.ToString();
                        aCommand.Connection.Open();
                        aCommand.Transaction = _CeConnection.BeginTransaction(IsolationLevel.Serializable); ;
                        try
                        {
                            aCommand.ExecuteNonQuery();
                            aCommand.Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            aCommand.Transaction.Rollback();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one entry of this game and undoes its effect. For a known player the matching
        /// counter is lowered, and for a goal the team total as well. A removal record is then
        /// queued for the server, and finally the local row is deleted. Returns true only if the
        /// local delete was saved.
        /// </summary>
        internal bool RemoveActionLog(long EntryId)
        {
            var returnValue = false;
            try
            {
                LTClientContext _LTDbContext = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);
                var entry = _LTDbContext.lc_CurrentActionLog.Where(x => x.EntryId == EntryId && x.DORLERIXSpielId == m_DORLERIXSpielId).FirstOrDefault();
                if (entry != null)
                {

                    //1. Resetting Player statistics
                    var Player = m_ParentGame.Spieler.Where(x => x.DORLERIXSpielerId == entry.DORLERIXSpielerId
                                                                   && x.DORLERIXTeamId == entry.DORLERIXTeamId).FirstOrDefault();
                    if (Player != null)
                    {
                        // Counters and the goal total change only when the entry's player is found
                        // among the game's players. The goal step runs alongside the chain below,
                        // in which only the first matching flag is undone. Warnings and
                        // disqualifications are flags, so they are cleared rather than
                        // decremented.
                        if (entry.bFeldTor == true || entry.b7mTor == true)
                        {
                            m_ParentGame.RemoveTorFromTotal(entry.DORLERIXTeamId);
                        }
                        if (entry.bFeldTor == true)
                        {
                            Player.AnzFeldTore = Player.AnzFeldTore - 1;
                        }
                        else if (entry.b7mTor == true)
                        {
                            Player.Anz7mTore = Player.Anz7mTore - 1;
                        }
                        else if (entry.b2Min == true)
                        {
                            Player.Anz2min = Player.Anz2min - 1;
                        }
                        else if (entry.bDmB == true || entry.bDoB == true)
                        {
                            Player.bDisqualifikation = false;
                        }
                        else if (entry.bTF == true)
                        {
                            Player.AnzTF = Player.AnzTF - 1;
                        }
                        else if (entry.bVerwarnung == true)
                        {
                            Player.bVerwarnung = false;
                        }
                        Player.SaveLCStatistik();
                    }

                    try
                    {
                        LTClientContext _LTDbContext2 = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);
                        // Errors while queuing are swallowed, and the local delete still goes
                        // ahead.
                        try
                        {
                            var toBeDeletedEntry = _LTDbContext2.lc_UpdateServerActionLog.Where(x => x.EntryId == entry.EntryId && x.DORLERIXSpielId == m_DORLERIXSpielId).FirstOrDefault();
                            var add = false;
                            // An existing queued record for the same entry is reused, so at most
                            // one record per EntryId is kept, and bRemove marks it as a deletion.
                            // The reload flags are set only for a positive player id.
                            if (toBeDeletedEntry == null)
                            {
                                toBeDeletedEntry = new lc_UpdateServerActionLog();
                                add = true;
                            }
                            toBeDeletedEntry.EntryId = entry.EntryId;
                            toBeDeletedEntry.DORLERIXSpielId = m_DORLERIXSpielId;
                            if ((entry.DORLERIXSpielerId ?? -1) > 0)
                            {
                                toBeDeletedEntry.bReloadSpieler = true;
                                toBeDeletedEntry.bReloadTW = true;
                            }
                            toBeDeletedEntry.bRemove = true;
                            if (add)
                                _LTDbContext2.AddTolc_UpdateServerActionLog(toBeDeletedEntry);
                            _LTDbContext2.SaveChanges();
                        }
                        catch (Exception ex)
                        {

                        }
                        finally { _LTDbContext2.Dispose(); }                          
                        // The local row is deleted on the first context only after the queue
                        // context has been saved and disposed.
                        _LTDbContext.lc_CurrentActionLog.DeleteObject(entry);
                        _LTDbContext.SaveChanges();
                        returnValue = true;
                        ReloadLog = true;
                    }
                    catch (Exception ex) { }
                    
                    
                    
                    
                    
                }
            }
            catch (Exception ex)
            {

            }
            return returnValue;


        }

        /// <summary>
        /// Only entries already marked bLT get a queued removal record. Every listed EntryId that
        /// is still unfixed is then deleted locally with one SQL statement. The method returns true
        /// whenever it finishes without an exception.
        /// </summary>
        internal bool RemoveActionLogFromManualCorrection(List<vActionLogManual> RemoveList, int TeamId)
        {
            var returnValue = true;
            var listOfEntryIds = RemoveList.Select(x => x.EntryId).ToList();
            //Für den Live Ticker Versand die Aktionen löschen, falls nötig
            using (LTClientContext _LTDbContext = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                var saveServer = false;
                // The loop enumerates the cached LINQ query. Queue records are added to a separate
                // context, which is saved once after the loop and only if something was added.
                foreach (var entry in LC_CurrentActionLog.Where(x => listOfEntryIds.Contains(x.EntryId) && x.DORLERIXSpielId == m_DORLERIXSpielId && (x.bLT ?? false)))
                {
                    //Nun in die Liste der zu bearbeitenden Log hinzufügen. Es sind nur Aktion von hier löschbar, da andere schon vom Server gholt wurden
                    try
                    {
                        var LogEntryToUpdate = _LTDbContext.lc_UpdateServerActionLog.Where(x => x.EntryId == entry.EntryId && x.DORLERIXSpielId == m_DORLERIXSpielId).FirstOrDefault();
                        var add = false;
                        if (LogEntryToUpdate == null)
                        {
                            LogEntryToUpdate = new lc_UpdateServerActionLog();
                            add = true;
                        }
                        LogEntryToUpdate.EntryId = entry.EntryId;
                        LogEntryToUpdate.DORLERIXSpielId = m_DORLERIXSpielId;
                        if ((entry.DORLERIXSpielerId ?? -1) > 0)
                        {
                            LogEntryToUpdate.bReloadSpieler = true;
                            LogEntryToUpdate.bReloadTW = true;
                        }
                        LogEntryToUpdate.bRemove = true;
                        if (add)
                            _LTDbContext.AddTolc_UpdateServerActionLog(LogEntryToUpdate);
                        saveServer = true;
                    }
                    catch (Exception ex)
                    {

                    }
                }
                try
                {
                    if (saveServer)
                        _LTDbContext.SaveChanges();
                }
                catch (Exception ex)
                {

                }
            }

            //Danach die Aktionen lokal löschen.
            //Dabei werden nur entfernt, welche gemäss Lizenz noch nicht definitv auf dem Server gespeichert sind.
            var strEntryIDs = string.Join(",", RemoveList.Select(x => x.EntryId));
            // The bFixed = 0 condition keeps fixed entries even when they are in RemoveList.
            var statement = "Delete from lc_CurrentActionLog where EntryId in (" + strEntryIDs + ") and DORLERIXSpielId = " + m_DORLERIXSpielId.ToString() + " and bFixed = 0";

            using (SqlCeConnection _CeConnection = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand aCommand = new SqlCeCommand(statement, _CeConnection))
                {
                    aCommand.Connection.Open();
                    aCommand.ExecuteNonQuery();
                }
            }

            ReloadLog = true;
            return returnValue;
        }
  
        /// <summary>
        /// Applies each edit to the matching entry. A new player, goalkeeper or game time replaces
        /// the stored value only if it is above 0. For an entry already sent (bLT), a non-removal
        /// update record with reload flags is created or refreshed.
        /// </summary>
        internal bool UpdateActionLogFromManualCorrection(List<vActionLogManualEdit> EditList,int TeamId)
        {
            var returnValue = false;

            try
            {
                foreach (vActionLogManualEdit editEntry in EditList)
                {
                    // Edits whose entry is not found change nothing, and the bLT check below then
                    // sees null.
                    var entry = LC_CurrentActionLog.Where(x => x.EntryId == editEntry.EntryId && x.DORLERIXSpielId == m_DORLERIXSpielId).FirstOrDefault();
                    if (entry != null)
                    {
                        //DORLERIXSpielerId from
                        if (editEntry.DORLERIXSpielerId_New > 0)
                        {
                            entry.DORLERIXSpielerId = editEntry.DORLERIXSpielerId_New;
                        }
                        if (editEntry.VVSSTorhueterId_New > 0)
                        {
                            entry.DORLERIXTorhueterId = editEntry.VVSSTorhueterId_New;
                        }
                        if (editEntry.Totelseconds_New > 0)
                        {
                            entry.iSecondsTotal = editEntry.Totelseconds_New;
                            // Phase and segment seconds are recomputed from the parent game's
                            // elapsed seconds of finished phases and segments. Example: a new
                            // total of 2500 s with 2400 s of finished phases gives iSecondsInPhase
                            // 100.
                            entry.iSecondsInPhase = entry.iSecondsTotal - m_ParentGame.TotalElapsedSecondsOfFinishedSpielphasen;
                            entry.iSecondsInSegment = entry.iSecondsTotal - m_ParentGame.TotalElapsedSecondsOfFinishedSpielphasenAndSegment;
                        }
                        // The changed entry is handed to m_ParentGame.SaveLC to be stored.
                        m_ParentGame.SaveLC(entry);
                    }
                    if (entry?.bLT == true)
                    {
                        LT.Client.SyncClient.lc_UpdateServerActionLog LogEntryExisted = null;
                        LogEntryExisted = LC_UpdateServerActionLog.Where(x => x.EntryId == editEntry.EntryId && x.DORLERIXSpielId == m_DORLERIXSpielId).FirstOrDefault();
                        if (LogEntryExisted == null)
                        {
                            try
                            {
                                LTClientContext _LTDbContext = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString);

                                LogEntryExisted = new lc_UpdateServerActionLog();
                                LogEntryExisted.EntryId = editEntry.EntryId;
                                LogEntryExisted.DORLERIXSpielId = m_DORLERIXSpielId;
                                LogEntryExisted.bRemove = false;
                                LogEntryExisted.bReloadSpieler = true;
                                LogEntryExisted.bReloadTW = true;
                                _LTDbContext.AddTolc_UpdateServerActionLog(LogEntryExisted);
                                _LTDbContext.SaveChanges();
                            }
                            catch
                            { }
                            // After a new update record is created, the loop moves on to the next
                            // edit; only an existing record is refreshed below.
                            continue;
                        }
                        // An existing record is switched to an update, even if it was queued as a
                        // removal before.
                        LogEntryExisted.bRemove = false;
                        LogEntryExisted.bReloadTW = true;
                        LogEntryExisted.bReloadSpieler = true;
                        try
                        {
                            m_ParentGame.SaveLC(LogEntryExisted);
                        }
                        catch { }
                    }
                }
                ReloadLog = true;

            }
            catch
            { }

            return returnValue;
        }

        /// <summary>
        /// Team-level wrappers. The current score of the parent game is stored with the entry, and
        /// -1 is passed as the special player id.
        /// </summary>
        internal long DoTimeOut(int DORLERIXTeamId, int SpielPhaseTypeId, int SpielPhaseId, int SpielPhaseSegmentId, Int64 ElapsedTicks)
        {
            return DoSpecialAction(DORLERIXTeamId, SpielPhaseTypeId, SpielPhaseId, SpielPhaseSegmentId, ElapsedTicks, m_ParentGame.ToreHeim, m_ParentGame.ToreGast, -1, ActionButtonTyp.TimeOut);
        }

        internal long DoTeamAngriff(int DORLERIXTeamId, int SpielPhaseTypeId, int SpielPhaseId, int SpielPhaseSegmentId, Int64 ElapsedTicks)
        {
            return DoSpecialAction(DORLERIXTeamId, SpielPhaseTypeId, SpielPhaseId, SpielPhaseSegmentId, ElapsedTicks, m_ParentGame.ToreHeim, m_ParentGame.ToreGast, -1, ActionButtonTyp.Angriff);
        }

        /// <summary>
        /// The goalkeeper id is stored on the entry only for the two empty-goal types.
        /// </summary>
        internal long DoEmptyGoal(int DORLERIXTeamId, int SpielPhaseTypeId, int SpielPhaseId, int SpielPhaseSegmentId, Int64 ElapsedTicks, bool IsOn, int GoalKeeperId)
        {
            return DoSpecialAction(DORLERIXTeamId, SpielPhaseTypeId, SpielPhaseId, SpielPhaseSegmentId, ElapsedTicks, m_ParentGame.ToreHeim, m_ParentGame.ToreGast, GoalKeeperId,  IsOn ? ActionButtonTyp.EmptyGoalOn : ActionButtonTyp.EmptyGoalOff);
        }

        /// <summary>
        /// Writes a team action without a player id, under _lockObject. Dividing ElapsedTicks by
        /// 10000000 gives whole seconds in the running segment. Example: 1,234,567,890 ticks in
        /// segment 2 of a 20-minute phase with 3600 s of finished phases give 123 s in the segment,
        /// 1323 s in the phase and 4923 s in total.
        /// </summary>
        internal long DoSpecialAction(int DORLERIXTeamId, int SpielPhaseTypeId, int SpielPhaseId, int SpielPhaseSegmentId, Int64 ElapsedTicks, int ToreHeim, int ToreGast, int SpecialPlayerId1, ActionButtonTyp Type)
        {
            var EntryId = (long)-1;
            lock (_lockObject)
            {
                using (LTClientContext _LTDbContext = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
                {
                    lc_CurrentActionLog SpielerAction = new lc_CurrentActionLog();
                    // Each of the four special flags is set to whether Type matches it.
                    SpielerAction.bTO = Type == ActionButtonTyp.TimeOut;
                    SpielerAction.bAngriff = Type == ActionButtonTyp.Angriff;
                    SpielerAction.EntryId = m_EntryId;
                    SpielerAction.DORLERIXSpielId = m_DORLERIXSpielId;
                    SpielerAction.DORLERIXTeamId = DORLERIXTeamId;
                    SpielerAction.iSpielPhaseTypeId = SpielPhaseTypeId;
                    SpielerAction.iSpielPhaseId = SpielPhaseId;
                    SpielerAction.iSpielPhaseSegmentId = SpielPhaseSegmentId;
                    SpielerAction.iSecondsInSegment = Convert.ToInt32((ElapsedTicks / (int)10000000));
                    // Phase seconds assume that every earlier segment of the active phase ran its
                    // full iMinProSegment minutes.
                    SpielerAction.iSecondsInPhase = SpielerAction.iSecondsInSegment + ((SpielPhaseSegmentId - 1) * m_ParentGame.LC_ActiveSpielPhase.iMinProSegment * 60);
                    SpielerAction.iSecondsTotal = SpielerAction.iSecondsInPhase + m_ParentGame.TotalElapsedSecondsOfFinishedSpielphasen;
                    SpielerAction.ToreHeim = ToreHeim;
                    SpielerAction.ToreGast = ToreGast;
                    SpielerAction.bFixed = false;
                    //Actionlog muss noch übertragen werden.
                    SpielerAction.bLT = false;
                    SpielerAction.bEGOn = Type == ActionButtonTyp.EmptyGoalOn;
                    SpielerAction.bEGOff = Type == ActionButtonTyp.EmptyGoalOff;
                    SpielerAction.bIsWebAction = ActionLogManagerStatic.IsWebAction((int)Type);
                    SpielerAction.dtEntry = DateTime.Now;
                    SpielerAction.SyncClientId = Program.ObjectModel.SyncClientId;
                    if (Type == ActionButtonTyp.EmptyGoalOff || Type == ActionButtonTyp.EmptyGoalOn)
                    {
                        SpielerAction.DORLERIXTorhueterId = SpecialPlayerId1;
                    }
                    try
                    {
                        _LTDbContext.AddTolc_CurrentActionLog(SpielerAction);
                        _LTDbContext.SaveChanges();
                        // EntryId and m_EntryId change only after SaveChanges succeeded; on
                        // failure the method returns -1 and the number is reused.
                        EntryId = m_EntryId;
                        m_EntryId++;
                    }
                    catch (Exception ex)
                    {

                    }
                    ReloadLog = true;                    
                }
            }
            return EntryId;
        }



        internal long DoAction(int ActionButtonSequence, int? DORLERIXSpielerId, int DORLERIXTeamId, int? VVSTWId, int SpielPhaseTypeId, int SpielPhaseId, int SpielPhaseSegmentId, Int64 ElapsedTicks)
        {
            // Sequences Tor and Tor7m are field and 7m goals. The team total is raised before the
            // entry is written, so the stored ToreHeim and ToreGast already include this goal.
            if (ActionButtonSequence == (int)ActionButtonTyp.Tor || ActionButtonSequence == (int)ActionButtonTyp.Tor7m)
            {
                m_ParentGame.AddTorToTotal(DORLERIXTeamId);
            }
            return DoAction(ActionButtonSequence, DORLERIXSpielerId, DORLERIXTeamId, VVSTWId, SpielPhaseTypeId, SpielPhaseId, SpielPhaseSegmentId, ElapsedTicks, m_ParentGame.ToreHeim, m_ParentGame.ToreGast);
        }

        /// <summary>
        /// Maps the button sequence to action flags, fills ids, times, score and bookkeeping
        /// fields, and inserts the row under _lockObject. Returns the assigned EntryId, or -1 if
        /// any step throws.
        /// </summary>
        internal long DoAction(int ActionButtonSequence, int? DORLERIXSpielerId, int DORLERIXTeamId, int? VVSTWId, int SpielPhaseTypeId, int SpielPhaseId, int SpielPhaseSegmentId, Int64 ElapsedTicks, int ToreHeim, int ToreGast)
        {
            var EntryId = (long)-1;
            lock (_lockObject)
            {
                try
                {
                    using (LTClientContext _LTDbContext = new LTClientContext(_LTObjectModel.ClientCacheDataModelConnectionString))
                    {
                        lc_CurrentActionLog SpielerAction = new lc_CurrentActionLog();

                        int SequenceId = ActionButtonSequence;
                        bool bTor = false;

                        // Example: an odd value below 128, such as 5, sets bTor and continues as
                        // 4, so it reaches the case of its even counterpart and picks the 7m flag
                        // there. Values of 128 and above reach the switch unchanged.
                        if (SequenceId < 128 && (SequenceId & 1) != 0)//Make odd numbers to even. Used for 7m Tore, as the only bit is alway set when its 
                        {
                            bTor = true;
                            SequenceId--;
                        }

                        // The goal, save and miss cases also record the goalkeeper id, and other
                        // types leave it unset. A sequence without a matching case still produces
                        // an entry, with no action flag set.
                        switch (SequenceId)
                        {
                            case (int)ActionButtonTyp.Fehler:
                                if (bTor)
                                    SpielerAction.b7mFehler = true;
                                else
                                    SpielerAction.bFeldFehler = true;
                                SpielerAction.DORLERIXTorhueterId = VVSTWId;
                                break;
                            case (int)ActionButtonTyp.Parade:
                                if (bTor)
                                    SpielerAction.b7mParade = true;
                                else
                                    SpielerAction.bFeldParade = true;
                                SpielerAction.DORLERIXTorhueterId = VVSTWId;
                                break;
                            case (int)ActionButtonTyp.Tor:
                                if (bTor)
                                    SpielerAction.b7mTor = true;
                                else
                                    SpielerAction.bFeldTor = true;
                                SpielerAction.DORLERIXTorhueterId = VVSTWId;
                                break;
                            case (int)ActionButtonTyp.Technischer_Fehler:
                                SpielerAction.bTF = true;
                                break;
                            case (int)ActionButtonTyp.Verwarnung:
                                SpielerAction.bVerwarnung = true;
                                break;
                            case (int)ActionButtonTyp.Zeitstrafe:
                                SpielerAction.b2Min = true;
                                break;
                            case (int)ActionButtonTyp.DoB:
                                SpielerAction.bDoB = true;
                                break;
                            case (int)ActionButtonTyp.TimeOut:
                                SpielerAction.bTO = true;
                                break;
                            case (int)ActionButtonTyp.DmB:
                                SpielerAction.bDmB = true;
                                break;
                            case (int)ActionButtonTyp.MedicalTO:
                                SpielerAction.bMTO = true;
                                break;
                            case (int)ActionButtonTyp.Zeitstrafe2p2:
                                SpielerAction.b2min2 = true;
                                break;
                            case (int)ActionButtonTyp.Angriff:
                                SpielerAction.bAngriff = true;
                                break;
                            case (int)ActionButtonTyp.EmptyGoalOn:
                                SpielerAction.bEGOn = true;
                                break;
                            case (int)ActionButtonTyp.EmptyGoalOff:
                                SpielerAction.bEGOff = true;
                                break;
                        }


                        SpielerAction.EntryId = m_EntryId;
                        SpielerAction.DORLERIXSpielId = m_DORLERIXSpielId;
                        SpielerAction.DORLERIXTeamId = DORLERIXTeamId;
                        SpielerAction.DORLERIXSpielerId = DORLERIXSpielerId;
                        SpielerAction.iSpielPhaseTypeId = SpielPhaseTypeId;
                        SpielerAction.iSpielPhaseId = SpielPhaseId;
                        SpielerAction.iSpielPhaseSegmentId = SpielPhaseSegmentId;
                        // Same seconds conversion and phase and total offsets as in
                        // DoSpecialAction.
                        SpielerAction.iSecondsInSegment = Convert.ToInt32((ElapsedTicks / (int)10000000));
                        SpielerAction.iSecondsInPhase = SpielerAction.iSecondsInSegment + ((SpielPhaseSegmentId - 1) * m_ParentGame.LC_ActiveSpielPhase.iMinProSegment * 60);
                        SpielerAction.iSecondsTotal = SpielerAction.iSecondsInPhase + m_ParentGame.TotalElapsedSecondsOfFinishedSpielphasen;
                        SpielerAction.bFixed = false;
                        SpielerAction.bLT = false;
                        // IsWebAction receives the even sequence left after the 7m adjustment.
                        SpielerAction.bIsWebAction = ActionLogManagerStatic.IsWebAction(SequenceId);
                        SpielerAction.ToreHeim = ToreHeim;
                        SpielerAction.ToreGast = ToreGast;
                        SpielerAction.dtEntry = DateTime.Now;
                        SpielerAction.SyncClientId = Program.ObjectModel.SyncClientId;
                        try
                        {
                            _LTDbContext.AddTolc_CurrentActionLog(SpielerAction);
                            _LTDbContext.SaveChanges();
                            EntryId = m_EntryId;
                            m_EntryId++;
                        }
                        catch (Exception ex)
                        {

                        }
                        ReloadLog = true;
                    }
                    return EntryId;
                }  
                catch { }
            }
            return EntryId;
        }
    }
}
