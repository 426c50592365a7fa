/*
 * Holds one club's personal settings, keyed by VereinId; DisplayGoalKeeperInOwnSection is
 * nullable, so it can also be left unset.
 */
namespace LT.Client.Data
{
    public class PersonalSettingsRegistryModel
    {
        public bool LivestreamEnabled { get; set; }
        public int MatchuhrModus { get; set; }
        public int LivetickerLightSetting { get; set; }
        public int VereinId { get; set; }
        public bool Log_Livestream { get; set; }
        public bool? DisplayGoalKeeperInOwnSection { get; set; }

        public PersonalSettingsRegistryModel()
        {
        }
    }
}
