/*
 * Describes a failed download of an application's latest version. The message appends
 * ApplicationName and a full stop to a fixed Polish sentence, and the status is always 400 Bad
 * Request. ToWebServerError wraps the message and status in a new WebServerError.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors;

public class LatestVersionDownloadFailureNegativeResponse : NegativeResponse
{
    private readonly string applicationName;

    public LatestVersionDownloadFailureNegativeResponse(string applicationName)
    {
        this.applicationName = applicationName;
    }

    public override string UserFriendlyMessage => "Nie udało się pobrać najnowszej wersji " + ApplicationName + ".";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
    public string ApplicationName => applicationName;

    public override WebServerError ToWebServerError()
    {
        // Uses ApplicationsDownloadFailure, the same code as the executable-versions response, so
        // only the message tells the two apart.
        var result = new WebServerError(EWebServerError.ApplicationsDownloadFailure, UserFriendlyMessage,
            HttpStatusCode);
        return result;
    }
}
