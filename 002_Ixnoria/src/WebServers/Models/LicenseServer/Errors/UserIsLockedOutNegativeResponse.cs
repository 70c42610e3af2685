/*
 * Reports, with fixed text, that the user account is blocked. It answers 403 Forbidden and maps to
 * the UserIsLockedOut code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserIsLockedOutNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Ten użytkownik został zablokowany(";
        /// <summary>
        /// Forbidden, not the 400 Bad Request used by the missing-value responses in this folder,
        /// so callers can tell a blocked account apart from bad input.
        /// </summary>
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.Forbidden;

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserIsLockedOut, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
