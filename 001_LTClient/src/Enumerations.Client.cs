namespace LT.Client
{
    /// <summary>
    /// Ticker mode of a game (lc_CurrentSpiel.iLiveTickerLightSetting); the values are those of
    /// Helper.LivetickerLightSetting.
    /// </summary>
    public enum ELiveTickerLightSetting
    {
        /// <summary>
        /// Light ticker: only goals and penalties are entered, the report is made by the ticker.
        /// </summary>
        yesTickerLTGeneratesPDF = 2
    }

    /// <summary>
    /// A pair of values, for example an id with its text for a drop-down list.
    /// </summary>
    public class u<T1, T2>
    {
        public T1 id;
        public T2 txt;

        public u(T1 id, T2 txt)
        {
            this.id = id;
            this.txt = txt;
        }
    }
}

namespace LT.Client.LiveTicker
{
    /// <summary>
    /// The action buttons of the ticker by the action number they send (ActionButtonTyp, the
    /// numbers of Helper.GetActionButtonSequenceIdFromActionLCID). A goal keeps its number when
    /// it has been booked (FeldTorDone, _7mTorDone).
    /// </summary>
    internal enum ActionButtons
    {
        _7mTor = (int)ActionButtonTyp.Penalty,
        btnFeldTor = (int)ActionButtonTyp.Tor,
        FeldTorDone = (int)ActionButtonTyp.Tor,
        _7mTorDone = (int)ActionButtonTyp.Tor7m,
        btnGelb = (int)ActionButtonTyp.Verwarnung,
        _7mZeitstrafe = (int)ActionButtonTyp.Zeitstrafe,
        _RTTextm = (int)ActionButtonTyp.DoB,
        btnAuflauf = (int)ActionButtonTyp.DmB,
        btnTimeout = (int)ActionButtonTyp.TimeOut,
        btnTWein = (int)ActionButtonTyp.Torwart,
        btnAuflaufEndet = (int)ActionButtonTyp.TopScorer,
        btnEGOn = (int)ActionButtonTyp.EmptyGoalOn,
        btnEGOff = (int)ActionButtonTyp.EmptyGoalOff
    }

    /// <summary>
    /// Which parts of a team panel take clicks (ucTeam.ValidateControls): bit 1 the players and
    /// goalkeepers, bit 4 the bench, bit 0x10 the time-out button, as in ActionControlsEnabled.
    /// With no action chosen (BothEnabled, RightEnabled) players and bench take no click, so a
    /// click does not book the last action again; BothEnabled is added to LeftEnabled for a 7m.
    /// </summary>
    [System.Flags]
    internal enum TeamControlEnabledOption
    {
        None = 0,
        LeftEnabled = (int)ActionControlsEnabled.Spieler,
        HomeEnabled = (int)(ActionControlsEnabled.Spieler | ActionControlsEnabled.Bank),
        RightEnabled = (int)ActionControlsEnabled.TimeOut,
        BothEnabled = (int)(ActionControlsEnabled.Buttons | ActionControlsEnabled.TimeOut)
    }

    /// <summary>
    /// Columns of the ticker's history grid.
    /// </summary>
    internal enum VerlaufColumns
    {
        Delete = 6
    }

    /// <summary>
    /// Actions a panel receives through DoSpecialAction.
    /// </summary>
    internal enum SpecialActions
    {
        MTOAttackFinished = (int)ActionButtonTyp.Angriff
    }
}

namespace LT.Legacy
{
    using LT.Client.LiveTicker;

    /// <summary>
    /// Action numbers under their older names, as the staff panel checks them. The play actions
    /// that have no button of their own here (free throw, pass error, direct free throw, counter
    /// attack) take the remaining play actions (7m miss, save, 7m save, 7m goal), so that every
    /// play action is blocked for an official serving a suspension; the goalkeeper change is the
    /// one action an official never takes.
    /// </summary>
    internal enum NumericConstants
    {
        Action_Siebenmeter = (int)ActionButtonTyp.Penalty,
        Action_Fehlwurzug = (int)ActionButtonTyp.Fehler,
        Action_Toertreffer = (int)ActionButtonTyp.Tor,
        Action_Technischer_Fehler = (int)ActionButtonTyp.Technischer_Fehler,
        Action_MTO_Sonderaktionen = (int)ActionButtonTyp.MedicalTO,
        Action_Freiwurf = (int)ActionButtonTyp.Parade,
        Action_Pass_oder_Fangfehler = 3,
        Action_Direkter_Freiwurf = 5,
        Action_Gegenstoß = (int)ActionButtonTyp.Tor7m,
        Action_Gelbe_Karte = (int)ActionButtonTyp.Verwarnung,
        Action_2min = (int)ActionButtonTyp.Zeitstrafe,
        Action_Rote_Karte = (int)ActionButtonTyp.DoB,
        Action_Rote_Karte_With_Video = (int)ActionButtonTyp.DmB,
        Action_Kreisen_Ausstieg = (int)ActionButtonTyp.Torwart
    }
}
