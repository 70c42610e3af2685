/*
 * Error response naming an application that could not be found. It returns HTTP 400 and the
 * ApplicationDownloadFailure code along with a message built around the name.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors
{
    public class ApplicationDownloadFailureNegativeResponse : NegativeResponse
    {
        private readonly string _applicationName;

        public ApplicationDownloadFailureNegativeResponse(string applicationName)
        {
            _applicationName = applicationName;
        }

        /// <summary>
        /// The name is inserted into the text on every read. A null name becomes empty text, so the
        /// message still builds.
        /// </summary>
        public override string UserFriendlyMessage { get => "Nie odnaleziono aplikacji " + ApplicationName + " w numerze PCWS"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }
        public string ApplicationName => _applicationName;
        public override WebServerError ToWebServerError() => new(EWebServerError.ApplicationDownloadFailure, UserFriendlyMessage, HttpStatusCode) ;
    }
}
