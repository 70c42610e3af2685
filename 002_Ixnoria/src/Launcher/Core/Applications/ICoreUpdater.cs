/*
 * Updates the launcher core.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.Launcher.Core.Applications;

public interface ICoreUpdater
{
    /// <summary>
    /// Status and LastFailedVersion have public setters, so outside code can change them.
    /// </summary>
    UpdateStatusEnum Status { get; set; }
    Version LastFailedVersion { get; set; }
    event Action BeforeUpdatingCore;
    event Action<VersionViewModel> FinishedUpdatingCore;
    event Action BeforeApplicationCloseRequired;
    event Action ApplicationCloseRequired;
    event Action FailedToGetApplicationData;
    event Action<Version> FailedToSelfUpdate;
    /// <summary>
    /// IsUpdateRequired is a synchronous check. UpdateCoreAsync returns a CoreUpdateStateEnum, and
    /// its events report progress, failures and a required close.
    /// </summary>
    bool IsUpdateRequired(ApplicationLatestViewModel app);
    Task<CoreUpdateStateEnum> UpdateCoreAsync();
}
