namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

/// <summary>
/// Routes of the application server that the requests name through constants, relative to its base address.
/// </summary>
public static class Consts
{
    /// <summary>
    /// No leading slash: when resolved against a base Uri, a leading slash would replace the base
    /// address's path.
    /// </summary>
    public const string ApplicationServerAddConfigurationService = "configurations";
    public const string ApplicationServerAddCustomVersionService = "version/custom/add";
    public const string ApplicationServerAddDeploymentService = "deployments";
    public const string ApplicationServerAddLicenseChangeService = "api/app_version/application_server/license_change";
    public const string ApplicationServerAddOrganizationSettingService = "api/org_settings/add";
    public const string ApplicationServerAddOrganizationSettingsService = "api/org_settings/addMany";
}

public static class UrlAddress
{
    public static class Applications
    {
        public const string GetAllApplicationStatistics = "monitoring/applicationStatistics";
        public const string GetAllApplicationsExtended = "applications/extended";
        public const string GetAllApplications = "applications/all";
        public const string GetAllCustomVersions = "version/custom/all";
        public const string GetAllDependenciesAsync = "dependencies";
    }
}

public static class ApplicationURIs
{
    public const string ApplicationsQueryPath = "api/application-api/applications";
    public const string CoreApplicationsQueryPath = "api/application-api/applications/core";
    /// <summary>
    /// Ends in a slash, so a segment appended to it needs none of its own; ApplicationsQueryPath
    /// and CoreApplicationsQueryPath do not end in one.
    /// </summary>
    public const string ConfigurationQueryPath = "api/application-api/configuration/";
    public const string DefaultDependenciesPath = "api/application-api/dependencies/default/";
}

public static class ApplicationApiAccessRouteNames
{
    public const string CHECK_SUPPORT_ASYNC = "api/application-api/db-schema/check-support";
}
