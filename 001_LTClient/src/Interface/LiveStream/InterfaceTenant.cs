namespace LT.Interface.LiveStream
{
    /// <summary>
    /// The livestream receivers. Dravavo and Red are the short names of the same two tenants;
    /// the id is what the game's livestream settings store.
    /// </summary>
    public enum InterfaceTenant
    {
        LT_DravavoApi = 10,
        MediaLogger = 99,
        Dravavo = LT_DravavoApi,
        Red = MediaLogger
    }
}
