namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// One livestream event; the action code tells the receiver what kind it is ("Header",
    /// "TeamInfo", "ClockStart", "FT", ...).
    /// </summary>
    public interface ILiveTickerEvent
    {
        string ActionCode { get; }
    }
}
