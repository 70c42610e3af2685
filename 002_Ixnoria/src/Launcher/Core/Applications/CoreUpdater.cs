/*
 * Brings the launcher's core applications up to date against the application server.
 * UpdateCoreAsync fetches the core application list and installs a newer launcher through the
 * application updater when the installed file version is older. It then compares the running entry
 * assembly with the server's reloader version. When the server's version is newer, it downloads
 * the package into a fresh temp folder, starts an exe with self-update arguments and waits for a
 * named system event that the started process signals, after which the caller is told to close.
 * Events report each stage, and LastFailedVersion carries over between calls so a version that
 * failed to self-update is not retried.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Common.Extensions;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Installation.Program;
using Ixnoria.Launcher.Models;
using Ixnoria.Launcher.Models.Arguments;
using Ixnoria.Utils;
using CommandLine;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class CoreUpdater : ICoreUpdater, ILoggable
    {
        private readonly IProgramFinder _programFinder;
        private readonly IApplicationDownloaderAPI _applicationDownloader;
        private readonly IApplicationUpdater _applicationUpdater;
        private readonly GetCoreApplicationsRequest _getCoreApplicationsRequest;

        public const string LAUNCHER_APPLICATION_NAME = "Launcher";


        public event Action? BeforeUpdatingCore;

        public event Action<VersionViewModel>? FinishedUpdatingCore;

        public event Action? BeforeApplicationCloseRequired;

        public event Action? ApplicationCloseRequired;

        public event Action? FailedToGetApplicationData;

        public event Action<Version>? FailedToSelfUpdate;

        public UpdateStatusEnum Status { get; set; }

        /// <summary>
        /// Set when the self-update process fails to start or to signal. While the server still
        /// offers this same version, UpdateCoreAsync skips self-update: a failed 2.1 stays skipped
        /// until the server offers something else.
        /// </summary>
        public Version? LastFailedVersion { get; set; }

        /// <summary>
        /// Written by the Exited handler on another thread and read by the wait loop, which stops
        /// waiting early once the started process has ended.
        /// </summary>
        private bool _reloaderExited = false;

        public CoreUpdater(IServerRequestProvider serverRequestProvider, IProgramFinder programFinder,
            IApplicationDownloaderAPI applicationDownloader, IApplicationUpdater applicationUpdater)
        {
            _programFinder = programFinder;
            _applicationDownloader = applicationDownloader;
            _applicationUpdater = applicationUpdater;
            _getCoreApplicationsRequest = serverRequestProvider.ProvideRequest<GetCoreApplicationsRequest>();
        }

        public async Task<CoreUpdateStateEnum> UpdateCoreAsync()
        {
            // Clears leftovers from earlier runs before a new random download folder is taken
            // under the same prefix.
            MyPath.Instance.ClearTmpPath(MyPath.TmpPrefixEnum.ApplicationUpdate);

            var response = await _getCoreApplicationsRequest.GetCoreApplicationsAsync();

            var apps = response.GetDataOrDefault();

            // With no data from the server the run ends before any install or download is
            // attempted.
            if (apps is null)
            {
                FailedToGetApplicationData?.Invoke();
                return CoreUpdateStateEnum.Failed;
            }

            BeforeUpdatingCore?.Invoke();

            var launcher = apps.FirstOrDefault(x => x.Application.Name == LAUNCHER_APPLICATION_NAME);

            var reloader = apps.FirstOrDefault(x => x.Application.Name == Ixnoria.Launcher.Client.CommonConstant.APP_NAME);

            // The launcher is installed or updated first; any result other than Finished aborts
            // before the self-update check.
            if (IsUpdateRequired(launcher))
            {
                var state = await _applicationUpdater.InstallOrUpdateApplicationAsync(launcher);
                if (state != UpdateStatusEnum.Finished)
                {
                    return CoreUpdateStateEnum.Failed;
                }
            }

            // Self-update runs only if the server version differs from the last failed one and is
            // newer than the running executable. For example, running 1.4 against server 1.5
            // downloads 1.5 unless 1.5 already failed.
            if (reloader.Version.Version != LastFailedVersion && Assembly.GetEntryAssembly().GetName().Version < reloader.Version.Version)
            {
                // Only LatestVersion is filled in, and that is what the downloader is given to
                // fetch the package into the new random temp path.
                var file = await _applicationDownloader.DownloadAsync(new ApplicationData()
                {
                    LatestVersion = reloader.Version,
                }, MyPath.Instance.GetRandomPath(MyPath.TmpPrefixEnum.ApplicationUpdate));

                if (file is null)
                {
                    return CoreUpdateStateEnum.Failed;
                }

                // The launcher application's home directory and exe name are used to start the
                // process that applies the downloaded file.
                if (!RunReloader(launcher.Application, file.Path, reloader.Version.Version))
                {
                    return CoreUpdateStateEnum.Failed;
                }
                // The started process has signalled readiness, so the caller must shut this one
                // down.
                return CoreUpdateStateEnum.CloseRequired;
            }
            // Reached when no self-update is needed or when the offered version failed before.
            FinishedUpdatingCore?.Invoke(reloader.Version);

            return CoreUpdateStateEnum.Ready;
        }

        public bool IsUpdateRequired(ApplicationLatestViewModel app)
        {
            var existSoft = _programFinder.FindProgram(app.Application);

            // A missing install counts as needing an update; otherwise only an older installed
            // file version does, so equal or newer versions are left alone.
            var result = existSoft is null || existSoft.VersionInfo.GetFileVersion().CompareVersion(app.Version.Version) == VersionCompareResultEnum.Older;

            if(result)
            {
                this.Log($"Core '{app.Application.Name}' version '{existSoft?.VersionInfo?.GetFileVersion()?.ToString() ?? "UNKNOWN"}' will be updated to '{app.Version.Version}'");
            }

            return result;
        }

        private bool RunReloader(ApplicationViewModel reloader, string downloadLocation, Version newLauncherVersion)
        {
            var settings = new SelfUpdateOptions(downloadLocation);
            // Serialises the options into a command-line string so the started exe can parse them
            // back with the same library.
            var commandLineArgument = Parser.Default.FormatCommandLine(settings);

            // Raised before starting, so listeners run even when the start fails.
            BeforeApplicationCloseRequired?.Invoke();

            this.Log("Running updater: " + commandLineArgument);
            if (!StartProcess(reloader.DefaultHomeDirectory, reloader.ExeFileName, commandLineArgument))
            {
                ReloaderFailedToStart(newLauncherVersion);
                return false;
            }

            // Opens or creates the named system-wide event that the started process is expected to
            // set once it is up; auto-reset clears it again after one successful wait.
            var realoderStartedWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset, CommonConstant.RELOADER_STARTED_EVENT_NAME);

            var reloaderStarted = WaitForReloaderStart(realoderStartedWaitHandle);

            if(reloaderStarted)
            {
                ApplicationCloseRequired?.Invoke();
                return reloaderStarted;
            }
            ReloaderFailedToStart(newLauncherVersion);
            return reloaderStarted;
        }

        private bool StartProcess(string path, string exeName, string arguments)
        {
            var process = new Process();
            // Needed for Exited to fire, which lets the wait loop give up when the process dies
            // early.
            process.EnableRaisingEvents = true;
            process.Exited += Process_Exited;
            process.StartInfo.WorkingDirectory = path;
            // With shell execute, the working directory is also where the exe name is looked up.
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = exeName;
            process.StartInfo.Arguments = arguments;
            return process.Start();
        }

        private bool WaitForReloaderStart(EventWaitHandle realoderStartedWaitHandle)
        {
            var reloaderStarted = false;

            // Waits at most 30 one-second slices and checks the exit flag between them, so a
            // process that dies ends the wait within about a second instead of 30.
            for (var i = 0; i < 30 && !_reloaderExited; i++)
            {
                if (realoderStartedWaitHandle.WaitOne(1000))
                {
                    reloaderStarted = true;
                    break;
                }
                this.Log($"Waiting for reloader... {i + 1}/30");
            }

            return reloaderStarted;
        }

        private void ReloaderFailedToStart(Version newLauncherVersion)
        {
            // Remembering the version makes the next UpdateCoreAsync skip self-update for it.
            LastFailedVersion = newLauncherVersion;
            this.FailedToSelfUpdate?.Invoke(newLauncherVersion);
        }

        private void Process_Exited(object? sender, EventArgs e)
        {
            this.Log("Process exited");
            _reloaderExited = true;
        }


    }
}
