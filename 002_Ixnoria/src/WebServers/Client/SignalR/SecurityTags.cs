namespace Ixnoria.WebServers.Client.SignalR;

/// <summary>
/// Hub routes and the names of the methods by which the servers' hubs notify their listeners.
/// </summary>
public static class SecurityTags
{
    public static class SignalREndpoints
    {
        public const string Versions = "versions";
    }

    public static class AccountsSignalRNotifications
    {
        /// <summary>
        /// Each value must equal the method name the hub sends; a changed value leaves its handler
        /// never called.
        /// </summary>
        public const string AddedUserToOrganization = "AddedUserToOrganization";
        public const string DeniedPasswordChanged = "DeniedPasswordChanged";
        /// <summary>
        /// The value, not the constant's name, is what must equal the hub's method name.
        /// </summary>
        public const string EdiredUser = "EditedUser";
        public const string RegisteredUser = "RegisteredUser";
        public const string UserChangedEmail = "UserChangedEmail";
    }

    public static class LicensedCzynnosciSignalRNotifications
    {
        public const string LicensedCzynnosciLimitsChanged = "LicensedCzynnosciLimitsChanged";
        public const string LicensedCzynnosciUsageChanged = "LicensedCzynnosciUsageChanged";
    }

    public static class LicensesSignalRNotifications
    {
        public const string LicenseEdited = "LicenseEdited";
    }

    public static class MigrationsSignalRNotifications
    {
        public const string MigrationDetected = "MigrationDetected";
    }

    public static class VersionsSignalRNotifications
    {
        public const string VersionAdded = "VersionAdded";
    }
}
