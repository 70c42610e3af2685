/*
 * Describes a failed download of migration scripts. It takes no arguments, so the Polish message
 * is fixed and the status is always 400 Bad Request. ToWebServerError wraps both with the code
 * MigrationDownloadFailure in a new WebServerError on each call.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors;

public class MigrationDownloadFailureNegativeResponse : NegativeResponse
{
    public MigrationDownloadFailureNegativeResponse()
    {
    }

    public override string UserFriendlyMessage => "Nie udało się pobrać skryptów migrujących.";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public override WebServerError ToWebServerError()
    {
        var result = new WebServerError(EWebServerError.MigrationDownloadFailure, UserFriendlyMessage,
            HttpStatusCode);
        return result;
    }
}
