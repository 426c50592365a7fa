/*
 * Keeps the last used API server entry as one "host:port" string, along with sorted, de-duplicated
 * lists of previously used hosts and ports. The whole object is persisted as binary under the
 * current user's registry key. A lazily created shared instance is exposed through Instance. Save
 * updates the current entry and both history lists before writing. The read-only collection
 * properties hand the histories to WinForms autocompletion and list controls; they skip blank
 * entries and are excluded from XML serialization.
 */
using LT.Client.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LT.Client.Interface
{
    [Serializable()]
    public class DravavoApiServerAddressConfiguration
    {
        public string CurrentServerAddressPort { get; set; }

        /// <summary>
        /// Splits on ':' and takes the first part: "srv:9000" gives "srv", and a null entry gives
        /// an empty string.
        /// </summary>
        public string ServerAddress => (CurrentServerAddressPort ?? "").Split(':')[0];
        /// <summary>
        /// Without a colon the port defaults to "58188", while "srv:9000" gives "9000". Only the
        /// second colon-separated part is used, so "a:b:c" gives "b".
        /// </summary>
        public string ServerAddressPort => (CurrentServerAddressPort ?? "").Split(':').Length <= 1 ? "58188" : CurrentServerAddressPort.Split(':')[1];

        /// <summary>
        /// A fixed value, independent of the port parsed from the current entry.
        /// </summary>
        public int Port => 58188;

        public bool CurrentSSL { get; set; }


        public List<String> CachedServerAddress { get; set; }
        public List<String> CachedServerAddressPort { get; set; }

        //Singleton
        private static DravavoApiServerAddressConfiguration _instance;
        public static DravavoApiServerAddressConfiguration Instance => _instance ?? (_instance = new DravavoApiServerAddressConfiguration());

        public DravavoApiServerAddressConfiguration()
        {
            CachedServerAddress = new List<String>();
            CachedServerAddressPort = new List<string>();
        }

        //Methods
        /// <summary>
        /// Save Current objekt instance in Registry
        /// </summary>
        public void Save(String LastUsed,
                         bool? Enabled = null
                        )
        {
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "WTVA:Save", null, $"START - [LastUsed: {LastUsed}]");
            CurrentServerAddressPort = LastUsed;
            // ServerAddress and ServerAddressPort are computed from the entry just assigned, so
            // these adds must follow the assignment.
            CachedServerAddress.Add(ServerAddress);
            CachedServerAddressPort.Add(ServerAddressPort);

            // Empty parts, such as the empty host from a null entry, are removed, duplicates
            // collapse and both lists are sorted, so saving the same address twice keeps a single
            // history entry.
            CachedServerAddress = CachedServerAddress.Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x).ToList();
            CachedServerAddressPort = CachedServerAddressPort.Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x).ToList();

            var h = Convert.ToBase64String(Library.Serialization.SerializeModel(this));
            RegistryHelper.SaveAsBinaryToRegistry(Microsoft.Win32.Registry.CurrentUser, Program.RegKeyLiveStreamSetting, this);
            LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "WTVA:Save", null, $"END - [Current: {LastUsed}]");
        }

        public void ClearCache()
        {
            CachedServerAddress.Clear();
            CachedServerAddressPort.Clear();
        }

        [XmlIgnore]
        public AutoCompleteStringCollection AutoCompleteCachedStringCollectionServerAddress
        {
            get
            {
                var collection = new AutoCompleteStringCollection();
                collection.AddRange(getCachedNullLess(false).OrderBy(x => x).ToArray());
                return collection;
            }
        }

        [XmlIgnore]
        public AutoCompleteStringCollection AutoCompleteCachedStringCollectionServerAddressPort
        {
            get
            {
                var collection = new AutoCompleteStringCollection();
                collection.AddRange(getCachedNullLess(true).OrderBy(x => x).ToArray());
                return collection;
            }
        }

        [XmlIgnore]
        public IEnumerable<string> CachedStringCollectionServerAddress => getCachedNullLess(false).OrderBy(x => x).AsEnumerable();

        [XmlIgnore]
        public object[] CachedObjectCollectionSeverAddress => getCachedNullLess(false).OrderBy(x => x).ToArray<object>();

        [XmlIgnore]
        public IEnumerable<string> CachedStringCollectionServerAddressPort => getCachedNullLess(true).OrderBy(x => x).AsEnumerable();

        [XmlIgnore]
        public object[] CachedObjectCollectionSeverAddressPort => getCachedNullLess(true).OrderBy(x => x).ToArray<object>();


        private IEnumerable<string> getCachedNullLess(bool getPorts) => (getPorts ? CachedServerAddressPort : CachedServerAddress).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct();
    }
}
