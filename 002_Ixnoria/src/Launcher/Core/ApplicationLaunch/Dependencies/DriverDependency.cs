/*
 * Checks whether a driver named by the dependency's AdditionalData appears in the `pnputil -e`
 * listing and, if not, installs it. CheckAsync runs that lookup and marks the dependency resolved
 * on success. TryResolveAsync asks the server for the latest application matching the dependency
 * name and installs or updates it through the updater. It then runs that application's executable
 * and repeats the check. The outcome of the most recent check is kept in a field that Result
 * exposes.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;

internal class DriverDependency : DependencyBase, IDependency, ILoggable
{
    private readonly IApplicationUpdater _applicationUpdater;
    private readonly GetLatestApplicationRequest _getLatestApplicationRequest;
    /// <summary>
    /// Holds the outcome of the last CheckAsync; stays false until a check succeeds.
    /// </summary>
    private bool _result;

    public override bool Result => _result;

    public DriverDependency(DependencyViewModel dependency, 
        IApplicationDownloaderAPI applicationDownloader,
        IServerRequestProvider serverRequestProvider,
        ILauncherConfiguration configuration, 
        IApplicationUpdater applicationUpdater) : base(dependency)
    {
        _applicationUpdater = applicationUpdater;
        // The request object is obtained once here and reused by every TryResolveAsync call.
        _getLatestApplicationRequest = serverRequestProvider.ProvideRequest<GetLatestApplicationRequest>();
    }

    public Task<bool> CheckAsync()
    {
        // AdditionalData must hold the driver's .inf file name as pnputil prints it, because the
        // match is exact.
        _result = IsDriverInstalled(Dependency.AdditionalData);
        if (_result)
        {
            // IsResolved is only ever set to true here, never reset to false by a failed check.
            Dependency.IsResolved = true;
        }

        return Task.FromResult(Result);
    }

    public async Task TryResolveAsync()
    {
        ApplicationLatestViewModel app = (await _getLatestApplicationRequest.GetLatestApplicationAsync(Dependency.Name)).GetDataOrThrow();
        var result = await _applicationUpdater.InstallOrUpdateApplicationAsync(app);
        if (result == Models.UpdateStatusEnum.Finished)
        {
            // The downloaded executable is treated as the driver installer; InstallDriver blocks
            // until it exits, so the re-check below sees its effect.
            InstallDriver(app.Application.ExeFullPath);
            await CheckAsync();
        }
        else
        {
            // Any status other than Finished leaves Result and IsResolved unchanged.
            this.LogError($"Couldn't resolve driver: [{Dependency.Name}], result of installation is: [{result}]");
        }
    }

    [DllImport(@"Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool IsWow64Process(IntPtr hProcess, out bool Wow64Process);

    [DllImport(@"Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool Wow64DisableWow64FsRedirection(out IntPtr OldValue);

    [DllImport(@"Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool Wow64RevertWow64FsRedirection(IntPtr OldValue);

    private bool IsDriverInstalled(string driverInfName)
    {
        try
        {
            bool is64BitProcess = false;
            IntPtr oldValue = IntPtr.Zero;

            // Check if the process is a 32-bit process running on a 64-bit system
            IsWow64Process(Process.GetCurrentProcess().Handle, out is64BitProcess);

            // Disable WOW64 redirection if the process is 32-bit running on 64-bit system
            if (is64BitProcess)
            {
                // Disabling redirection lets the pnputil lookup reach the native System32
                // directory instead of SysWOW64 for a 32-bit process.
                bool wow64FsRedirection = Wow64DisableWow64FsRedirection(out oldValue);
                this.Log($"WOW64 redirection: {wow64FsRedirection}");
            }

            // This runs while redirection is disabled, so the pnputil process is started in that
            // state.
            bool result = CheckPnpUtilForDriver(driverInfName);

            // Restore WOW64 redirection
            if (is64BitProcess)
            {
                bool wow64FsRedirection = Wow64RevertWow64FsRedirection(oldValue);
                this.Log($"Reverted WOW64 redirection: {wow64FsRedirection}");
            }

            return result;
        }
        catch (Exception ex)
        {
            // Any exception counts as "not installed" rather than propagating to the caller.
            this.LogError(ex);
            return false;
        }
    }

    private bool CheckPnpUtilForDriver(string driverInfName)
    {
        bool result;
        using var process = new Process();
        {
            process.StartInfo.FileName = "pnputil";
            process.StartInfo.Arguments = "-e";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.RedirectStandardInput = true;
            process.Start();

            string output = process.StandardOutput.ReadToEnd();
            string error = process.StandardError.ReadToEnd();

            // Any non-blank stderr text yields false, even if stdout listed the driver.
            if (!string.IsNullOrWhiteSpace(error))
            {
                this.LogError("Error executing PnP Util: " + error);
                return false;
            }

            // Lines are matched by their ".inf" value rather than by label, so localized
            // pnputil output is handled as well.
            var driverLines = output.Split(new[] { "\r\n" }, StringSplitOptions.None).Select(x => x.TrimEnd()).Where(x => x.EndsWith(".inf", StringComparison.OrdinalIgnoreCase));
            this.Log($"Got {driverLines.Count()} driver lines");
            // Keeps the text after the last space, colon or tab. For example, "Published Name:
            // oem12.inf" becomes "oem12.inf". Unlike the case-insensitive ".inf" filter above,
            // Contains compares with the default case-sensitive string equality.
            result = driverLines
                .Select(x => x.Substring(x.LastIndexOfAny(new[] { ' ', ':', '\t' }) + 1))
                .Contains(driverInfName);

            if (result)
            {
                this.Log($"Driver is installed: {driverInfName}");
            }
            else
            {
                this.LogWarning($"Driver is not installed: {driverInfName}");
            }
            // Waiting happens only after both streams are read to their end.
            process.WaitForExit();
        }

        return result;
    }

    private void InstallDriver(string driverPath)
    {
        Process process = new Process();
        // Shell execution starts the file through the operating system's shell rather than as a
        // directly created process.
        process.StartInfo.UseShellExecute = true;
        process.StartInfo.CreateNoWindow = true;
        process.StartInfo.FileName = driverPath;
        process.Start();
        // Blocking here keeps TryResolveAsync from re-checking before the installer has finished.
        process.WaitForExit();
        process.Dispose();
    }

    public string GetErrorMessage()
    {
        // Builds the user-facing failure text from the dependency name.
        return "Nie można zainstalować sterownika: " + Dependency.Name + ". Jego nunstalacja nie powiodła się.";
    }
}
