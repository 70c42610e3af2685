/*
 * Status values for service dependencies. Unknown is 0 and so the default; the install, update and
 * service start/stop failures each have their own value.
 */
namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;

public enum ServiceDependencyStatusEnum
{
    Unknown,
    RequiresInstallation,
    NotFoundButInstalled,
    RequiresUpdate,
    StartFailed,
    Good,
    StopServiceBeforeUpdateFailed,
    StartServiceAfterUpdateFailed,
    FailedToInstall,
    FailedToUpdate
}
