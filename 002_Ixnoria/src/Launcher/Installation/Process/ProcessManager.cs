/*
 * Keeps a map from application name to an ApplicationProcess tracker for licensed applications. It
 * writes each tracker's state change onto the shared ApplicationData and then forwards the change
 * through its own event. RefreshProcesses polls every tracker. HandleProcessForApplication watches
 * a launcher-started OS process on a background task instead, for applications that have no
 * tracker. Initialized fires when the map goes from empty to one entry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;

namespace Ixnoria.Launcher.Installation.Process
{
    /// <summary>
    /// This class keeps and updates processes information.
    /// </summary>
    public class ProcessManager : IProcessManager, ILoggable
    {
        /// <summary>
        /// Skips a refresh requested while one is already looping; volatile so the flag written on
        /// one thread is seen on others.
        /// </summary>
        private volatile bool _refreshing;

        /// <summary>
        /// Keyed by ApplicationData.Name, so adding a second application with the same name makes
        /// Dictionary.Add throw.
        /// </summary>
        private readonly Dictionary<string, ApplicationProcess> _processes;
        public event Action<ApplicationData, ProcessStateEnum> ProcessStateChanged;
        public event Action Initialized;

        public void AddProcess(ApplicationData application)
        {
            // If application is not a product from server (telemetria, raporter itd) ale jest to jakiś plik dołączony
            // do manifestu to go nie dodajemy.
            if (!application.RequiresLicense)
                return;

            var process = new ApplicationProcess(application);
            // Routes tracker transitions through Process_ProcessStateChanged, which updates the
            // model before notifying.
            process.ProcessStateChanged += Process_ProcessStateChanged;
            _processes.Add(application.Name, process);

            // After RemoveProcess empties the map, the next add fires Initialized again.
            if (_processes.Count == 1)
                Initialized?.Invoke();
        }

        public void RemoveProcess(ApplicationData application)
        {
            // Removing a name that is not present does nothing.
            _processes.Remove(application.Name);
        }

        private void Process_ProcessStateChanged(ApplicationData application, ProcessStateEnum state)
        {
            // Set first so subscribers reading application.ProcessState in their handler see the
            // new value.
            application.ProcessState = state;
            ProcessStateChanged?.Invoke(application, state);
        }

        public void RefreshProcesses()
        {
            if (_refreshing)
                return;

            _refreshing = true;
            // Trackers raise events synchronously inside this loop, so a handler that adds or
            // removes processes would break the enumeration.
            foreach (var pair in _processes)
            {
                pair.Value.RefreshState();
            }
            _refreshing = false;
        }

        /// <summary>
        /// Na potrzeby mutex zarządzania oknami dodajemy procesy uruchamiane przez launchera do słownika.
        /// </summary>
        public void HandleProcessForApplication(System.Diagnostics.Process process, ApplicationData application)
        {
            if (_processes.ContainsKey(application.Name))
            {
                this.Log($"Processes already contain app: {application.Name}");
                return;
            }

            process.Refresh();

            // Raised directly rather than through Process_ProcessStateChanged, so
            // application.ProcessState is not updated on this path.
            ProcessStateChanged?.Invoke(application, ProcessStateEnum.Running);

            // Polls on a pool thread every LauncherSettings.ProcessRefreshMS milliseconds, so the
            // Offline event arrives off the caller's thread.
            Task.Run(() =>
            {
                try
                {
                    while (!process.HasExited)
                    {
                        Thread.Sleep(LauncherSettings.ProcessRefreshMS);
                        process.Refresh();
                    }

                    if (process.HasExited)
                    {
                        ProcessStateChanged?.Invoke(application, ProcessStateEnum.Offline);
                    }
                }
                catch (Exception e)
                {
                    this.LogError(e);
                    // A failure while polling is also reported as Offline, so subscribers do not
                    // keep showing the application as running.
                    ProcessStateChanged?.Invoke(application, ProcessStateEnum.Offline);
                }
            });
        }

        public ProcessManager()
        {
            _processes = new Dictionary<string, ApplicationProcess>();
        }
    }
}
