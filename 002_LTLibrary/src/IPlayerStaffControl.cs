using LT.Library.Events;
using System;

namespace LT.Library
{
    /// <summary>
    /// Every time argument on this interface is a whole number of elapsed seconds, passed as an
    /// int.
    /// </summary>
    public interface IPlayerStaffControl
    {
        event PlayerOrStaffClickedEventHandler OnPlayerOrStaffClicked;

        int PlayerStaffId { get; }
        string PlayerStaffDressNrOrDescriptor { get; }
        /// <summary>
        /// Guid = PlayerControl
        /// </summary>
        Guid ControlId { get; set; }

        /// <summary>
        /// Check if the control has an active 2 minute suspension.
        /// </summary>
        /// <param name="TotalSeconds">Elapsed seconds</param>
        /// <returns>True if there is an active suspension</returns>
        bool HasActive2Min(int TotalSeconds);

        void ClockTicked(int ClockElapsedTotal);
        /// <summary>
        /// Takes the same total elapsed seconds as ClockTicked and HasActive2Min.
        /// </summary>
        void SyncActionLog(int TotalElapsedSeconds);

        /// <summary>
        /// Performs an action (Goal, Minor, Major, Red, Game Penalty, Shot, Shot on Goal)
        /// </summary>
        /// <param name="ActionButtonSequence"></param>
        /// <param name="TotalSeconds"></param>
        /// <returns></returns>
        int DoAction(int ActionButtonSequence, int TotalSeconds);

        /// <summary>
        /// Performs a special action (IOS, TOP, Blocked, Loss possession, Starter, Bench)
        /// </summary>
        /// <param name="ActionButtonSequence"></param>
        /// <param name="TotalSeconds"></param>
        void DoSpecialAction(int ActionButtonSequence, int TotalSeconds);

        /// <summary>
        /// Nullable, and typed long to match the EntryId passed to
        /// ActionLogManipulationEventHandler.
        /// </summary>
        long? LastActionEntryId { get; set; }

        int Anz2Min { get; }

        /// <summary>
        /// NEW ACTION HANDLING
        /// </summary>
        void SetControlEnabledAcordingAction(bool Enabled, int TotalSeconds, int? ActionId);

        /// <summary>
        /// Read-only here; implementers decide how it changes.
        /// </summary>
        int RemainingMTOAttacks { get; }
        
    }
}
