/*
 * Interface languages DE, FR, EN and IT, with fixed codes 1 to 4.
 */
namespace LT.Client
{
    public enum Language
    {
        DE = 1,
        FR = 2,
        EN = 3,
        IT = 4
    }
}
