/*
 * An internal enum with explicit hex values 0 to 4, so reordering members keeps their numbers.
 */
namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    enum StateAction
    {
        Ignore = 0x00000000,
        Verify = 0x00000001,
        Close = 0x00000002,
        AutoCache = 0x00000003,
        AutoCacheFlush = 0x00000004
    }
}
