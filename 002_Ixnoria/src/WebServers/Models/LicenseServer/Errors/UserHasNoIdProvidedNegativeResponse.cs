/*
 * Reports, with fixed text, that no user id came with the request. It answers 400 Bad Request and
 * maps to the UserHasNoIdProvided code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserHasNoIdProvidedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie podano ID usera";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            // With no stored fields, every instance converts into a WebServerError built from
            // identical values.
            var error = new WebServerError(EWebServerError.UserHasNoIdProvided, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
