/*
 * Three report kinds with fixed numeric values 1, 2 and 3.
 */
using LT.Library;

namespace LT.Client
{
    internal enum ReportType
    {
        Spielbericht = 1,
        Medienreport = 2,
        Matchblatt = 3
    }
}
