using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// The envelope of one send: IsComplete and ReplaceExisting are both true for a full resend
    /// (the receiver drops what it holds for the game) and both false for a batch of new events.
    /// </summary>
    [DataContract]
    public class LiveTickerEventModel
    {
        [DataMember]
        public int GameId { get; set; }
        [DataMember]
        public DateTime GameDateTime { get; set; }
        [DataMember]
        public bool IsComplete { get; set; }
        [DataMember]
        public bool ReplaceExisting { get; set; }

        /// <summary>
        /// Written by the client event by event with each event's own type.
        /// </summary>
        public List<ILiveTickerEvent> Events { get; set; }

        public LiveTickerEventModel(int GameId, DateTime GameDateTime, bool IsComplete, bool ReplaceExisting, List<ILiveTickerEvent> Events)
        {
            this.GameId = GameId;
            this.GameDateTime = GameDateTime;
            this.IsComplete = IsComplete;
            this.ReplaceExisting = ReplaceExisting;
            this.Events = Events ?? new List<ILiveTickerEvent>();
        }
    }
}
