/*
 * An internal enum with explicit hex values, so reordering members keeps their numbers.
 */
namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    enum RevocationCheckFlags
    {
        None = 0x00000000,
        WholeChain = 0x00000001
    }
}
