/*
 * Describes a 404 for a request path that matches no endpoint. The message names the path when one
 * was given, and ToWebServerError packs it as EndpointNotFound.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class EndpointNotFound : NegativeResponse
    {
        public EndpointNotFound(string desiredEndpointPath)
        {
            // Null is stored as empty, so the message builder only has to deal with blank text.
            DesiredEndpointPath = desiredEndpointPath ?? string.Empty;
        }

        public EndpointNotFound()
        {
            DesiredEndpointPath = string.Empty;
        }

        public override string UserFriendlyMessage => GetUserFriendlyMessage();
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;
        public string DesiredEndpointPath { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.EndpointNotFound,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }

        /// <summary>
        /// A non-blank path such as "/api/x" appends " o ścieżce '/api/x'" to the base text. Empty
        /// or whitespace-only paths leave the base text alone.
        /// </summary>
        private string GetUserFriendlyMessage()
        {
            var message = @"Nie znaleziono endpointu";
            var hasValidEndpointPath = !string.IsNullOrWhiteSpace(DesiredEndpointPath);
            if (hasValidEndpointPath)
                message += @" o ścieżce '" + DesiredEndpointPath + @"'";

            return message;
        }
    }
}
