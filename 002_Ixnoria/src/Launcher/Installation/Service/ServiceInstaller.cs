/*
 * Installs Windows services by starting an elevated helper executable and waiting for it to exit.
 * It also queries the service controller for whether a named service exists and whether it is
 * running. Service statuses are collapsed into three values: NotFound, Running and Stopped.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace Ixnoria.Launcher.Installation.Service
{
    internal class ServiceInstaller : IServiceInstaller, ILoggable
    {
        private readonly ILauncherConfiguration _configuration;

        /// <summary>
        /// Win32 call used to reposition the helper's window after it starts.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter,
           int x, int Y, int cx, int cy, int wFlags);

        public ServiceInstaller(ILauncherConfiguration launcherConfiguration)
        {
            _configuration = launcherConfiguration;
        }

        public void InstallService(string serviceName, string serviceExePath)
        {
            // Relative paths resolve against the current directory; the helper gets an absolute
            // path, quoted so spaces survive argument parsing.
            serviceExePath = Path.GetFullPath(serviceExePath);
            var scProcess = new System.Diagnostics.Process();

            var startInfo = new ProcessStartInfo
            {
                WorkingDirectory = Path.Combine(_configuration.Settings.LauncherPath.Directory, "Installation"),
                FileName = "Ixnoria.Launcher.InstallationSC.exe",
                Arguments = $"{serviceName} \"{serviceExePath}\"",                
                Verb = "runas",
                UseShellExecute = true
            };


            scProcess.StartInfo = startInfo;
            scProcess.Start();
            // Moves the helper's main window to -100,-100 with flag 0x0080 (SWP_HIDEWINDOW),
            // hiding it.
            SetWindowPos(scProcess.MainWindowHandle, 0, -100, -100, 0, 0, 0x0080);
            // Blocks the caller until the helper exits; the exit code is not read.
            scProcess.WaitForExit();
        }

        public bool DoesServiceExist(string serviceName)
        {
            // Uses an exact, case-sensitive name comparison across all installed services.
            return ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals(serviceName));
        }

        public ServiceStatusEnum IsServiceRunning(string serviceName)
        {
            var service = ServiceController.GetServices().FirstOrDefault(serviceController => serviceController.ServiceName.Equals(serviceName));
            if (service == null)
                return ServiceStatusEnum.NotFound;

            this.Log($"Service \"{serviceName}\", status: {service.Status}");

            switch (service.Status)
            {
                // A service that is starting counts as running, so it is not reported as stopped
                // while it comes up.
                case ServiceControllerStatus.StartPending:
                case ServiceControllerStatus.Running:
                    return ServiceStatusEnum.Running;
                case ServiceControllerStatus.ContinuePending:
                case ServiceControllerStatus.PausePending:
                case ServiceControllerStatus.Paused:
                case ServiceControllerStatus.StopPending:
                case ServiceControllerStatus.Stopped:
                // Every other status, including paused and pending transitions, maps to Stopped.
                default:
                    return ServiceStatusEnum.Stopped;
            }
        }
    }
}
