/*
 * Reports an attempt to create a license that already exists as a 400 response. The software name,
 * organization name and LicenseID given to the constructor are kept read-only and spliced into the
 * message, which ToWebServerError passes on with LicenseAlreadyExists.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class LicenseAlreadyExistsNegativeResponse : NegativeResponse
{
    public LicenseAlreadyExistsNegativeResponse(string licenseID, string softwareName, string organizationName)
    {
        LicenseID = licenseID;
        SoftwareName = softwareName;
        OrganizationName = organizationName;
    }

    /// <summary>
    /// Built from all three properties in the order software, organization, LicenseID, which
    /// differs from the constructor's parameter order.
    /// </summary>
    public override string UserFriendlyMessage => "Próba utworzenia licencji dla oprogramowania " + SoftwareName + " i organizacji " + OrganizationName + " o LicenseID: " + LicenseID + ", lecz licencja już istnieje!";

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public string LicenseID { get; }

    public string SoftwareName { get; }

    public string OrganizationName { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.LicenseAlreadyExists, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
