/*
 * Negative response for a failure with no dedicated type, answering with HTTP 503 Service
 * Unavailable and the UnknownError code. The message is fixed at construction, and
 * UserFriendlyMessage returns it unchanged.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UnknownError : NegativeResponse
    {
        private readonly string _userFiendlyMessage;

        public override string UserFriendlyMessage { get => _userFiendlyMessage; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.ServiceUnavailable; }

        public string ExceptionMessage { get; }

        public UnknownError()
        {
            _userFiendlyMessage = "Nieznany błąd"; 
        }
        /// <summary>
        /// The caller's text replaces the default outright, so passing null gives a null
        /// UserFriendlyMessage and not the default.
        /// </summary>
        public UnknownError(string customMessage)
        {
            _userFiendlyMessage = "Nieznany błąd";
            _userFiendlyMessage = customMessage;
        }
        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.UnknownError,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
