/*
 * Subscribes the process manager's handler to the starter's ProcessStarting event at construction,
 * and keeps no reference to either afterwards.
 */
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Installation.Process;

namespace Ixnoria.Launcher.Core.Mediators
{
  public class ProcessStarterProcessManagerMediator
  {
    public ProcessStarterProcessManagerMediator(IProcessStarter processStarter, IProcessManager processManager)
    {
      processStarter.ProcessStarting += processManager.HandleProcessForApplication;
    }
  }
}
