/*
 * Wraps a server response that could not be serialized, answering with HTTP 415 Unsupported Media
 * Type and the ResponseSerializationFailure code.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class ResponseSerializationFailure : NegativeResponse
    {
        /// <summary>
        /// Embeds the whole raw response text passed to the constructor, so a long response yields
        /// an equally long message.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Nie udało się zserializować odpowiedzi serwera: {ServerResponse}"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.UnsupportedMediaType; }

        public string ServerResponse { get; }

        public ResponseSerializationFailure(string serverResponse)
        {
            ServerResponse = serverResponse;
        }
        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.ResponseSerializationFailure,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
