/*
 * Keeps a login's personal settings in step with a per-user registry store keyed by person id. The
 * sync method reads the stored collection, copies the stored values for this person onto the
 * login, and seeds an entry from the login when none exists. The save method rebuilds an entry
 * from the login and writes the whole collection back.
 */
using System.Linq;
using LT.Client.Data;
using LT.Client.SyncClient;
using Microsoft.Win32;

namespace LT.Client
{
    public static class PersonalSettingsModelExtensions
    {
        public static void SyncPersnoalSettings(this lc_tblSysLogins login)
        {
            // Stays true when a stored entry is found; set to false when the entry is created
            // below, which triggers a save at the end.
            var addNew = true;
            var regModel = RegistryHelper.GetAsObjectFromRegistry<PersonalSettingsRegistryModelCollection>(Registry.CurrentUser, Program.RegKeyPersonalSettings);
            if (regModel == null)
            {
                regModel = new PersonalSettingsRegistryModelCollection();
            }

            // Matches on the login's PersonId; if several entries share it, the first one wins.
            var clubModel = regModel.Settings.Where(x => x.VereinId == login.PersonId).FirstOrDefault();
            if (clubModel == null)
            {
                addNew = false;
                // A new entry takes the login's own current values, so the copy-back below leaves
                // them unchanged.
                clubModel = new PersonalSettingsRegistryModel()
                {
                    VereinId = login.PersonId,
                    MatchuhrModus = login.MatchUhrModus,
                    LivetickerLightSetting = login.LiveTickerLightSetting,
                    LivestreamEnabled = false,
                    Log_Livestream = login.LogLivestream,
                    DisplayGoalKeeperInOwnSection = login.DisplayGoalKeeperInOwnSection,
                };
            }

            login.MatchUhrModus = clubModel.MatchuhrModus;
            login.LiveTickerLightSetting = clubModel.LivetickerLightSetting;
            login.LogLivestream = clubModel.Log_Livestream;
            // A stored null means the goalkeeper is shown in its own section.
            login.DisplayGoalKeeperInOwnSection = clubModel.DisplayGoalKeeperInOwnSection ?? true;

            // Only a newly created entry is written back; an existing one is only read.
            if (!addNew)
            {
                login.SavePersnoalSettingsToRegistry();
            }
        }

        /// <summary>
        /// Reads the collection again, so entries for other person ids are kept on write.
        /// </summary>
        public static void SavePersnoalSettingsToRegistry(this lc_tblSysLogins login)
        {
            var regModel = RegistryHelper.GetAsObjectFromRegistry<PersonalSettingsRegistryModelCollection>(Registry.CurrentUser, Program.RegKeyPersonalSettings);
            if (regModel == null) regModel = new PersonalSettingsRegistryModelCollection();

            var setting = new PersonalSettingsRegistryModel()
            {
                LivestreamEnabled = false,
                MatchuhrModus = login.MatchUhrModus,
                LivetickerLightSetting = login.LiveTickerLightSetting,
                VereinId = login.PersonId,
                Log_Livestream = login.LogLivestream,
                DisplayGoalKeeperInOwnSection = login.DisplayGoalKeeperInOwnSection,
            };

            regModel.TryAddOrUpdate(setting);
            // The whole collection is written back in binary form under the same current-user key
            // it was read from.
            RegistryHelper.SaveAsBinaryToRegistry(Registry.CurrentUser, Program.RegKeyPersonalSettings, regModel);
        }
    }
}
