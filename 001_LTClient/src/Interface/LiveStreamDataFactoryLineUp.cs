/*
 * Builds the lineup as "TeamInfo" events for both teams: one per player and one per staff member
 * whose index is below 5. Two parallel loops fill one concurrent bag, so the result has no order.
 * Every event has Seconds 0 and the current scores. Its team name is resolved by comparing its
 * team id with the home team's.
 */
using LT.Client.Data;
using LT.Client.LiveTicker;
using LT.Interface.LiveStream.Model;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;

namespace LT.Client.Interface
{
    public static class LiveStreamDataFactoryLineUp
    {
        /// <summary>
        /// The first Parallel.ForEach finishes before the second starts, so all player events are
        /// added before any staff event. Within each loop, the insert order varies.
        /// </summary>
        public static ConcurrentBag<ILiveTickerEvent> GetData(vSpiel Spiel)
        {
            ConcurrentBag<ILiveTickerEvent> _content = new ConcurrentBag<ILiveTickerEvent>();

            // load spielers from game
            Parallel.ForEach(
                Spiel.Spieler,
                x =>
                {
                    // Any team id other than the home id gets the away name and short name.
                    // DressNr becomes the descriptor text, and the goalkeeper and top-scorer flags
                    // are copied.
                    _content.Add(
                        new LiveTickerEventLineUp
                        {
                            ActionCode = "TeamInfo",
                            DressNrOrDescriptor = x.DressNr.ToString(),
                            IsPlayer = true,
                            IsGoalKeeper = x.IsTW,
                            IsTopScorer = x.IsTopScorer,
                            PlayerStaffGivenName = x.Vorname,
                            PlayerStaffName = x.Name,
                            PlayerOrStaffId = x.DORLERIXSpielerId,
                            ScoreAway = Spiel.ToreGast,
                            ScoreHome = Spiel.ToreHeim,
                            Seconds = 0,
                            TeamId = x.DORLERIXTeamId,
                            TeamName = Spiel.TeamHeimId == x.DORLERIXTeamId ? Spiel.TeamHeimName : Spiel.TeamGastName,
                            TeamShortName = Spiel.TeamHeimId == x.DORLERIXTeamId ? Spiel.TeamHeimNameShort : Spiel.TeamGastNameShort,
                            EventTimeUTC = DateTime.UtcNow
                        });
                });

            // load special things (trainer,teamoffice[with index<5]) from collection to stream
            Parallel.ForEach(
                Spiel.LC_TeamStaff.Where(x => (x.iIndex ?? 99) < 5),
                x =>
                {
                    // A null iIndex becomes 99 and is filtered out, so iIndex.Value can't throw
                    // here. Indexes below 5 pass, negative ones included, e.g. 4 is kept and 5
                    // dropped. The descriptor comes from GetOfficialIndexOrDisplayValue, and no
                    // given name is set for staff.
                    _content.Add(
                        new LiveTickerEventLineUp
                        {
                            ActionCode = "TeamInfo",
                            DressNrOrDescriptor = ActionLogManagerStatic.GetOfficialIndexOrDisplayValue(x.iIndex.Value).ToString(),
                            IsGoalKeeper = false,
                            IsPlayer = false,
                            IsTopScorer = false,
                            PlayerStaffName = x.Name,
                            PlayerOrStaffId = x.StaffId,
                            ScoreAway = Spiel.ToreGast,
                            ScoreHome = Spiel.ToreHeim,
                            Seconds = 0,
                            TeamId = x.DORLERIXTeamId,
                            TeamName = Spiel.TeamHeimId == x.DORLERIXTeamId ? Spiel.TeamHeimName : Spiel.TeamGastName,
                            TeamShortName = Spiel.TeamHeimId == x.DORLERIXTeamId ? Spiel.TeamHeimNameShort : Spiel.TeamGastNameShort,
                            EventTimeUTC = DateTime.UtcNow
                        });
                });

            return _content;
        }
    }
}
