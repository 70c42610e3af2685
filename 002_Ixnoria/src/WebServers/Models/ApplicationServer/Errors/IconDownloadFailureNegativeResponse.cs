/*
 * Describes a failed download of an application's icon. UserFriendlyMessage is a fixed Polish
 * sentence ending with ApplicationName and a full stop, and HttpStatusCode is always 400 Bad
 * Request. ToWebServerError builds a fresh WebServerError from the code IconDownloadFailure, that
 * message and that status.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors;

public class IconDownloadFailureNegativeResponse : NegativeResponse
{
    private readonly string applicationName;

    public IconDownloadFailureNegativeResponse(string applicationName)
    {
        this.applicationName = applicationName;
    }

    public override string UserFriendlyMessage => "Nie udało się pobrać ikony " + ApplicationName + ".";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
    public string ApplicationName => applicationName;

    public override WebServerError ToWebServerError()
    {
        var result = new WebServerError(EWebServerError.IconDownloadFailure, UserFriendlyMessage,
            HttpStatusCode);
        return result;
    }
}
