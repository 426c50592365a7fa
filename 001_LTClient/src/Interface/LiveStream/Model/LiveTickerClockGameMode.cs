namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// Sent as its number: Kickoff1 0, Start 1, ClockOn 2, ClockOff 3, End 4, GameOver 5.
    /// </summary>
    public enum LiveTickerClockGameMode
    {
        Kickoff1 = 0,
        Start = 1,
        ClockOn = 2,
        ClockOff = 3,
        End = 4,
        GameOver = 5
    }
}
