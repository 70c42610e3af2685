/*
 * Unknown, Closed, Stopped and WaitingToStart all alias Offline, so they compare equal to it.
 */
namespace Ixnoria.Launcher.Models
{
    public enum ProcessStateEnum
    {
        Offline,
        Running,
        Working,
        Unknown = Offline,
        Closed = Offline,
        Stopped = Offline,
        WaitingToStart = Offline
    }
}
