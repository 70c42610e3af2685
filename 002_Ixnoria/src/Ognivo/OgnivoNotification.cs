/*
 * Immutable notification built from a raw numeric type, with the enum member, the OK flag and the
 * description resolved once at construction.
 */
using System;

namespace Ixnoria.Ognivo
{
    public class OgnivoNotification
    {
        public OgnivoNotification(int rawNotificationType, string details, DateTime dataNotyfikacji, long notificationID)
        {
            // The lookup picks the enum member whose name contains the number's digits. No match
            // throws ArgumentException here, and more than one match makes Single throw.
            var notificationType = rawNotificationType.GetNotificationType();
            if (notificationType == null)
                throw new ArgumentException($"{nameof(rawNotificationType)} jest nieznany", nameof(rawNotificationType));

            NotificationType = notificationType.Value;
            NotificationID = notificationID;
            RawNotificationType = rawNotificationType;
            IsOK = NotificationType.IsOK();
            Description = NotificationType.Description();
            Details = details;
            DataNotyfikacji = dataNotyfikacji;
        }

        public long NotificationID { get; }
        public EOgnivoNotification NotificationType { get; }
        public int RawNotificationType { get; }
        public DateTime DataNotyfikacji { get; }
        public bool IsOK { get; }
        public string Description { get; }
        public string Details { get; }
    }
}
