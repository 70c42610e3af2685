/*
 * Raises an event that carries each broadcast UserNotification to its subscribers.
 */
namespace Ixnoria.Common.GUI.Controls.NotificationsControl
{
    using System;

    public interface IUserNotificationBroadcaster
    {
        event EventHandler<UserNotification> NotificationBroadcasted;
    }
}
