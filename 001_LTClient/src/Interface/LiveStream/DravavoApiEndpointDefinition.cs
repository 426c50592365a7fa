using System.Collections.Generic;

namespace LT.Interface.LiveStream
{
    /// <summary>
    /// The Dravavo API runs on a host in the hall network: the address is http://host:port, followed
    /// by the configured url when that is a path (e.g. "/api").
    /// </summary>
    public class DravavoApiEndpointDefinition : IEndpointDefinition
    {
        public InterfaceTenant Tentant => InterfaceTenant.Dravavo;
        public string Url { get; private set; }
        public string Host { get; private set; }
        public string Port { get; private set; }
        public Dictionary<string, string> ConfigValues { get; private set; }

        public DravavoApiEndpointDefinition(string Url, string Host, string Port, Dictionary<string, string> ConfigValues)
        {
            this.Host = (Host ?? "").Trim();
            this.Port = string.IsNullOrWhiteSpace(Port) ? "58188" : Port.Trim();
            this.ConfigValues = ConfigValues ?? new Dictionary<string, string>();
            var path = (Url ?? "").Trim();
            this.Url = EndpointDefinitionExtensions.ToBaseAddress($"{this.Host}:{this.Port}") + (path.StartsWith("/") ? path.TrimEnd('/') : "");
        }
    }
}
