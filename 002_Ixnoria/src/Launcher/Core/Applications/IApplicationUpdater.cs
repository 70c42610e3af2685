/*
 * Installs or updates an application and reports an UpdateStatusEnum. The ApplicationUpdated event
 * carries that status too.
 */
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer;
using Optional;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications;

public interface IApplicationUpdater
{
    event Action<ApplicationData, UpdateStatusEnum> ApplicationUpdated;

    Task<UpdateStatusEnum> InstallOrUpdateApplicationAsync(ApplicationLatestViewModel application);
    /// <summary>
    /// versionToRun is optional and defaults to null.
    /// </summary>
    Task<UpdateStatusEnum> InstallOrUpdateApplicationAsync(
        ApplicationData application,
        VersionViewModel versionToRun = null);
}
