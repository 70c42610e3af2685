/*
 * Contract for a broadcaster of ProgressNotification values that can register and unregister
 * progress sources and has separate calls to start and stop monitoring progress.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.ProgressNotifications;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Events;

public interface IPipelineProgressService : IBroadcaster<ProgressNotification>
{
    void StartMonitoringProgress();
    void StopMonitoringProgress();
    void RegisterNotificationSource(IProgressNotificationSource notificationSource);
    void UnregisterNotificationSource(IProgressNotificationSource notificationSource);
}
