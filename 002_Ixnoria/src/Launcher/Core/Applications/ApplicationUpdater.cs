/*
 * Installs or updates an application by downloading its package to a temporary path, choosing home
 * and library directories, extracting the package, and recording the installed version and
 * executable path on the ApplicationData. The public entry points build or receive
 * ApplicationData, run the internal routine, then raise ApplicationUpdated with the resulting
 * status. A semaphore with one slot lets only one install or update per instance run at a time.
 * LastUpdateOrInstallStatus tracks progress from Queued through Downloading and CreatingDirectory
 * to Finished or a failure status.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Common.Directory;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Models;
using Ixnoria.Launcher.Client;
using Ixnoria.Utils;
using System;
using System.Threading.Tasks;
using System.Threading;
using Ixnoria.Common.Log;
using System.IO;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class ApplicationUpdater : ILoggable, IApplicationUpdater
    {
        private readonly IApplicationDownloaderAPI _applicationDownloader;
        private readonly ILauncherConfiguration _configuration;
        /// <summary>
        /// Created with count 1 and maximum 1, so callers queue here. WaitOne blocks the calling
        /// thread rather than awaiting.
        /// </summary>
        private Semaphore _installOrUpdateSemaphore;
        public event Action<ApplicationData, UpdateStatusEnum> ApplicationUpdated;

        public ApplicationUpdater(IApplicationDownloaderAPI applicationDownloader, ILauncherConfiguration configuration)
        {
            _installOrUpdateSemaphore = new Semaphore(1, 1);
            _applicationDownloader = applicationDownloader;
            _configuration = configuration;
        }

        /// <summary>
        /// Maps the view model into a new ApplicationData, taking LatestVersion from the view
        /// model's Version, so status is tracked on that new object.
        /// </summary>
        public async Task<UpdateStatusEnum> InstallOrUpdateApplicationAsync(ApplicationLatestViewModel application)
        {
            var appData = new ApplicationData()
            {
                Name = application.Application.Name,
                HomeDirectory = application.Application.DefaultHomeDirectory,
                ExtractOptions = application.Application.ExtractOptions,
                LatestVersion = application.Version,
                ExeFileName = application.Application.ExeFileName,
            };

            return await InstallOrUpdateApplicationAsync(appData);
        }

        /// <summary>
        /// The event is raised after the internal routine returns, for failures as well as success.
        /// </summary>
        public async Task<UpdateStatusEnum> InstallOrUpdateApplicationAsync(ApplicationData application, VersionViewModel versionToRun = null)
        {
            var updateStatus = await InstallOrUpdateApplicationInternalAsync(application, versionToRun);

            InvokeApplicationUpdatedSafely(application, updateStatus);

            return updateStatus;
        }

        private async Task<UpdateStatusEnum> InstallOrUpdateApplicationInternalAsync(ApplicationData application, VersionViewModel versionToRun = null)
        {
            // Set before waiting on the semaphore, so observers see Queued while another install
            // holds it.
            application.LastUpdateOrInstallStatus = UpdateStatusEnum.Queued;

            // The finally block releases this on every exit, including the early failure returns.
            _installOrUpdateSemaphore.WaitOne();
            try
            {
                application.LastUpdateOrInstallStatus = UpdateStatusEnum.Downloading;
                var fileModel = await _applicationDownloader.DownloadAsync(application, MyPath.Instance.GetRandomPath(MyPath.TmpPrefixEnum.ApplicationUpdate), versionToRun);

                if (fileModel == null)
                {
                    application.LastUpdateOrInstallStatus = UpdateStatusEnum.FailedToDownload;
                    return UpdateStatusEnum.FailedToDownload;
                }

                application.LastUpdateOrInstallStatus = UpdateStatusEnum.CreatingDirectory;
                var homeDir = application.HomeDirectory;
                var libDir = LauncherSettings.LibraryDirectory;

                // A configured directory for this application name, when Item1 reports it exists,
                // replaces DefaultHomeDirectory.
                var appDir = _configuration.Settings.Directories.GetDirectoryIfExists(application.Name);
                if (appDir.Item1)
                {
                    homeDir = appDir.Item2;
                }

                // Without UseCommonDLL, libraries go into the home directory. With the flag, they
                // go to LauncherSettings.LibraryDirectory.
                if (!application.ExtractOptions.HasFlag(ExtractOptions.UseCommonDLL))
                {
                    libDir = homeDir;
                }

                if (!DirectoryCreator.CreateDirectory(homeDir))
                {
                    application.LastUpdateOrInstallStatus = UpdateStatusEnum.FailedToCreateDirectory;
                    return UpdateStatusEnum.FailedToCreateDirectory;
                }

                // Skips the second create when both paths are the same.
                if (homeDir != libDir && !DirectoryCreator.CreateDirectory(libDir))
                {
                    application.LastUpdateOrInstallStatus = UpdateStatusEnum.FailedToCreateDirectory;
                    return UpdateStatusEnum.FailedToCreateDirectory;
                }

                if (!PackageExtractor.Extract(fileModel?.Path ?? "", homeDir, libDir))
                {
                    application.LastUpdateOrInstallStatus = UpdateStatusEnum.FailedToExtract;
                    return UpdateStatusEnum.FailedToExtract;
                }

                // Records AvailableVersion unless a specific version was requested.
                var versionInstalled = application.AvailableVersion;

                if (versionToRun != null)
                {
                    versionInstalled = versionToRun.Version;
                }

                application.InstalledVersion = versionInstalled;
                // For example, homeDir "C:\Apps\X" and ExeFileName "x.exe" give "C:\Apps\X\x.exe".
                application.FullPath = Path.Combine(homeDir, application.ExeFileName);

                // Temporary download files are cleared only on the success path, both under the
                // default temp location and under IxnoriaTempPath.
                MyPath.Instance.ClearTmpPath(MyPath.TmpPrefixEnum.ApplicationUpdate);
                MyPath.Instance.ClearTmpPath(MyPath.TmpPrefixEnum.ApplicationUpdate, "", MyPath.Instance.IxnoriaTempPath);

                application.LastUpdateOrInstallStatus = UpdateStatusEnum.Finished;
            }
            catch (Exception e)
            {
                this.LogError(e, "install or update", "Failed to install or update application", 127);
                // Status is already Downloading inside the try, so an exception during download
                // maps to FailedToDownload. An exception at any later stage, including directory
                // creation, maps to FailedToExtract.
                return application.LastUpdateOrInstallStatus = application.LastUpdateOrInstallStatus == UpdateStatusEnum.Downloading
                    ? UpdateStatusEnum.FailedToDownload
                    : UpdateStatusEnum.FailedToExtract;
            }
            finally
            {
                _installOrUpdateSemaphore.Release();
            }

            return UpdateStatusEnum.Finished;
        }

        /// <summary>
        /// Exceptions from subscribers are logged and swallowed, so a failing handler cannot turn a
        /// completed install into a thrown exception for the caller.
        /// </summary>
        private void InvokeApplicationUpdatedSafely(ApplicationData application, UpdateStatusEnum updateStatus)
        {
            try
            {
                ApplicationUpdated?.Invoke(application, updateStatus);
            }
            catch (Exception e)
            {
                this.LogError(e, "ApplicationUpdate", "Unhandled exception", 144);
            }
        }
    }
}
