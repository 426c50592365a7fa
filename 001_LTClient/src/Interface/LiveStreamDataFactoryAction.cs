/*
 * Turns a game's action log into live-ticker action events and tells whether a set of events holds
 * action or clock entries. A fixed table maps numeric action ids to a short code and a display
 * text. GetData converts each log entry's LCID to such an id, looks up its code through the
 * private lookup function and adds one event per entry to a concurrent bag from parallel workers,
 * so the returned order is unrelated to log order. HasActionEvents checks event codes against the
 * table's codes, while HasClockEvents checks them against the prefixes the clock factory writes.
 */
using LT.Client.Data;
using LT.Interface.LiveStream.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LT.Client.Interface
{
    public static class LiveStreamDataFactoryAction
    {
        // used for find current code/text or getting difference - do not change!
        public static Dictionary<int, LiveStreamActionCode> ActionCodeMapping = new Dictionary<int, LiveStreamActionCode>
        {
            { (int)ActionCodes.SevenMeterWurfFehler , new LiveStreamActionCode { Code = "7mF", Text = "7m Fehlwurf" } },
            { (int)ActionCodes.SevenMeterWurfGehalten, new LiveStreamActionCode { Code = "7mP", Text = "7m Parade" } },
            { (int)ActionCodes.SevenMeterWurfTor, new LiveStreamActionCode { Code = "7mT", Text = "7m Tor" } },
            { (int)ActionCodes.WurfFehler, new LiveStreamActionCode { Code = "FF" , Text = "Fehlwurf"} },
            { (int)ActionCodes.WurfGehalten, new LiveStreamActionCode { Code = "FP", Text = "Parade"  } },
            { (int)ActionCodes.WurfTor, new LiveStreamActionCode { Code = "FT", Text = "Tor"  } },
            { (int)ActionCodes.TechnischeBestellung, new LiveStreamActionCode { Code = "TF", Text = "TF"  } },
            { (int)ActionCodes.Verwarnung, new LiveStreamActionCode { Code = "V", Text = "Verwarnung"  } },
            { (int)ActionCodes.ZweiMinuten, new LiveStreamActionCode { Code = "2Min", Text = "{0}. 2 Minuten"  } },
            { (int)ActionCodes.DisqualifikationOhneBericht, new LiveStreamActionCode { Code = "DoB", Text = "Disqualifikation ohne Bericht"  } },
            { (int)ActionCodes.TeamTimeOut, new LiveStreamActionCode { Code = "TTO", Text = "Team Time Out"  } },
            { (int)ActionCodes.DisqualifikationMitBericht, new LiveStreamActionCode { Code = "DmB", Text = "Disqualifikation mit Bericht"  } },
            { (int)ActionCodes.MedicalAttack, new LiveStreamActionCode { Code = "MTO", Text = "Medical Time Out"  } },
            { (int)ActionCodes.ZweiMinutenGROT, new LiveStreamActionCode { Code = "2Min2", Text = "2 + 2 Minuten"  } },
            { (int)ActionCodes.MedicalAttackOn, new LiveStreamActionCode { Code = "MTOAttack", Text = "Angriff"  } },
            { (int)ActionCodes.EmptyGoalOn, new LiveStreamActionCode { Code = "EGOn", Text = "EmptyGoal On"  } },
            { (int)ActionCodes.EmptyGoalOff, new LiveStreamActionCode { Code = "EGOff", Text = "EmptyGoal Off"  } }
        };

        /// <summary>
        /// Returns the table's Code when getCode is true and its Text otherwise. Ids absent from
        /// the table yield an empty string instead of a KeyNotFoundException, because the Any check
        /// scans the entries before the indexer is used. Texts are returned as stored, so the
        /// two-minute entry's "{0}" placeholder stays unformatted.
        /// </summary>
        private static Func<int, bool, string> getLivestreamActionCodeOrText = (ActionCode, getCode) => {

            // skip not existing
            if (!ActionCodeMapping.Any(x => x.Key == ActionCode))
            {
                // An unmapped id still produces an event in GetData, just with an empty
                // ActionCode, which HasActionEvents never counts.
                return "";
            }

            return getCode ? ActionCodeMapping[ActionCode].Code : ActionCodeMapping[ActionCode].Text;
        };

        /// <summary>
        /// Emits one action event per log entry with no filtering, copying ids and scores, and
        /// using the entry's total seconds as both Seconds and InternalSortId.
        /// </summary>
        public static ConcurrentBag<ILiveTickerEvent> GetData(
            vSpiel Spiel)
        {
            ConcurrentBag<ILiveTickerEvent> _content = new ConcurrentBag<ILiveTickerEvent>();

            // Workers may add in any order; ConcurrentBag keeps the concurrent Add calls
            // thread-safe.
            Parallel.ForEach(
                Spiel.ActionLogManager.GetSpielverlauf(false),
                x =>
                {
                    // The helper turns the entry's LCID into the sequence id that keys
                    // ActionCodeMapping.
                    int iLocalActionId = LT.Library.Helper.GetActionButtonSequenceIdFromActionLCID(x.ActionLCID);

                    // The goalkeeper belongs to the other team: an entry by the away team gets the
                    // home team id, and any other team id, including the home one, gets the away
                    // id. A missing EntryDateTime falls back to the local current time before
                    // conversion to UTC.
                    _content.Add(new LiveTickerEventAction
                    {
                        ActionCode = getLivestreamActionCodeOrText(iLocalActionId, true),
                        EntryId = x.EntryId,
                        EntryDateTime = x.EntryDateTime,
                        PlayerOrStaffId = x.DORLERIXSpielerId,
                        GoalKeeperId = x.GKSpielerId,
                        ScoreAway = x.ToreGast,
                        ScoreHome = x.ToreHeim,
                        Seconds = x.SecondsTotal,
                        TeamId = x.DORLERIXTeamId,
                        GoalKeeperTeamId = Spiel.TeamGastId == x.DORLERIXTeamId ? Spiel.TeamHeimId : Spiel.TeamGastId,
                        InternalSortId = x.SecondsTotal,
                        EventTimeUTC = (x.EntryDateTime ?? DateTime.Now).ToUniversalTime(),
                    });
                });

            return _content;
        }

        /// <summary>
        /// True when any event's code equals, ignoring case, a table code other than those of the
        /// two medical-time-out entries. For example, "ft" counts, while events coded only "MTO" or
        /// "MTOAttack" do not.
        /// </summary>
        internal static bool HasActionEvents(this IEnumerable<ILiveTickerEvent> Events)
        {
            int[] mtoKeys = new int[] { (int)ActionCodes.MedicalAttack, (int)ActionCodes.MedicalAttackOn };

            var actionCodes = ActionCodeMapping.Where(y => !mtoKeys.Contains(y.Key)).Select(y => y.Value).ToList().Select(y => y.Code).ToList();

            return Events.Any(y => actionCodes.Contains(y.ActionCode, StringComparer.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Matches the "Clock", "StartP" and "EndP" prefixes case-sensitively. Every event needs a
        /// non-null ActionCode, since StartsWith is called on it directly.
        /// </summary>
        internal static bool HasClockEvents(this IEnumerable<ILiveTickerEvent> Events)
        {
            return Events.Any(y => y.ActionCode.StartsWith("Clock") || y.ActionCode.StartsWith("StartP") || y.ActionCode.StartsWith("EndP"));
        }
    }
}
