namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// The action ids that LT.Library.Helper.GetActionButtonSequenceIdFromActionLCID gives for the
    /// logged actions; LiveStreamDataFactoryAction maps them to the livestream codes.
    /// </summary>
    public enum ActionCodes
    {
        WurfFehler = 2,
        SevenMeterWurfFehler = 3,
        WurfGehalten = 4,
        SevenMeterWurfGehalten = 5,
        WurfTor = 8,
        SevenMeterWurfTor = 9,
        TechnischeBestellung = 16,
        Verwarnung = 32,
        ZweiMinuten = 64,
        DisqualifikationOhneBericht = 128,
        TeamTimeOut = 256,
        DisqualifikationMitBericht = 1025,
        MedicalAttack = 1026,
        ZweiMinutenGROT = 1027,
        MedicalAttackOn = 1028,
        EmptyGoalOn = 1029,
        EmptyGoalOff = 1030
    }
}
