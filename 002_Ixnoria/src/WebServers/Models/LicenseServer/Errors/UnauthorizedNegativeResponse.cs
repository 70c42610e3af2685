/*
 * Signals a request that lacks required authorization, answering with HTTP 401 Unauthorized and
 * the Unauthorized code through ToWebServerError.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UnauthorizedNegativeResponse : NegativeResponse
    {
        /// <summary>
        /// The message is constant and never includes ExceptionMessage, so no request details reach
        /// the client through it.
        /// </summary>
        public override string UserFriendlyMessage { get => "Używanie niektórych zasobów serwera wymaga autoryzacji"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.Unauthorized; }

        public string ExceptionMessage { get; }

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.Unauthorized,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
        }
}
