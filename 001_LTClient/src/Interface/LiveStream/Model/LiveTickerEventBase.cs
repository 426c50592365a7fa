using System;

namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// The fields that every event carries; each is sent as a JSON member of the same name.
    /// </summary>
    public abstract class LiveTickerEventBase : ILiveTickerEvent
    {
        public string ActionCode { get; set; }
        public long EntryId { get; set; }
        public int Seconds { get; set; }
        public int ScoreHome { get; set; }
        public int ScoreAway { get; set; }
        public int TeamId { get; set; }
        public int? PlayerOrStaffId { get; set; }
        public int InternalSortId { get; set; }
        public DateTime EventTimeUTC { get; set; }
    }
}
