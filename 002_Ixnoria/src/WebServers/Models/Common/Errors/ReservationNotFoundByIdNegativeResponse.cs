/*
 * Describes a 404 for a reservation id that matched nothing, embedding the id in the message, and
 * converts it to a ReservationNotFoundById WebServerError.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class ReservationNotFoundByIdNegativeResponse : NegativeResponse
    {
        public ReservationNotFoundByIdNegativeResponse(string reservationId)
        {
            ReservationId = reservationId;
        }

        /// <summary>
        /// Id "42" yields "Nie znaleziono rezerwacji o Id=42.". The id is kept as a string and
        /// never parsed.
        /// </summary>
        public override string UserFriendlyMessage => @"Nie znaleziono rezerwacji o Id=" + ReservationId + @".";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;
        public string ReservationId { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.ReservationNotFoundById,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
