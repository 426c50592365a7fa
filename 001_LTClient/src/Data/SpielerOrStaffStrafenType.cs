/*
 * spieler = 0 and staff = 1, numbered unlike CounterGroup's staff = 1, spieler = 2.
 */
namespace LT.Client.Data
{
    public enum SpielerOrStaffStrafenType
    {
        spieler = 0,
        staff = 1
    }
}
