namespace LT.Client
{
    /// <summary>
    /// Delegate used in Spiel.Clock.Started Event.
    /// </summary>
    /// <param name="Stopped">True if Clock is stopped.</param>
    /// <param name="TotalSecondsOnClock">Total ElapsedTime on Spielclock</param>
    public delegate void OnSpielClockStartStop(bool Stopped, int TotalSecondsOnClock);
    /// <summary>
    /// Delegate used when the Start value of a Spiel changes.
    /// </summary>
    /// <param name="OldValue">True if old Start value is true, else False</param>
    /// <param name="NewValue">New Start value</param>
    public delegate void OnSpielStartChanged(bool OldValue, bool NewValue);

    /// <summary>
    /// Raised for a two-minute penalty together with the clock's elapsed seconds at that moment.
    /// </summary>
    internal delegate void PlayerOrStaffOn2minForTeamEventHandler(LT.Client.Data.vSpielerStrafen.v2min v2MinStrafe, int CurrentTotalElapsedSeconds);
}
