/*
 * Launches an application executable with a command line built from launcher settings and the
 * application's data. The ApplicationData overload serializes a LauncherClientOptions instance and
 * passes it to the path overload. That overload configures the Process, attaches an exit-logging
 * handler, starts the process, stores it on the application and raises ProcessStarting.
 * GetExistingProcess looks up a running instance by executable name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CommandLine;
using Ixnoria.Common.Log;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Client.Arguments;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;

namespace Ixnoria.Launcher.Core.ApplicationLaunch;

public class ProcessStarter : IProcessStarter, ILoggable
{
    private readonly ILauncherConfiguration _configuration;
    private readonly IServerTimeAPIManager _serverManager;

    public ProcessStarter(
        ILauncherConfiguration configuration,
        IServerTimeAPIManager serverManager
        )
    {
        _configuration = configuration;
        _serverManager = serverManager;
    }

    public bool StartProcess(ApplicationData application)
    {
        // A missing license type is passed as -1, so the argument is always present.
        LauncherClientOptions arguments = new
                    (CommonConstant.APPLICATION_LAUNCH_ARG,
                    application.Name,
                    _configuration.Settings.IxnoriaDatabaseConfiguration,
                    application.Cases,
                    (int)application.LicenseType.GetValueOrDefault((ELicenseType)(-1)),
                    _configuration.Settings.InstanceGUID,
                    _configuration.Settings.LastOrganizationId,
                    _configuration.Settings.LastOrganizationId_INT,
                    _serverManager.GetServerUtcDateTime());

        // Turning SkipDefault off makes the formatter emit options even when they hold default
        // values, so the child process receives every argument explicitly.
        string argumentString = Parser.Default.FormatCommandLine(arguments, config => config.SkipDefault = false);
        this.Log($"{application.Name} arguments to run: {argumentString}");
        return StartProcess(application.FullPath, argumentString, application);
    }


    public event Action<Process, ApplicationData> ProcessStarting;

    public bool StartProcess(string fullPath, string arguments, ApplicationData application = null)
    {
        Process process = new();
        // Without this, Exited is never raised and the exit-logging handler never runs.
        process.EnableRaisingEvents = true;
        process.Exited += (s, e) =>
        {
            // Process properties can throw in some states, so a failure here is logged instead of
            // escaping the event handler.
            try
            {
                this.LogWarning($"applikacja została zakończona w wyniku: {application?.Name ?? "PROGRAM"}");
                this.LogWarning($"czas zakończenia: {process.ExitTime} z kodem: {process.ExitCode}");
                this.LogWarning($"proces {((Process)s)?.Id ?? -1}|{process.Id}|{s == process}");
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        };

        // With UseShellExecute true, the executable is looked up in the working directory, so
        // splitting the path into folder and file name still runs the given file.
        process.StartInfo.WorkingDirectory = Path.GetFullPath(Path.GetDirectoryName(fullPath));
        process.StartInfo.UseShellExecute = true;
        process.StartInfo.FileName = Path.GetFileName(fullPath);
        process.StartInfo.Arguments = arguments;

        bool result = process.Start();

        if (application != null)
        {
            application.CurrentProcess = process;
        }

        // Subscribers receive the process even when application is null, as in a direct path
        // launch.
        ProcessStarting?.Invoke(process, application);

        return result;
    }

    public static Process GetExistingProcess(ApplicationData application)
    {
        // Process names lack the extension, hence the removal. The result is null unless exactly
        // one matching process runs, so zero or two instances both give null.
        Process[] processes = Process.GetProcessesByName(application.ExeFileName.Replace(".exe", ""));
        if (processes.Length != 1) return null;
        return processes.First();
    }
}
