/*
 * Collects user notifications newest first and shows the text of the one the user selects. When
 * built with a broadcaster, each broadcast notification is wrapped and inserted at the front of
 * Messages. The parameterless constructor, which always runs first, creates the collection and
 * registers it for WPF collection synchronization under the same lock that AddNotification takes,
 * so inserts from a non-UI thread can coexist with bindings. Selecting a message rewrites
 * CurrentText.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.NotificationsControl
{
    public class NotifcationsControlViewModel : ViewModelBase
    {
        private readonly object COLLECTION_SYNCHRONIZATION_LOCK;
        private IUserNotificationBroadcaster? _userNotificationBroadcaster;
        private ObservableCollection<UserNotificationVM> _messages;
        private UserNotificationVM? _selectedMessage;
        private string? _currentText;

        public NotifcationsControlViewModel(IUserNotificationBroadcaster userNotificationBroadcaster)
            : this()
        {
            // A null broadcaster throws ArgumentNullException after the chained constructor has
            // already set up the empty collection.
            _userNotificationBroadcaster = userNotificationBroadcaster ?? throw new ArgumentNullException(nameof(userNotificationBroadcaster));
            _userNotificationBroadcaster.NotificationBroadcasted += Notifier_Notified;
        }

        public NotifcationsControlViewModel()
        {
            COLLECTION_SYNCHRONIZATION_LOCK = new object();
            _userNotificationBroadcaster = null;
            _messages = new ObservableCollection<UserNotificationVM>();
            _selectedMessage = null;
            _currentText = string.Empty;

            BindingOperations.EnableCollectionSynchronization(Messages, COLLECTION_SYNCHRONIZATION_LOCK);
        }

        public ObservableCollection<UserNotificationVM> Messages
        {
            get => _messages;
            set => SetPropertySafe(ref _messages, value);
        }

        public UserNotificationVM? SelectedMessage
        {
            get => _selectedMessage;
            set
            {
                SetPropertySafe(ref _selectedMessage, value);
                // The text is rebuilt on every set, and clearing the selection yields an empty
                // string.
                CurrentText = GetCurrentText(value);

            }
        }

        public String? CurrentText
        {
            get => _currentText;
            set => SetPropertySafe(ref _currentText, value);
        }

        public void AddNotification(UserNotification notification)
        {
            var newMessageVM = new UserNotificationVM(notification);
            lock (COLLECTION_SYNCHRONIZATION_LOCK)
            {
                Messages.Insert(0, newMessageVM);
            }
        }

        private string GetCurrentText(UserNotificationVM? notification)
        {
            if (string.IsNullOrWhiteSpace(notification?.Message))
            {
                return string.Empty;
            }

            // For example, a message "  Saved " becomes its timestamp in the
            // date-hour-minute-second form, a line break and "Saved".
            return notification.GetTimeStampAsString(UserNotification.EDateTimeRepresentation.DateHourMinuteSecond) + Environment.NewLine + notification.Message.Trim();
        }

        private void Notifier_Notified(object? sender, UserNotification e)
        {
            AddNotification(e);
        }
    }
}
