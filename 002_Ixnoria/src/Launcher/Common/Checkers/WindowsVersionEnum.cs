/*
 * Windows versions in release order. Unknown is 0 and so the default.
 */
namespace Ixnoria.Launcher.Common.Checkers;

public enum WindowsVersionEnum
{
    Unknown,
    Vista,
    Win7,
    Win8,
    Win8dot1,
    Win10
}
