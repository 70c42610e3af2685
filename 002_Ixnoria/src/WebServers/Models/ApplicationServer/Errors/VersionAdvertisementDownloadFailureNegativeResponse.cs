/*
 * Describes a failed download of one application's update announcement. The message appends
 * ApplicationName and a full stop to a fixed Polish sentence, and the status is always 400 Bad
 * Request. ToWebServerError builds a new WebServerError with the code
 * VersionAdvertisementDownloadFailure.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors;

public class VersionAdvertisementDownloadFailureNegativeResponse : NegativeResponse
{
    private readonly string applicationName;

    public VersionAdvertisementDownloadFailureNegativeResponse(string applicationName)
    {
        this.applicationName = applicationName;
    }

    /// <summary>
    /// A null ApplicationName concatenates as empty, leaving a space before the full stop.
    /// </summary>
    public override string UserFriendlyMessage => "Nie udało się pobrać ogłoszenia aktualizacji " + ApplicationName +
                                                  ".";

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
    public string ApplicationName => applicationName;

    public override WebServerError ToWebServerError()
    {
        var result = new WebServerError(EWebServerError.VersionAdvertisementDownloadFailure, UserFriendlyMessage,
            HttpStatusCode);
        return result;
    }
}
