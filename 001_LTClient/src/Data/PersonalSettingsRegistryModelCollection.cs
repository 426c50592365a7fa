/*
 * Collects per-club settings models; TryAddOrUpdate replaces an entry with the same VereinId
 * instead of adding a second one.
 */
using System.Collections.Generic;
using System.Linq;

namespace LT.Client.Data
{
    public class PersonalSettingsRegistryModelCollection
    {
        public PersonalSettingsRegistryModelCollection()
        {
            Settings = new List<PersonalSettingsRegistryModel>();
        }

        public List<PersonalSettingsRegistryModel> Settings { get; set; }

        public void TryAddOrUpdate(PersonalSettingsRegistryModel model)
        {
            // Any exception is swallowed, so a failed update gives the caller no sign.
            try
            {
                if (Settings.Any(x => x.VereinId == model.VereinId))
                {
                    // Removing then appending moves an updated club to the end of the list.
                    Settings.Remove(Settings.First(x => x.VereinId == model.VereinId));
                    Settings.Add(model);
                }
                else
                    Settings.Add(model);
            }
            catch
            {
            }
        }
    }

}
