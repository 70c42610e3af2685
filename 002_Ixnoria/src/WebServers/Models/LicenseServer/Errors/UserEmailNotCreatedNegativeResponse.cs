/*
 * Reports, with fixed text and no carried data, that an account could not be created. It answers
 * 400 Bad Request and maps to the UserEmailNotCreated code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserEmailNotCreatedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie udało się utworzyć konta. Spróbuj ponownie pózniej";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            // Code, message and status are all constants here, so every instance yields a
            // WebServerError built from the same three values.
            var error = new WebServerError(EWebServerError.UserEmailNotCreated, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
