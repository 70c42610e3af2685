/*
 * Describes an unreachable server as 503 ServiceUnavailable with a fixed message, and converts it
 * to a ServerUnreachable WebServerError.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class ServerUnreachableNegativeResponse : NegativeResponse
    {
        public ServerUnreachableNegativeResponse()
        {
        }

        public override string UserFriendlyMessage => @"Serwer jest niedostępny.";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.ServiceUnavailable;

        /// <summary>
        /// Only the inherited AdditionalMessage can differ between instances.
        /// </summary>
        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.ServerUnreachable,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
