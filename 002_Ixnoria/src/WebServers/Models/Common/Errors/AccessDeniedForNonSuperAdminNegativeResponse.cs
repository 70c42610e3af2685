/*
 * Describes the 403 Forbidden refusal given to a user who is not a super admin, with a fixed
 * Polish message, and turns it into a WebServerError tagged AccessDeniedForNonSuperAdmin.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class AccessDeniedForNonSuperAdminNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => @"Brak dostępu dla recepcjonistów";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.Forbidden;

        /// <summary>
        /// AdditionalMessage is inherited from NegativeResponse; the type, message and status are
        /// fixed by this class.
        /// </summary>
        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.AccessDeniedForNonSuperAdmin,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
