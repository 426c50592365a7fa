namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// One player or official of the line-up (action code "TeamInfo").
    /// </summary>
    public class LiveTickerEventLineUp : LiveTickerEventBase
    {
        public string DressNrOrDescriptor { get; set; }
        public bool IsPlayer { get; set; }
        public bool IsGoalKeeper { get; set; }
        public bool IsTopScorer { get; set; }
        public string PlayerStaffGivenName { get; set; }
        public string PlayerStaffName { get; set; }
        public string TeamName { get; set; }
        public string TeamShortName { get; set; }
    }
}
