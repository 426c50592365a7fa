namespace LT.Controls.Form
{
    /// <summary>
    /// Direction in which a DigitalDisplay shows its time. The elapsed ticks always count up from
    /// zero to TicksMax; Down only changes what is shown (the time left).
    /// </summary>
    public enum ClockDirection
    {
        Up,
        Down
    }
}
