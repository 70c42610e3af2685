/*
 * Reports a missing license looked up by software and organization names rather than ids, with
 * status 404. The two names are kept read-only and echoed in the message, which ToWebServerError
 * pairs with LicenseNotFoundBySoftwareNameAndOrganizationName.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class LicenseNotFoundBySoftwareNameAndOrganizationNameNegativeResponse : NegativeResponse
{
    public LicenseNotFoundBySoftwareNameAndOrganizationNameNegativeResponse(string softwareName,
        string organizationName)
    {
        SoftwareName = softwareName;
        OrganizationName = organizationName;
    }

    /// <summary>
    /// Plain concatenation: a null name leaves its label followed by nothing, and names are neither
    /// trimmed nor escaped.
    /// </summary>
    public override string UserFriendlyMessage => "Próba pozyskania nieistniejącej licencji: SoftwareName: " + SoftwareName + ", OrganizationName: " + OrganizationName;

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

    public string SoftwareName { get; }

    public string OrganizationName { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(
            EWebServerError.LicenseNotFoundBySoftwareNameAndOrganizationName, UserFriendlyMessage, HttpStatusCode);

        return webServerError;
    }
}
