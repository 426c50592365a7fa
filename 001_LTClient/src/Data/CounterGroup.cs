/*
 * Two counter groups with fixed values: staff = 1, spieler = 2.
 */
namespace LT.Client.Data
{
    public enum CounterGroup
    {
        staff = 1,
        spieler = 2
    }
}
