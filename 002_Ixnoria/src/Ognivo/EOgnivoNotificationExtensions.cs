using System;
using System.Linq;

namespace Ixnoria.Ognivo
{
    public static class EOgnivoNotificationExtensions
    {
        public static int GetNotificationType(this EOgnivoNotification value)
        {
            // Relies on member names being the numeric code prefixed with "OK_" or "ERROR_"; any
            // other name makes int.Parse throw.
            return int.Parse(value.ToString().Replace("OK_", string.Empty).Replace("ERROR_", string.Empty));
        }

        public static EOgnivoNotification? GetNotificationType(this int value)
        {
            var valueStr = value.ToString();
            // Matches by substring, so the code 1 also matches a name containing 12; Single then
            // throws when more than one member matches.
            var result = Enum.GetValues(typeof(EOgnivoNotification)).Cast<EOgnivoNotification>().Where(x => x.ToString().Contains(valueStr)).ToArray();
            if (result.Length == 0)
                return null;

            return result.Single();
        }

        public static string GetNotificationDescription(this EOgnivoNotification value)
        {
            return value.Description();
        }

        public static bool IsOK(this EOgnivoNotification value)
        {
            // Success is encoded purely by the "OK_" prefix in the member name.
            return value.ToString().StartsWith("OK_");
        }
    }
}
