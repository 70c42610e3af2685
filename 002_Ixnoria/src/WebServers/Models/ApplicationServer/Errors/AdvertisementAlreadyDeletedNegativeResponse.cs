/*
 * Error response for an advertisement that was already deleted on the server. It reports HTTP 400
 * and puts the advertisement id and the deletion date into the message.
 */
using System;
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors
{
    public class AdvertisementAlreadyDeletedNegativeResponse : NegativeResponse
    {
        private readonly string _advertisementId;
        private readonly DateTime _deletionTime;

        public AdvertisementAlreadyDeletedNegativeResponse(string advertisementId, DateTime deletionTime)
        {
            _advertisementId = advertisementId;
            _deletionTime = deletionTime;
        }

        public string AdvertisementId => _advertisementId;
        public DateTime DeletionTime => _deletionTime;
        /// <summary>
        /// Built on every read. ToShortDateString formats the date with the current thread culture,
        /// so the text varies by server locale, and a null id is concatenated as empty text.
        /// </summary>
        public override string UserFriendlyMessage { get => "Ogłoszenie o numerze " + AdvertisementId + " zostało usunięte na serwerze " + DeletionTime.ToShortDateString(); }
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
        public override WebServerError ToWebServerError() => new(EWebServerError.AdvertisementAlreadyDeleted, UserFriendlyMessage, HttpStatusCode);
    }
}
