/*
 * Modes the splash window can show, with numeric values starting at 1.
 */
namespace LT.Client.LTSettings
{
    public enum SplashWindowMode
    {
        Loading = 1,
        Login,
        Sync,
        Info,
        Choose_Game
    }
}
