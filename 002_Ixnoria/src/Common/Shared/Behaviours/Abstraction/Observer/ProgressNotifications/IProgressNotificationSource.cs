/*
 * Contract for any object that raises ProgressChanged events carrying progress notifications.
 */
namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.ProgressNotifications;

public interface IProgressNotificationSource
{
    event ProgressNotificationDelegate ProgressChanged;
}
