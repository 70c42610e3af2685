/*
 * Describes a request from software that could not be identified as 400 BadRequest with a fixed
 * message, and converts it to an UnknownIxnoriaSoftware WebServerError.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class UnknownIxnoriaSoftwareNegativeResponse : NegativeResponse
    {
        public UnknownIxnoriaSoftwareNegativeResponse()
        {
        }

        public override string UserFriendlyMessage => @"Niezidentyfikowane oprogramowanie.";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        /// <summary>
        /// Only the inherited AdditionalMessage varies.
        /// </summary>
        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.UnknownIxnoriaSoftware,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
