/*
 * Reads and updates a local SQL Server Compact cache through ActionLogManagerStatic, and hands out
 * per-key integer counters through CounterFabric. The two reader methods return action-log rows
 * with their flag columns folded into one numeric ActionID, ordered by iSecondsTotal. With
 * OnlyMissing, GetSpielverlaufForLTController returns rows still at bLT = 0;
 * ActionLogEntrySubmitedToServer sets bLT = 1 on submitted EntryIds, so later reads skip them.
 * Rows of lc_UpdateServerActionLog are read by GetServerUpdateListForLTController and deleted by
 * ActionLogEntryUpdatedOnServer. The SQL CE methods open a new connection per call and swallow
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using static System.LTExtensions;
using System.Windows.Forms;
using LT.Client.SyncClient;
using System.ServiceModel;
using System.Collections.Concurrent;


namespace LT.Client.Data
{
    internal static class ActionLogManagerStatic
    {

        /// <summary>
        /// Returns action-log rows for one SpielId whose bIsWebAction is 1, either inside the given
        /// phase segment or in every segment before it, depending on TType.
        /// </summary>
        internal static DataTable GetSpielverlaufForLTController(int SpielId, int SpielPhaseId, int SegementId, int DelayInSeconds, TicksInSegmentType TType, bool OnlyMissing = true)
        {
            DataTable dt = new DataTable();

            try
            {
                // The CASE takes the first flag that is 1 in the order written, so a row with both
                // bTO and bFeldTor set gets 256; a row with none of the flags gets a null
                // ActionID. The DateAdd clause keeps only entries at least DelayInSeconds old
                // compared with the database clock.
                string Query = "select al.EntryId, al.DORLERIXSpielerId, al.DORLERIXTorhueterId, al.DORLERIXTeamId, case when al.bTO = 1 then 256 when al.b7mTor = 1 then 9 when al.b7mParade = 1 then 5 when al.b7mFehler = 1 then 3 when al.bFeldTor = 1 then 8 when al.bFeldParade = 1 then 4 when al.bFeldFehler = 1 then 2 when al.bTF = 1 then 16 when al.bVerwarnung = 1 then 32 when al.b2Min = 1 then 64 when al.bDmB = 1 then 1025 when al.bDoB = 1 then 128 when al.bMTO = 1 then 1026 when al.b2min2 = 1 then 1027 when al.bEGOn = 1 then 1029 when al.bEGOff = 1 then 1030 end as ActionID, al.bFixed, al.dtEntry, al.iSpielPhaseId, al.iSpielPhaseSegmentId, al.iSecondsTotal, al.ToreHeim, al.ToreGast " +
                               " from lc_currentactionlog al with(nolock) " +
                               " where al.DORLERIXSpielId = " + SpielId.ToString() + (OnlyMissing ? " AND al.bLT = 0 " : "") +
                               " AND al.bIsWebAction = 1 " +
                               " and DateAdd(s," + DelayInSeconds.ToString() + ",al.dtEntry) <= getdate() ";

                // Any TType other than All_Except_Current_Segment gets the current-segment filter.
                switch (TType)
                {
                    case TicksInSegmentType.Current_Segment:
                    default:
                        Query += " and iSpielPhaseId = " + SpielPhaseId.ToString() + " AND iSpielPhaseSegmentId = " + SegementId.ToString();
                        break;
                    case TicksInSegmentType.All_Except_Current_Segment:
                        // Example with SpielPhaseId 2 and SegementId 3: every segment of phase 1
                        // matches, plus segments 1 and 2 of phase 2, but nothing of phase 2
                        // segment 3 or later.
                        Query += " and (iSpielPhaseId < " + SpielPhaseId.ToString() + " OR (iSpielPhaseId =" + SpielPhaseId.ToString() + " AND iSpielPhaseSegmentId < " + SegementId.ToString() + "))";
                        break;

                }
                Query += " order by al.iSecondsTotal asc";



                using (SqlCeConnection conn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
                {
                    using (SqlCeCommand cmd = new SqlCeCommand(Query, conn))
                    {
                        using (SqlCeDataAdapter ada = new SqlCeDataAdapter(cmd))
                        {
                            // The connection is opened explicitly and closed when the using block
                            // disposes it.
                            ada.SelectCommand.Connection.Open();
                            ada.Fill(dt);
                        }
                    }
                }


            }
            catch
            {

            }

            // Failures are swallowed, so callers cannot tell a failed query from one that found no
            // rows.
            return dt;
        }


        internal static DataTable GetServerUpdateListForLTController(int SpielId, int DelayInSeconds)
        {
            DataTable dt = new DataTable();

            try
            {
                // The right outer join keeps every pending lc_UpdateServerActionLog row for the
                // SpielId even when no matching action-log row exists; its al columns are then
                // null, which is why the filter also accepts bLT being null. Here bDoB is tested
                // before bDmB, the reverse of the first query, so a row with both flags gets 128
                // here and 1025 there.
                string Query = "select lus.EntryId, al.DORLERIXSpielerId, al.DORLERIXTorhueterId, al.DORLERIXTeamId, case when al.bTO = 1 then 256 when al.b7mTor = 1 then 9 when al.b7mParade = 1 then 5 when al.b7mFehler = 1 then 3 when al.bFeldTor = 1 then 8 when al.bFeldParade = 1 then 4 when al.bFeldFehler = 1 then 2 when al.bTF = 1 then 16 when al.bVerwarnung = 1 then 32 when al.b2Min = 1 then 64 when al.bDoB = 1 then 128 when al.bDmB = 1 then 1025 when al.bMTO = 1 then 1026 when al.b2min2 = 1 then 1027 when al.bEGOn = 1 then 1029 when al.bEGOff = 1 then 1030 end as ActionID, al.bFixed, al.dtEntry, al.iSpielPhaseId, al.iSpielPhaseSegmentId, al.iSecondsTotal, al.ToreHeim, al.ToreGast, lus.bRemove" +
                               " from lc_currentactionlog al with(nolock) " +
                               " right outer join lc_UpdateServerActionLog as lus with(nolock) on al.EntryId = lus.EntryId and al.DORLERIXSpielId = lus.DORLERIXSpielId" +
                               " where lus.DORLERIXSpielId = " + SpielId.ToString() + " AND (al.bLT = 1 or al.blt is null)";


                Query += " order by al.iSecondsTotal asc";



                using (SqlCeConnection conn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
                {
                    using (SqlCeCommand cmd = new SqlCeCommand(Query, conn))
                    {
                        using (SqlCeDataAdapter ada = new SqlCeDataAdapter(cmd))
                        {
                            ada.SelectCommand.Connection.Open();
                            ada.Fill(dt);
                        }
                    }
                }
            }
            catch
            {

            }

            return dt;
        }

        /// <summary>
        /// Deletes the keyboard mappings of one LoginId; true means the statement ran, even if it
        /// removed no rows, and false means an exception was caught.
        /// </summary>
        internal static bool DeleteActionToKeyboardMappings(Guid LoginId)
        {
            using (SqlCeConnection conn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                using (SqlCeCommand cmd = new SqlCeCommand("", conn))
                {
                    try
                    {
                        cmd.Connection.Open();
                        // The Guid is formatted into the quoted literal in its default hyphenated
                        // form.
                        cmd.CommandText = string.Format("DELETE FROM lc_tblSysLoginsActionKeyboardMapping WHERE LoginId = '{0}'", LoginId);
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                    finally
                    {
                        // The finally block runs after the return value is chosen, so the
                        // connection is closed on both the true and false paths.
                        cmd.Connection.Close();
                    }
                }
            }
        }


        internal static void ActionLogEntrySubmitedToServer(long EntryId, int DORLERIXSpielId)
        {
            // Delegates to the string overload, which accepts a comma-separated list of EntryIds.
            ActionLogEntrySubmitedToServer(EntryId.ToString(), DORLERIXSpielId);
        }


        internal static void ActionLogEntrySubmitedToServer(string InEntryIds, int DORLERIXSpielId)
        {
            using (SqlCeConnection conn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                // Marking bLT = 1 is what removes these entries from later
                // GetSpielverlaufForLTController calls made with OnlyMissing.
                using (SqlCeCommand cmd = new SqlCeCommand("Update lc_currentactionlog set bLT = 1 where EntryId IN (" + SanitizeEntryIdList(InEntryIds) + ") AND DORLERIXSpielId = " + DORLERIXSpielId.ToString(), conn))
                {
                    try
                    {
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {

                    }
                }
            }
        }


        internal static void ActionLogEntryUpdatedOnServer(long EntryId, int DORLERIXSpielId)
        {
            ActionLogEntryUpdatedOnServer(EntryId.ToString(), DORLERIXSpielId);
        }


        internal static void ActionLogEntryUpdatedOnServer(string InEntryIds, int DORLERIXSpielId)
        {
            // The outer try also catches failures while the connection or command is being built;
            // the inner one catches open and execute errors.
            try
            {
                using (SqlCeConnection conn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
                {
                    // Removing the rows takes these entries off the list returned by
                    // GetServerUpdateListForLTController.
                    using (SqlCeCommand cmd = new SqlCeCommand("Delete from lc_UpdateServerActionLog where EntryId IN (" + SanitizeEntryIdList(InEntryIds) + ") and DORLERIXSpielId = " + DORLERIXSpielId.ToString(), conn))
                    {
                        try
                        {
                            cmd.Connection.Open();
                            cmd.ExecuteNonQuery();

                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Reduces the comma-separated input to entries that parse as long, so only numbers reach
        /// the IN list.
        /// </summary>
        private static string SanitizeEntryIdList(string InEntryIds)
        {
            if (string.IsNullOrEmpty(InEntryIds))
            {
                return "";
            }

            // Example: " 12, x,7 " splits into "12", "x" and "7" after trimming; "x" fails to
            // parse, giving "12,7".
            return string.Join(",", InEntryIds.Split(',').Select(x => x.Trim()).Where(x => long.TryParse(x, out _)));
        }


        /// <summary>
        /// Returns the iSecondsTotal of the latest action of the SpielId; the EntryId tiebreak does
        /// not change the value returned, and an empty log or a null value gives 0.
        /// </summary>
        internal static int GetLastActionTotalSecond(int DORLERIXSpielId)
        {
            using (LTClientContext Ctx = new LTClientContext (_LTObjectModel.ClientCacheDataModelConnectionString))
            {
                return Ctx.lc_CurrentActionLog.Where(x => x.DORLERIXSpielId == DORLERIXSpielId).OrderByDescending(x => x.iSecondsTotal).ThenByDescending(x => x.EntryId).Select(x => x.iSecondsTotal).FirstOrDefault().GetValueOrDefault();
            }
        }


        /// <summary>
        /// Maps the indexes 1 to 4 to the letters A to D; each letter appears once, so the reverse
        /// lookup is unambiguous.
        /// </summary>
        static Dictionary<int, string> _teamStaffIndexStringDict = new Dictionary<int, string>() { { 1 ,"A" }, { 2, "B" }, { 3, "C" }, { 4, "D" } };

        /// <summary>
        /// Translates in both directions: a string letter yields its int index, or 99 if unknown;
        /// any other object is parsed as an int and yields its letter, or an empty string.
        /// Examples: "C" gives 3, 2 gives "B", 7 gives "". A null argument throws at GetType, and a
        /// non-numeric non-string throws from int.Parse.
        /// </summary>
        internal static object GetOfficialIndexOrDisplayValue(object Translate)
        {

            if (Translate.GetType() == typeof(string))
            {
                string LookUpString = Translate.ToString();

                if (_teamStaffIndexStringDict.ContainsValue(LookUpString))
                {
                    var Result = _teamStaffIndexStringDict.Where(x => x.Value == LookUpString).FirstOrDefault();
                    return Result.Key;
                }
                else
                {
                    return 99;
                }
            }
            else
            {
                int LookUpId = int.Parse(Translate.ToString());
                if (_teamStaffIndexStringDict.ContainsKey(LookUpId))
                {
                    return _teamStaffIndexStringDict[LookUpId];
                }
                else
                {
                    return "";
                }
            }
        }


        internal static void UpdateSyncClientIdInLocalDB(Guid OldId, Guid NewId)
        {
            using (SqlCeConnection conn = new SqlCeConnection(_LTObjectModel.ClientCacheSqlCeConnectionString))
            {
                // Both tables are rewritten so every row holding OldId in either table now holds
                // NewId.
                string[] Tables = new string[] { "lc_tblSysSyncClientHistory", "lc_tblSysSyncClient" };
                using (SqlCeCommand cmd = new SqlCeCommand("", conn))
                {
                    try
                    {
                        cmd.Connection.Open();

                        // The same open command is reused for each table in turn; an exception on
                        // the first table skips the second and is swallowed.
                        Tables.ForEach(x =>
                        {
                            cmd.CommandText =  string.Format("update {0} set ClientId = '{1}' where ClientId = '{2}'", x, NewId, OldId);
                            cmd.ExecuteNonQuery();
                        });
                       
                        // Only reached on success; after an exception, disposing the connection
                        // closes it.
                        cmd.Connection.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Returns false only for 1026 and 1028; 1026 is the ActionID the queries assign to bMTO
        /// rows.
        /// </summary>
        internal static Func<int,bool> IsWebAction =  new Func<int, bool>((ActionId) =>
        {
            return !(new int[] { 1026, 1028 }.Contains(ActionId));
        });


  

    }

    /// <summary>
    /// Keeps an integer counter per string key, with the start value chosen by CounterGroup when
    /// the key is first seen.
    /// </summary>
    public class CounterFabric
    {

        private static CounterFabric _instance;

        ConcurrentDictionary<string, int> _cd_Integer;

        /// <summary>
        /// Created lazily on first access; the public constructor still allows separate instances,
        /// each with its own counters.
        /// </summary>
        public static CounterFabric Instance => _instance ?? (_instance = new CounterFabric());

        /// <summary>
        /// staff keys start at 10000000; spieler and every other group start at 1.
        /// </summary>
        Func<CounterGroup, int> getFirstIntForGroup = new Func<CounterGroup, int>((CounterGroup group) =>
        {
            switch (group)
            {
                case CounterGroup.staff:
                    return 10000000;
                case CounterGroup.spieler:
                    return 1;
                default:
                    return 1;
            }
        }); 

        public CounterFabric()
        {
            _cd_Integer = new ConcurrentDictionary<string, int>();
        }

        /// <summary>
        /// The group matters only when the key is new. Trace for a new staff key: GetCurrent stores
        /// 10000000, AddOrUpdate finds the key and stores 10000001, and that is returned, so the
        /// first value handed out is the start value plus one. A key first used with spieler keeps
        /// its small counter even if later called with staff.
        /// </summary>
        public int GetNext(string Key, CounterGroup group)
        {
            var Current = GetCurrent(Key, group);
            _cd_Integer.AddOrUpdate(Key, Current, (x, y) => y + 1);
            return GetCurrent(Key, group);
        }
        public int GetCurrent(string Key, CounterGroup group)
        {
            // Adds the group's start value for a missing key and otherwise returns the stored
            // value unchanged.
            return _cd_Integer.GetOrAdd(Key, getFirstIntForGroup(group));
        }
    }
}
