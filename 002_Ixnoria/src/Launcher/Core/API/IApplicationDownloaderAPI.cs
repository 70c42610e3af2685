using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.API;

/// <summary>
/// Downloads program packages; a failure raises FailedToDownload.
/// </summary>
public interface IApplicationDownloaderAPI
{
    /// <summary>
    /// Raised when an application couldn't be downloaded or there was a problem during downloading.
    /// </summary>
    event Action<ApplicationData> FailedToDownload;

    /// <summary>
    /// Transfers a file from ApplicationServer.
    /// </summary>
    /// <param name="application"></param>
    /// <param name="useCustomPath"></param>
    /// <param name="version"></param>
    /// <returns>File content and it's size.</returns>
    Task<DownloadFileModel> DownloadAsync(
        ApplicationData application,
        string useCustomPath = null,
        VersionViewModel version = null);
}
