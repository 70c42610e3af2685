/*
 * Rejects, with 400, a lookup where no user has the given email or login. The single value is
 * stored as Email whichever it was, and the error maps to NoUserFoundWithGivenEmail.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class NoUserFoundWithGivenEmailOrUsernameNegativeResponse : NegativeResponse
{
    public NoUserFoundWithGivenEmailOrUsernameNegativeResponse(string email)
    {
        Email = email;
    }

    public override string UserFriendlyMessage => "Nieprawidłowe zapytanie do IAM: brak użytkownika posiadającego email lub login: " + Email;

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public string Email { get; }

    public override WebServerError ToWebServerError()
    {
        // The same error code is returned whether the value was an email or a login; only the
        // message text mentions both.
        var webServerError = new WebServerError(EWebServerError.NoUserFoundWithGivenEmail, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
