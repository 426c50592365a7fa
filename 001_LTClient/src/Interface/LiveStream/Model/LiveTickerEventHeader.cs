using System;

namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// The game header, sent with Seconds -100.
    /// </summary>
    public class LiveTickerEventHeader : LiveTickerEventBase
    {
        /// <summary>
        /// Not nullable, so an unset date reads DateTime.MinValue.
        /// </summary>
        public DateTime GameDateTime { get; set; }
        /// <summary>
        /// GameId is never null, while GameNr and LigaCupId may be absent.
        /// </summary>
        public int GameId { get; set; }
        public int? GameNr { get; set; }
        public string LigaCupLong { get; set; }
        public string LigaCupShort { get; set; }
        public int? LigaCupId { get; set; }
        public LiveTickerEventTeamInfo TeamInfoHome { get; set; }
        public LiveTickerEventTeamInfo TeamInfoAway { get; set; }
        public string VenueName { get; set; }
        public string Referee1Name { get; set; }
        public string Referee2Name { get; set; }
        public string GameInfo { get; set; }
        public int SegmentQty { get; set; }
        public int SegmentDurationInSeconds { get; set; }
    }
}
