/*
 * Reports, with fixed text and no carried data, that a password update failed. It answers 400 Bad
 * Request and maps to the UserEmailPasswordNotChanged code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserEmailPasswordNotChangedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie udało się zaktualizować hasła. Spróbuj ponownie pózniej";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            // Built fresh on each call from constant inputs; nothing is cached, so repeated calls
            // return separate objects with matching content.
            var error = new WebServerError(EWebServerError.UserEmailPasswordNotChanged, UserFriendlyMessage,
                HttpStatusCode);
            return error;
        }
    }
}
