/*
 * Describes a failed download of update metadata with no application named, so the Polish message
 * is fixed and the status is always 400 Bad Request. ToWebServerError wraps both with the code
 * VersionsAdvertisementDownloadFailure, which is distinct from the single-application
 * VersionAdvertisementDownloadFailure.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors;

public class VersionsAdvertisementDownloadFailureNegativeResponse : NegativeResponse
{
    public VersionsAdvertisementDownloadFailureNegativeResponse()
    {
    }

    public override string UserFriendlyMessage => "Nie udało się pobrać metadanych aktualizacji.";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public override WebServerError ToWebServerError()
    {
        var result = new WebServerError(EWebServerError.VersionsAdvertisementDownloadFailure, UserFriendlyMessage,
            HttpStatusCode);
        return result;
    }
}
