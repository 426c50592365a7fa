namespace LT.Interface.LiveStream.Model
{
    /// <summary>
    /// One team in the header; the logos are the image bytes (a JSON array of numbers).
    /// </summary>
    public class LiveTickerEventTeamInfo
    {
        public byte[] LogoLarge { get; set; }
        public byte[] LogoSmall { get; set; }
        public string Name { get; set; }
        public int TeamId { get; set; }
        public int ColorArgb { get; set; }
        public string ShortName { get; set; }
    }
}
