/*
 * Reports a failed login as a 403 negative response. The message is fixed, so every instance
 * yields the same WebServerError carrying InvalidUsernameOrPassword, that message and the status.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class InvalidUsernameOrPasswordNegativeResponse : NegativeResponse
{
    /// <summary>
    /// Takes no arguments: the message includes none of the submitted credentials.
    /// </summary>
    public InvalidUsernameOrPasswordNegativeResponse()
    {
    }

    public override string UserFriendlyMessage => "Podano niepoprawną nazwę użytkownika, email lub hasło.";

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.Forbidden;

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.InvalidUsernameOrPassword, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
