namespace LT.Client.LiveTicker
{
    /// <summary>
    /// The values up to 1024 are single bits, but Tor7m (9) and 1025 to 1030 are not, so they
    /// cannot be combined as flags. Clock and window commands start at 8000.
    /// </summary>
    public enum ActionButtonTyp
    {
        None = 0,
        Penalty = 1,
        Fehler = 2,
        Parade = 4,
        Tor = 8,
        Tor7m = 9,
        Technischer_Fehler = 16,
        Verwarnung = 32,
        Zeitstrafe = 64,
        DoB = 128,
        TimeOut = 256,
        Torwart = 512,
        TopScorer = 1024,
        DmB = 1025,
        MedicalTO = 1026,
        Zeitstrafe2p2 = 1027,
        Angriff = 1028,
        EmptyGoalOn = 1029,
        EmptyGoalOff = 1030,
        ClockStart = 8000,
        ClockMinuteUp = 8010,
        ClockMinuteDown = 8011,
        ClockSecondUp = 8020,
        ClockSecondDown = 8021,
        ChangeTeams = 8030,
        ShowKeyboardMappingWindow = 8040
    }

    /// <summary>
    /// Enumeration dedicated what information are displayed for each Player-Elements in Control LTTeamMembers.
    /// </summary>
    internal enum ActionControlsEnabled
    {
        None = 0,
        /// <summary>
        /// Should Spieler-Element be shown?
        /// </summary>
        Spieler = 1,
        /// <summary>
        /// Should Torhüter-Element be shown?
        /// </summary>
        Torhüter = 2,
        /// <summary>
        /// Should Bank-Element be shown?
        /// </summary>
        Bank = 4,
        /// <summary>
        /// Should Buttons-Element be shown?
        /// </summary>
        Buttons = 8,
        /// <summary>
        /// Should TimeOut-Element be shown?
        /// </summary>
        TimeOut = 16,
        /// <summary>
        /// Should all Elements be shown for Team?
        /// </summary>
        Alle = 512
    }

    /// <summary>
    /// Enumeration designating what type a EntityObject in general is.
    /// </summary>
    public enum EntityType
    {
        Player = 1,
        /// <summary>
        /// Member of technical staff
        /// </summary>
        Staff = 2,
        Team = 3
    }

    internal enum SortMethod
    {
        DressNr = 0,
        Name = 1
    }

    internal enum SpecialCollectionType
    {
        c2min = 0,
        cMTO = 1
    }
}
