/*
 * Declares tracking of processes per ApplicationData: adding, removing, refreshing, or attaching a
 * running process; state changes arrive with the application and its ProcessStateEnum.
 */
using Ixnoria.Launcher.Models;

namespace Ixnoria.Launcher.Installation.Process
{
    public interface IProcessManager
    {
        event System.Action Initialized;
        event System.Action<ApplicationData, ProcessStateEnum> ProcessStateChanged;

        void AddProcess(ApplicationData application);

        void RemoveProcess(ApplicationData application);

        void RefreshProcesses();

        void HandleProcessForApplication(System.Diagnostics.Process process, ApplicationData application);
    }
}
