using LT.Client.Data;
using LT.Library;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LT.Client.Interface
{
    /// <summary>
    /// Konfiguration für den DorreMex Server
    /// </summary>
    [Serializable]
    public class DorreMexServerAddressConfiguration
    {
        static DorreMexServerAddressConfiguration _instance;

        /// <summary>
        /// Aktuelle IP oder URL:Port des DorreMex-Servers
        /// </summary>
        public string Current
        { get; set; }

        /// <summary>
        /// Aktueller Port
        /// </summary>
        public int Port
        {
            // The port is fixed and read-only, so it is never part of the serialized state that
            // comes back from the registry.
            get { return 58176; }
        }

        /// <summary>
        /// Verschlüsselung aktiv <br/>
        /// Sollte der Server SSL verschlüsselt sein!
        /// </summary>
        public bool CurrentSSL { get; set; }

        /// <summary>
        /// Puffer der verwendeten IPs oder URLs
        /// </summary>
        public List<string> Cached { get; set; }

        public static DorreMexServerAddressConfiguration Instance
        {
            // Created lazily on first access; the getter uses no locking.
            get { return _instance ?? (_instance = new DorreMexServerAddressConfiguration()); }
        }

        public DorreMexServerAddressConfiguration()
        {
            // Starts empty so Save and the getters can add and filter without a null check.
            Cached = new List<string>();
        }

        /// <summary>
        /// Aktuelle IP oder URL:Port des DorreMex-Servers
        /// </summary>
        public void Save(string LastUsed, bool? Enabled = null)
        {
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "WTVA:Save", null, $"START - [{nameof(LastUsed)}: {LastUsed}]");

            // Puffer zum Statistieren der verwendeten IPs und URLs!
            Cached.Add(this.Current);

            // The previous Current was already pushed into Cached above, so the old address stays
            // selectable after switching.
            Current = LastUsed;
            // Nulls and empty strings are dropped, duplicates merged and the list sorted, so
            // repeated saves keep one entry per address.
            Cached = Cached.Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x).ToList();

            // XML Serialierung -> Registry
            byte[] array = LT.Library.Serialization.SerializeModel<DorreMexServerAddressConfiguration>(this);
            // The Base64 string is built but not used below; the registry helper receives the
            // object itself.
            string poolerConfigString = Convert.ToBase64String(array);

            // LivestreamConfiguration wird in der Registry gespeichert
            RegistryHelper.SaveAsBinaryToRegistry<DorreMexServerAddressConfiguration>(Registry.CurrentUser, Program.RegKeyLiveStreamSetting, this);

            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "WTVA:Save", null, $"END - [{nameof(Current)}: {LastUsed}]");
        }

        /// <summary>
        /// Cache.Clear();
        /// </summary>
        public void ClearCache()
        {
            Cached.Clear();
        }

        /// <summary>
        /// Passendes Format für mein AutoCompleteStringCollection
        /// </summary>
        [XmlIgnore]
        public AutoCompleteStringCollection AutoCompleteCachedStringCollection
        {
            get
            {
                // Ausgabe
                AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                collection.AddRange(getCachedNullLess().OrderBy(x => x).ToArray());
                return collection;
            }
        }

        /// <summary>
        /// So kann es an eine ComboBox direkt gebunden werden!
        /// </summary>
        [XmlIgnore]
        public IEnumerable<string> CachedStringCollection
        {
            get
            {
                return getCachedNullLess().OrderBy(x => x).AsEnumerable();
            }
        }

        /// <summary>
        /// Returned as object[] so it can be passed straight to ComboBox.Items.AddRange.
        /// </summary>
        [XmlIgnore]
        public object[] CachedObjectCollection
        {
            get
            {
                return getCachedNullLess().OrderBy(x => x).ToArray<object>();
            }
        }

        /// <summary>
        /// um Puffer aufzurüsten
        /// </summary>
        IEnumerable<string> getCachedNullLess()
        {
            // Whitespace-only entries are filtered here as well, since Save only removes null and
            // empty ones.
            return Cached.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct();
        }
    }
}
