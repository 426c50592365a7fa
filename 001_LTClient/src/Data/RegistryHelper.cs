/*
 * Reads and writes single values under one fixed subkey of a caller-chosen registry root. Objects
 * are stored as binary through the library's serializer, and other values as strings read back
 * through the target type's TypeDescriptor converter. Every method catches its own exceptions and
 * reports failure as null, false or the type's default instead of throwing.
 */
using LT.Client.Interface;
using LT.Library;
using Microsoft.Win32;
using System;
using System.ComponentModel;

namespace LT.Client.Data
{
    /// <summary>
    /// All values are stored under HKxx\SOFTWARE\ZENMERIO of the given root key.
    /// </summary>
    public static class RegistryHelper
    {
        public static T GetAsObjectFromRegistry<T>(RegistryKey Mainkey, string KeyName) where T : class
        {
            try
            {
                // A missing subkey makes OpenSubKey return null, so the chained GetValue throws;
                // the catch turns that into a logged error and a null result. A stored value that
                // is not binary reaches the deserializer as null through the as cast.
                return Serialization.DeSerializeModel<T>(Mainkey.OpenSubKey("SOFTWARE\\ZENMERIO", false).GetValue(KeyName) as byte[]);
            }
            catch (Exception e)
            {
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "REGH:GetAsObjectFromRegistry", null, $"ERROR - Keyname: [{KeyName}] e: [{e.GetMessageWithInnerException()}]");
                return null;
            }
        }


        public static bool SaveAsBinaryToRegistry<T>(RegistryKey Mainkey, string KeyName, T model)
        {
            try
            {
                var k = Mainkey.OpenSubKey("SOFTWARE\\ZENMERIO", true);
                if (k == null)
                {
                    // After creation the key is opened again for writing, so the SetValue below
                    // has a writable handle.
                    Mainkey.CreateSubKey("SOFTWARE\\ZENMERIO");
                    k = Mainkey.OpenSubKey("SOFTWARE\\ZENMERIO", true);
                }
                k.SetValue(KeyName, Serialization.SerializeModel(model), RegistryValueKind.Binary);
                return true;
            }
            catch (Exception e)
            {
                LivestreamLogger.Log(Program.ObjectModel?.SelectedGameId, "REGH:SaveAsBinaryToRegistry", null, $"  ERROR saveing Registry: {e.GetMessageWithInnerException()}");
                return false;
            }
        }


        public static bool TryGetFromRegistry<T>(RegistryKey Mainkey, string KeyName, out T Value)
        {
            try
            {
                var o = Mainkey.OpenSubKey("SOFTWARE\\ZENMERIO", false).GetValue(KeyName);
                if (o != null)
                {
                    try
                    {
                        // Conversion goes through the stored value's string form with the
                        // invariant culture, so a stored "1.5" read as double gives 1.5 on any
                        // locale. A failing conversion falls through to the default result below.
                        Value = (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(o.ToString());
                        return true;
                    }
                    catch (Exception)
                    {
                        //do nothing -> will exit with undone value
                    }
                }
                Value = default(T);
                return false;
            }
            catch (Exception)
            {
                Value = default(T);
                return false;
            }
        }

        /// <summary>
        /// Like the binary save, this creates the subkey when it is missing, so the first save on a
        /// machine succeeds; a failed save returns false.
        /// </summary>
        public static bool SaveToRegistry(RegistryKey Mainkey, string KeyName, object Value, RegistryValueKind Kind = RegistryValueKind.String)
        {
            try
            {
                (Mainkey.OpenSubKey("SOFTWARE\\ZENMERIO", true) ?? Mainkey.CreateSubKey("SOFTWARE\\ZENMERIO")).SetValue(KeyName, Value, Kind);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
