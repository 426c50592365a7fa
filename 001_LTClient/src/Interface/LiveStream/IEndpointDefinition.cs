using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace LT.Interface.LiveStream
{
    /// <summary>
    /// Where one tenant's events go: Url is the base address that the client sends to, the config
    /// values are the tenant's entries from the system configuration.
    /// </summary>
    public interface IEndpointDefinition
    {
        InterfaceTenant Tentant { get; }
        string Url { get; }
        Dictionary<string, string> ConfigValues { get; }
    }

    public static class EndpointDefinitionExtensions
    {
        /// <summary>
        /// True when the configuration holds Key and its value converts to Value. A missing key or
        /// a value that does not convert gives false.
        /// </summary>
        public static bool ConfigIs<T>(this Dictionary<string, string> ConfigValues, string Key, T Value, bool IgnoreKeyCase)
        {
            var entry = (ConfigValues ?? new Dictionary<string, string>()).FirstOrDefault(y => string.Equals(y.Key, Key, IgnoreKeyCase ? StringComparison.InvariantCultureIgnoreCase : StringComparison.InvariantCulture));
            if (entry.Key == null || string.IsNullOrWhiteSpace(entry.Value))
                return false;
            try
            {
                var converted = (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(entry.Value.Trim());
                return EqualityComparer<T>.Default.Equals(converted, Value);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// An address without a scheme gets http://, a trailing slash is dropped.
        /// </summary>
        internal static string ToBaseAddress(string Address)
        {
            var address = (Address ?? "").Trim();
            if (address.Length == 0)
                return "";
            if (!address.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase) && !address.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase))
                address = "http://" + address;
            return address.TrimEnd('/');
        }
    }
}
