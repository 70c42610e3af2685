/*
 * Represents an UpdateDateClos failure and takes no arguments, so the Polish message is fixed and
 * the status is always 400 Bad Request. ToWebServerError wraps both with the code
 * UpdateDateClosFailure in a new WebServerError.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors;

public class UpdateDateClosFailureNegativeResponse : NegativeResponse
{
    public UpdateDateClosFailureNegativeResponse()
    {
    }

    public override string UserFriendlyMessage => "Nie udało się zaktualizować daty klosa.";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public override WebServerError ToWebServerError()
    {
        var result = new WebServerError(EWebServerError.UpdateDateClosFailure, UserFriendlyMessage,
            HttpStatusCode);
        return result;
    }
}
