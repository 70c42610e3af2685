/*
 * Parameterless error response for a failed download of an advertisement's display status. It
 * carries a fixed message, HTTP 400, and the AdvertisementStatusDownloadFailure code that
 * ToWebServerError pairs with them.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors
{
    public class AdvertisementDisplayStatusDownloadFailureNegativeResponse : NegativeResponse
    {
        public AdvertisementDisplayStatusDownloadFailureNegativeResponse()
        {
        }
        public override string UserFriendlyMessage { get => "Nie odnaleziono ogłoszenia o podanym numerze!"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }
        public override WebServerError ToWebServerError() => new(EWebServerError.AdvertisementStatusDownloadFailure, UserFriendlyMessage, HttpStatusCode);
    }
}
