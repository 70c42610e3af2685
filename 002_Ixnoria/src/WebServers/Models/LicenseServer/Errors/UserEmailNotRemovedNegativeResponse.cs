/*
 * Reports, with fixed text and no carried data, that an account could not be removed. It answers
 * 400 Bad Request and maps to the UserEmailNotRemoved code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserEmailNotRemovedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie udało się usunąć konta. Spróbuj ponownie pózniej";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            // All three arguments are constant, so every instance produces a WebServerError built
            // from identical values.
            var error = new WebServerError(EWebServerError.UserEmailNotRemoved, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
