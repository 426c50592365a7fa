/*
 * Collects medical-time-out records for the home team and then the away team from the action log,
 * and turns each into an "MTOAttack" event carrying the remaining attack count. Records are
 * converted in parallel into a concurrent bag, so the home-then-away order is not kept.
 */
using LT.Client.Data;
using LT.Interface.LiveStream.Model;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;

namespace LT.Client.Interface
{
    public static class LiveStreamDataFactoryMTO
    {
        /// <summary>
        /// Get all MTO for both teams based on the action log
        /// </summary>
        /// <param name="Spiel">Current game</param>
        /// <returns></returns>
        public static ConcurrentBag<ILiveTickerEvent> GetData(vSpiel Spiel)
        {
            var dataMTO = Spiel.ActionLogManager.GetMTOForTeam(Spiel.TeamHeimId);
            dataMTO = dataMTO.Concat(Spiel.ActionLogManager.GetMTOForTeam(Spiel.TeamGastId)).ToList();

            ConcurrentBag<ILiveTickerEvent> _content = new ConcurrentBag<ILiveTickerEvent>();

            // With no records the loop is skipped and an empty bag is returned.
            if (dataMTO.Count() > 0)
            {
                Parallel.ForEach(
                    dataMTO,
                    x =>
                    {
                        // A record without LastMTO falls back to the game's TotalElapsedSeconds,
                        // and its entry time is converted to UTC.
                        _content.Add(new LiveTickerEventMTORemainingAttacks
                        {
                            ActionCode = "MTOAttack",
                            EventTimeUTC = x.EntryDateTime.ToUniversalTime(),
                            PlayerOrStaffId = x.DORLERIXSpielerId,
                            Seconds = x.LastMTO ?? Spiel.TotalElapsedSeconds,
                            RemainingAttacks = x.RemainingAngriffCount,
                            TeamId = x.DORLERIXTeamId,
                        });
                    });
            }

            return _content;
        }
    }
}
