/*
 * An internal enum that starts at 1 (All) and runs to 4. No member is 0, so default(UiChoice)
 * matches no name.
 */
namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    enum UiChoice
    {
        All = 1,
        NoUI,
        NoBad,
        NoGood
    }
}
