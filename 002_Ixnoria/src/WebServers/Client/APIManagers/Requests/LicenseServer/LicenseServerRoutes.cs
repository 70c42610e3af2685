namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

/// <summary>
/// Routes of the licence server that the requests name through constants, relative to its base address.
/// </summary>
public static class LicenseContollersConstants
{
    public const string Users = "users";
    public const string Register = "register";
    public const string Tokens = "tokens";
    public const string RequesterId = "requester";
    public const string User = "user";
    public const string Token = "token";
    public const string Data = "data";
    public const string ReportBailiffData = "reportBailiffData";
    public const string Passwords = "passwords";
}

public static class EndpointAssociator
{
    public const string Account_forgot_password_account_request = "account/forgot-password";
    public const string Account_forgot_password_account_request_ByID = "account/forgot-password/by-id";
    public const string Management_admin_get_all_bailiff_cases_csv = "management/admin/bailiff-cases-csv";
    public const string Management_admin_get_all_ixnoria_email_domains = "management/admin/ixnoria-email-domains";
    public const string Management_admin_get_all_reported_launcher_computers = "management/admin/reported-launcher-computers";
    public const string Management_admin_get_all_softwares = "management/admin/softwares";
}

public static class LicenseApiUrls
{
    public const string GetLatestWdrozeniaUrl = "wdrozenia/latest";
    public const string GetLicensedCzynnosciSoftwaresUrl = "licensedCzynnosci/softwares";
    public const string GetLicensedCzynnosciTypesUrl = "licensedCzynnosci/types";
    public const string GetMyLicensedApplicationsUrl = "licenses/myApplications";
}

public static class LicenseServerEndpoints
{
    public static class WdrozeniaEndpoints
    {
        public const string AddNewWdrozenieEndpoint = "wdrozenia/new";
        public const string AddOrUpdateExtendedDataEndpoint = "wdrozenia/extendedData";
        public const string AddPlanowanaDataSzkoleniaEndpoint = "wdrozenia/planowaneSzkolenie";
        public const string AttachWdrozenieToOrganizationEndpoint = "wdrozenia/attachToOrganization";
    }
}

public static class LicenseServerUrlDictionary
{
    public const string DeleteLicense = "api/license/delete";
    public const string DeleteMailInIxnoriaDomain = "api/mail/delete";
    public const string DeleteOrganization = "api/organization/delete";
    public const string EditBailiffName = "Edit/BailiffName";
}

public static class ClientsAPI
{
    public static class Company
    {
        public const string UnblockUserFromAccount = "company/unblockUser";
    }
}

public partial class LogInRequest
{
    /// <summary>
    /// Private, so only the other parts of this partial class can use it, and those parts must
    /// share this namespace and assembly.
    /// </summary>
    private const string Path = "Authentication/login";
}

public partial class GetMyLicensesDataRequest
{
    /// <summary>
    /// Each request class keeps its own private Path, so the same name repeats across classes
    /// without clashing.
    /// </summary>
    private const string Path = "licenses/my";
}

public partial class GetMyOrganizationDetailsRequest
{
    private const string Path = "organizations/my";
}

public partial class GetOrganizationsFullDataRequest
{
    private const string Path = "organizations/full";
}
