namespace LT.Interface.LiveStream.Model.Data
{
    /// <summary>
    /// Values are implicit: Pregame is 0 through Finished 4, so inserting a member renumbers all
    /// later ones.
    /// </summary>
    public enum MatchStatus
    {
        Pregame,
        InGame,
        Delayed,
        Break,
        Finished
    }
}
