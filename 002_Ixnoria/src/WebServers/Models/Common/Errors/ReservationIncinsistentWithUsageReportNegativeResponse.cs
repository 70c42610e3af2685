/*
 * Carries a caller-supplied message about a reservation that disagrees with a usage report. It is
 * sent as 400 BadRequest and packed as ReservationIncinsistentWithUsageReport.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class ReservationIncinsistentWithUsageReportNegativeResponse : NegativeResponse
    {
        /// <summary>
        /// The message is used verbatim, with no default, so null passes straight into the
        /// WebServerError.
        /// </summary>
        public ReservationIncinsistentWithUsageReportNegativeResponse(string message)
        {
            UserFriendlyMessage = message;
        }

        public override string UserFriendlyMessage { get; }
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.ReservationIncinsistentWithUsageReport,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
