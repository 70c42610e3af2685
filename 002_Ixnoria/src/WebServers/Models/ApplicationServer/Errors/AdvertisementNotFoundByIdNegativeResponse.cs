/*
 * Error response for an advertisement id that could not be found. It maps to HTTP 404, unlike the
 * 400 used by the sibling advertisement errors.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors
{
    public class AdvertisementNotFoundByIdNegativeResponse : NegativeResponse
    {
        private readonly string _advertisementId;
        public AdvertisementNotFoundByIdNegativeResponse(string advertisementId) => _advertisementId = advertisementId;
        public string AdvertisementId => _advertisementId;
        /// <summary>
        /// The id is inserted exactly as passed, and a null id becomes empty text in the message.
        /// </summary>
        public override string UserFriendlyMessage { get => "Nie odnaleziono ogłoszenia o numerze " + AdvertisementId + "!"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.NotFound; }
        public override WebServerError ToWebServerError() => new(EWebServerError.AdvertisementNotFoundById, UserFriendlyMessage, HttpStatusCode);
    }
}
