/*
 * Describes a failed download of an application's executable files as a negative response. The
 * message is a fixed Polish sentence with ApplicationName and a full stop appended, and the status
 * is always 400 Bad Request. ToWebServerError packs the message and status with the code
 * ApplicationsDownloadFailure into a new WebServerError on each call.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors;

public class ExecutableVersionsDownloadFailureNegativeResponse : NegativeResponse
{
    private readonly string applicationName;

    public ExecutableVersionsDownloadFailureNegativeResponse(string applicationName)
    {
        this.applicationName = applicationName;
    }

    /// <summary>
    /// A null application name concatenates as an empty string, so the message ends with a space
    /// and the full stop.
    /// </summary>
    public override string UserFriendlyMessage => "Nie udało się pobrać plików wykonywalnych " + ApplicationName + ".";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
    public string ApplicationName => applicationName;

    public override WebServerError ToWebServerError()
    {
        var result = new WebServerError(EWebServerError.ApplicationsDownloadFailure, UserFriendlyMessage,
            HttpStatusCode);
        return result;
    }
}
