using System;
namespace LT.Client
{
    /// <summary>
    /// Enum of possible values deciding what Tores should be shown.
    /// </summary>
    internal enum TicksInSegmentType
    {
        Current_Segment = 1,
        All_Except_Current_Segment = 2,
        All_Segments = 3
    }
}
