/*
 * Parameterless error response for a failed download of the advertisements to display. It carries
 * a fixed message and HTTP 400, which ToWebServerError pairs with the enum member that shares this
 * class's name.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors
{
    public class AdvertisementsToDisplayDownloadFailureNegativeResponse : NegativeResponse
    {
        public AdvertisementsToDisplayDownloadFailureNegativeResponse()
        {
        }
        public override string UserFriendlyMessage { get => "Nie odnaleziono ogłoszeń dla podanego numeru PCWS!"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }
        public override WebServerError ToWebServerError() => new(EWebServerError.AdvertisementsToDisplayDownloadFailureNegativeResponse, UserFriendlyMessage, HttpStatusCode);
    }
}
