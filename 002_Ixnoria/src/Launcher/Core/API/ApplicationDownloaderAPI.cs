/*
 * Downloads the first file of an application version over FTP into a custom or default folder, and
 * raises FailedToDownload when the FTP manager returns no result.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.API;

public class ApplicationDownloaderAPI : IApplicationDownloaderAPI
{
    public event Action<ApplicationData> FailedToDownload;

    private readonly string _defaultPath;
    private readonly IFTPManager _ftpManager;

    public ApplicationDownloaderAPI(IFTPManager ftpManager)
    {
        _defaultPath = LauncherSettings.DownloadDirectory;
        _ftpManager = ftpManager;
    }

    public async Task<DownloadFileModel> DownloadAsync(ApplicationData application, string useCustomPath = null, VersionViewModel version = null)
    {
        version ??= application.LatestVersion;

        // A version with no files returns null without raising FailedToDownload, so callers cannot
        // use the event to tell the two null cases apart.
        if (!version.Files.Any()) return null;

        var result = await _ftpManager.DownloadFileAsync(version.Files[0], useCustomPath ?? _defaultPath);

        if (result is null)
            FailedToDownload?.Invoke(application);

        return result;
    }
}
