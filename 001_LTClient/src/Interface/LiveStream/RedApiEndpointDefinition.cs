using System.Collections.Generic;

namespace LT.Interface.LiveStream
{
    /// <summary>
    /// The Red (media logger) service: the address is the configured url; a server address given
    /// with the setting is used only when no url is configured.
    /// </summary>
    public class RedApiEndpointDefinition : IEndpointDefinition
    {
        public InterfaceTenant Tentant => InterfaceTenant.Red;
        public string Url { get; private set; }
        public Dictionary<string, string> ConfigValues { get; private set; }

        public RedApiEndpointDefinition(string Url, string ServerAddress, Dictionary<string, string> ConfigValues)
        {
            this.ConfigValues = ConfigValues ?? new Dictionary<string, string>();
            this.Url = EndpointDefinitionExtensions.ToBaseAddress(string.IsNullOrWhiteSpace(Url) ? ServerAddress : Url);
        }
    }
}
