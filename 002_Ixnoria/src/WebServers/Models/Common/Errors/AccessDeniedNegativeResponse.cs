/*
 * Describes a general 403 Forbidden refusal with a fixed Polish message and turns it into a
 * WebServerError tagged AccessDenied.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class AccessDeniedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => @"Brak dostępu.";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.Forbidden;

        /// <summary>
        /// Only AdditionalMessage, inherited from the base, varies between instances.
        /// </summary>
        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.AccessDenied,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
