/*
 * Records launched processes in the launcher database and marks them deleted when they exit. On
 * start, a row keyed by this launcher's instance GUID, the process id and the process name is
 * inserted, and an Exited handler is attached. On exit, the matching live row gets a UTC deletion
 * time instead of being removed. Each change is saved immediately through the unit of work.
 */
#region using

using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Models;
using System;
using System.Diagnostics;
using System.Linq;

#endregion

namespace Ixnoria.Launcher.Core.Applications
{
    [Obsolete]
    internal class ProcessHandler
    {
        private readonly ILauncherUnitOfWork _launcherUnitOfWork;
        private readonly ILauncherConfiguration _configuration;

        private void ProcessStarter_ProcessStarting(Process process, ApplicationData application)
        {
            // LauncherId ties the row to this launcher instance, so exit lookups ignore rows
            // written by other launchers.
            var dbProcess = new Ixnoria.Common.DAL.Models.Launcher.Process()
            {
                ApplicationName = application.Name,
                LauncherId = _configuration.Settings.InstanceGUID,
                ProcessId = process.Id,
                ProcessName = process.ProcessName
            };

            process.Exited += Process_Exited;

            AddProcess(dbProcess);
        }

        private void Process_Exited(object sender, EventArgs e)
        {
            // The sender is the exited Process, and its Id and ProcessName locate the row inserted
            // at start.
            var process = (Process)sender;
            DeleteProcess(process.Id, process.ProcessName);
        }

        private void DeleteProcess(int processId, string processName)
        {
            // Deleted == null restricts the match to live rows, so an older soft-deleted row for a
            // reused process id is skipped. If several rows match, only the first is marked.
            var processFromDb = _launcherUnitOfWork.ProcessRepository
                .Get(x => x.LauncherId == _configuration.Settings.InstanceGUID &&
                x.ProcessId == processId &&
                x.ProcessName == processName && x.Deleted == null).FirstOrDefault();
            // With no live row, because it was already marked or never inserted, an exit changes
            // nothing.
            if (processFromDb == null)
                return;

            processFromDb.Deleted = DateTime.UtcNow;

            _launcherUnitOfWork.ProcessRepository.Update(processFromDb);
            _launcherUnitOfWork.Save();
        }
        private void AddProcess(Ixnoria.Common.DAL.Models.Launcher.Process process)
        {
            _launcherUnitOfWork.ProcessRepository.Insert(process);
            _launcherUnitOfWork.Save();
        }

    }
}
