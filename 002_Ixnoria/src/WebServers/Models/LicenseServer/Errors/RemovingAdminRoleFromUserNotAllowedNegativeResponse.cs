/*
 * Rejects an attempt to strip administrator rights from a user who holds them, answering with HTTP
 * 400 and the RemovingAdminRoleFromUserNotAllowed code. The type carries no data, so the message
 * is a fixed Polish sentence.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class RemovingAdminRoleFromUserNotAllowedNegativeResponse : NegativeResponse
    {
        public RemovingAdminRoleFromUserNotAllowedNegativeResponse() { }

        public override string UserFriendlyMessage { get => "Nie można usunąć uprawnień administratora użytkownikowi, który jest administratorem"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }


        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.RemovingAdminRoleFromUserNotAllowed,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
