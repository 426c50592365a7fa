namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// Clock state of a game; Phase and Segment are unchecked ints and read 0 when unset.
    /// </summary>
    public class LiveTickerEventClock : LiveTickerEventBase
    {
        public LiveTickerClockGameMode Mode { get; set; }
        public int Phase { get; set; }
        public int Segment { get; set; }
    }
}
