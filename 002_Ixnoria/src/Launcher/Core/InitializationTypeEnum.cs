/*
 * Initialization targets. Unknown is 0 and so the default.
 */
namespace Ixnoria.Launcher.Core;

public enum InitializationTypeEnum
{
    Unknown,
    SharedSettings,
    TokenManager
}
