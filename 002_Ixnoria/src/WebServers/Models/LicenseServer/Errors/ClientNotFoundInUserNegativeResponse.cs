/*
 * Signals that a user has no client attached, with a fixed Russian message. It reports HTTP 404
 * and converts into a WebServerError tagged ClientNotFoundInUser.
 */
using Ixnoria.WebServers.Models.Common;
using System.Diagnostics.CodeAnalysis;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class ClientNotFoundInUserNegativeResponse : NegativeResponse
    {
        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage => "Не удалось найти клиент в пользователе.";

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

        /// <summary>
        /// No state to set; every instance behaves the same.
        /// </summary>
        public ClientNotFoundInUserNegativeResponse()
        {
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.ClientNotFoundInUser,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
