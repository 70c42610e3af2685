/*
 * Connects an application handler to a process manager in its constructor. Application additions,
 * removals, initialization and stops drive the process manager, and process state changes flow
 * back as application states.
 */
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Installation.Process;
using Ixnoria.Launcher.Models;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class ApplicationHandlerProcessManagerMediator
    {
        public ApplicationHandlerProcessManagerMediator(
            IApplicationHandler applicationHandler,
            IProcessManager processManager)
        {
            applicationHandler.ApplicationAdded += processManager.AddProcess;
            applicationHandler.ApplicationRemoved += processManager.RemoveProcess;
            applicationHandler.ApplicationsInitialized += processManager.RefreshProcesses;
            // Stopping an application also resyncs processes, the same as initialization does.
            applicationHandler.ApplicationStopped += processManager.RefreshProcesses;
            processManager.ProcessStateChanged += ProcessManager_ProcessStateChanged;
        }

        void ProcessManager_ProcessStateChanged(ApplicationData application, ProcessStateEnum state)
        {
            // Only Closed maps to Stopped; every other process state is shown as Running.
            application.State = state == ProcessStateEnum.Closed ? ApplicationStateEnum.Stopped : ApplicationStateEnum.Running;
        }
    }
}
