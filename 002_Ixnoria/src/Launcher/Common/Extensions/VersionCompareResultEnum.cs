/*
 * Results of comparing versions. Unknown is 0 and so the default.
 */
namespace Ixnoria.Launcher.Common.Extensions
{
    public enum VersionCompareResultEnum
    {
        Unknown,
        Newer,
        Same,
        Older
    }
}
