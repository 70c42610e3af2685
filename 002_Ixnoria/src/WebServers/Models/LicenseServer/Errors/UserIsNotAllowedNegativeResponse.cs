/*
 * Reports, with fixed text, that the user is not permitted. It answers 403 Forbidden and maps to
 * the UserIsNotAllowed code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserIsNotAllowedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Użytkownik jest niedozwolony(";
        /// <summary>
        /// Shares 403 with the locked-out response, so callers must read the error code, not the
        /// status, to tell the two cases apart.
        /// </summary>
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.Forbidden;

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserIsNotAllowed, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
