using System.Windows.Forms;

namespace LT.Library.Events
{
    /// <summary>
    /// publish
    /// </summary>
    /// <param TeamId="SpielerId">player's key number</param>
    /// <param TeamId="TeamId">selected team of player <see cref="Team"/></param>
    public delegate void TeamMemberClickedEventHandler(Control sender, int SpielerId, int TeamId);
    /// <summary>
    /// Unlike TeamMemberClickedEventHandler, this one carries no TeamId.
    /// </summary>
    public delegate void PlayerClickedEventHandler(Control sender, int SpielerId);
    /// <summary>
    /// The sender here is the player/staff control itself, not a WinForms Control.
    /// </summary>
    public delegate void PlayerInsideControlClicked(IPlayerStaffControl sender);
    public delegate void PlayerOrStaffClickedEventHandler(Control sender,int PlayerOrStaffId);

    /// <summary>
    /// publish
    /// </summary>
    /// <param TeamId="SpielId">game identity key</param>
    /// <param TeamId="TextToDisplay">text to display as search result</param>
    public delegate void GameSelectedEventHandler(Control sender, int SpielId, string TextToDisplay);
    public delegate void ActionButtonsEventHanlder(int ActionSequence, bool InEnable);
    /// <summary>
    /// EntryId is a long, matching IPlayerStaffControl.LastActionEntryId.
    /// </summary>
    public delegate void ActionLogManipulationEventHandler(long EntryId);

    public delegate void OnClockStartStop(bool IsRunning);

    /// <summary>
    /// Parameters: TeamId = Team, IsOn = Empty Goal is on/off, GoalKeeperId = for IsOn == true if Goalie is playing else 0
    /// </summary>
    public delegate void OnEmptyGoalClickedEventHandler(int TeamId, bool IsOn, int GoalKeeperId);

    public delegate void WebServiceConnectionStateChangedEventHandler(bool Connected);
    /// <summary>
    /// Connection state is reported per TenantId, unlike the single flag for the web service above.
    /// </summary>
    public delegate void LivestreamInterfaceConnectionStateChangedEventHandler(int TenantId, bool Connected);
}
