/*
 * Answers a request for a license id that does not exist with a 404 response quoting the requested
 * LicenseID. It converts to a WebServerError with LicenseNotFoundById.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class LicenseNotFoundByIdNegativeResponse : NegativeResponse
{
    /// <summary>
    /// LicenseID is stored as given, without validation, so an empty or null id still produces a
    /// message that ends right after the equals sign.
    /// </summary>
    public LicenseNotFoundByIdNegativeResponse(string licenseID)
    {
        LicenseID = licenseID;
    }

    public override string UserFriendlyMessage => "Próba pozyskania nie istniejącej licencji LicenseID = " + LicenseID;

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

    public string LicenseID { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.LicenseNotFoundById, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
