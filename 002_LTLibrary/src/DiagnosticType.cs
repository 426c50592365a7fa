using System.Net.NetworkInformation;

namespace LT.Library
{
    /// <summary>
    /// No member has the value 0, so default(DiagnosticType) is not a named value.
    /// </summary>
    public enum DiagnosticType
    {
        ping = 1,
        nslookup = 2
    }
}
