namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// The attacks a player must still sit out after a medical time-out (action code "MTOAttack").
    /// </summary>
    public class LiveTickerEventMTORemainingAttacks : LiveTickerEventBase
    {
        public int RemainingAttacks { get; set; }
    }
}
