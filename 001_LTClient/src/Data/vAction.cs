/*
 * Holds one game action's team id and timing: total game seconds plus phase, segment and phase
 * type ids.
 */
namespace LT.Client.Data
{
    internal class vAction
    {
        internal int DORLERIXTeamId { get; set; }
        internal int TotalSecondsInGame { get; set; }
        internal int SpielPhaseId { get; set; }
        internal int SpielSegementId { get; set; }
        internal int SpielPhaseTypeId { get; set; }

        // nur für get Statistik
        internal int TotalSecondsInSegment { get; set; }
    }
}
