/*
 * Stages that an unhandled case is tagged with. Retry is 0 and so the default.
 */
namespace Ixnoria.Launcher.Core.InitHandlers;

public enum UnhandledTypeEnum
{
    Retry,
    ApplicationInit,
    FirstRun,
    CoreUpdate,
    LicenseVerify,
    ConfigurationInit,
    ConfigurationStateInit
}
