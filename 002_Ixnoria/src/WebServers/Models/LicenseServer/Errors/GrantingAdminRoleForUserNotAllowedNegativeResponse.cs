/*
 * Rejects an attempt to grant administrator rights to another user, with a fixed message. It
 * reports HTTP 400 and converts into a WebServerError tagged GrantingAdminRoleForUserNotAllowed.
 */
using Ixnoria.WebServers.Models.Common;
using System.Diagnostics.CodeAnalysis;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class GrantingAdminRoleForUserNotAllowedNegativeResponse : NegativeResponse
    {
        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage => "Выдавать права администратора другим пользователям запрещено.";

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        /// <summary>
        /// No fields to initialize; the type carries only its constant message and status.
        /// </summary>
        public GrantingAdminRoleForUserNotAllowedNegativeResponse()
        {
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.GrantingAdminRoleForUserNotAllowed,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
