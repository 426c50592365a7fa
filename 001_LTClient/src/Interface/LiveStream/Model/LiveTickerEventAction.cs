using System;

namespace LT.Interface.LiveStream.Model
{
    public class LiveTickerEventAction : LiveTickerEventBase
    {
        public DateTime? EntryDateTime { get; set; }
        /// <summary>
        /// GoalKeeperId may be null, but GoalKeeperTeamId is never null and reads 0 when unset.
        /// </summary>
        public int? GoalKeeperId { get; set; }
        public int GoalKeeperTeamId { get; set; }
    }
}
