/*
 * Describes an unidentified licensed czynnosc as 400 BadRequest with a fixed message, and converts
 * it to an UnknownLicensedCzynnosc WebServerError.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class UnknownLicensedCzynnoscNegativeResponse : NegativeResponse
    {
        public UnknownLicensedCzynnoscNegativeResponse()
        {
        }

        public override string UserFriendlyMessage => @"Niezidentyfikowana licencjonowana czynność.";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        /// <summary>
        /// Only the inherited AdditionalMessage varies.
        /// </summary>
        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.UnknownLicensedCzynnosc,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
