/*
 * Represents the failure for an active token whose guid is given at construction. The guid is
 * embedded in the user-facing message, and ToWebServerError turns the response into an
 * ActiveTokenExpired error with HTTP 404.
 */
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class ActiveTokenExpiredNegativeResponse : NegativeResponse
    {
        private readonly string _activeTokenGuid;

        public ActiveTokenExpiredNegativeResponse(string activeTokenGuid)
        {
            this._activeTokenGuid = activeTokenGuid;
        }

        public override string UserFriendlyMessage => $"Nie znaleziono aktywnego tokena o guid [{this.ActiveTokenGuid}]";

        public override System.Net.HttpStatusCode HttpStatusCode => System.Net.HttpStatusCode.NotFound;

        public string ActiveTokenGuid => this._activeTokenGuid;

        /// <summary>
        /// Reads the overridden message and status properties, so any change to them carries over
        /// into the converted error.
        /// </summary>
        public override WebServerError ToWebServerError()
            => new WebServerError(EWebServerError.ActiveTokenExpired, this.UserFriendlyMessage, this.HttpStatusCode);
    }
}
