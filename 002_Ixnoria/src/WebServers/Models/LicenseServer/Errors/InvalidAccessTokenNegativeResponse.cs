/*
 * Reports an invalid access token. Unlike the other error responses here, it also carries an
 * optional additional message, which it forwards in the four-argument WebServerError constructor
 * along with the InvalidAccessToken tag and HTTP 400.
 */
using Ixnoria.WebServers.Models.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class InvalidAccessTokenNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _additionalMessage;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage => "Невалидный Access Token.";

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string AdditionalMessage => _additionalMessage;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public InvalidAccessTokenNegativeResponse(string? additionalMessage)
        {
            // Normalizing null here lets AdditionalMessage stay non-nullable.
            _additionalMessage = additionalMessage ?? string.Empty;
        }

        public override WebServerError ToWebServerError()
        {
            // Unlike its siblings, it passes AdditionalMessage between the message and the status.
            return new WebServerError(
                EWebServerError.InvalidAccessToken,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);
        }
    }
}
