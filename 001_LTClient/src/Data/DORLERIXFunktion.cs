/*
 * Twelve paired roles numbered 1 to 12, each name ending in 1 or 2.
 */
namespace LT.Client.Data
{
    public enum DORLERIXFunktion
    {
        SR1 = 1,
        SR2,
        Insp1,
        Insp2,
        Del1,
        Del2,
        ZN1,
        ZN2,
        LT1,
        LT2,
        LTO1,
        LTO2
    }
}
