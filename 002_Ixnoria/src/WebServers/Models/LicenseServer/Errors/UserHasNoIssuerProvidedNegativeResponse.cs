/*
 * Reports, with fixed text, that no token issuer came with the request. It answers 400 Bad Request
 * and maps to the UserHasNoIssuerProvided code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserHasNoIssuerProvidedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie podano wystawcy tokenu";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            // With no stored fields, every instance converts into a WebServerError built from
            // identical values.
            var error = new WebServerError(EWebServerError.UserHasNoIssuerProvided, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
