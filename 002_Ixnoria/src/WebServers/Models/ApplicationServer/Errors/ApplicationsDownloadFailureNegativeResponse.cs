/*
 * Parameterless counterpart of the single-application error, for when no applications are found at
 * all. It returns a fixed message, HTTP 400 and the ApplicationsDownloadFailure code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors
{
    public class ApplicationsDownloadFailureNegativeResponse : NegativeResponse
    {
        public ApplicationsDownloadFailureNegativeResponse()
        {
        }
        public override string UserFriendlyMessage { get => "Nie odnaleziono aplikacji dla podanego numeru PCWS!"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }
        public override WebServerError ToWebServerError() => new(EWebServerError.ApplicationsDownloadFailure, UserFriendlyMessage, HttpStatusCode);
    }
}
