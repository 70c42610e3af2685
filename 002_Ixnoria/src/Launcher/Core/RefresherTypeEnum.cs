/*
 * Kinds of periodic refreshers. Unknown is 0 and so the default.
 */
namespace Ixnoria.Launcher.Core;

public enum RefresherTypeEnum
{
    Unknown,
    ApplicationToken,
    AccessToken,
    Process,
    Application,
    ConnectionCheck,
    MigrationCheck,
    Advertising,
    Diagnostic,
    CommonData
}
