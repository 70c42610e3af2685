/*
 * Carries a caller-supplied message about a reservation that disagrees with a user. It is sent as
 * 400 BadRequest and packed as ReservationIncinsistentWithUser.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class ReservationIncinsistentWithUserNegativeResponse : NegativeResponse
    {
        /// <summary>
        /// The text is stored verbatim. A null or empty argument yields an empty user-facing
        /// message.
        /// </summary>
        public ReservationIncinsistentWithUserNegativeResponse(string message)
        {
            UserFriendlyMessage = message;
        }

        public override string UserFriendlyMessage { get; }
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.ReservationIncinsistentWithUser,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
