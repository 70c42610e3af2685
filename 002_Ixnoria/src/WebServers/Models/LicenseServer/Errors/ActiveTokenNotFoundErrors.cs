/*
 * Two negative responses for an active token that cannot be found through a directly bound access
 * token or a directly bound refresh token. Each has a fixed message, returns HTTP 404 and converts
 * to its own EWebServerError code.
 */
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class ActiveTokenBoundToAccessTokenNotFoundNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie znaleziono aktywnego tokena bezpośrednio powiązanego z access tokenem";

        public override System.Net.HttpStatusCode HttpStatusCode => System.Net.HttpStatusCode.NotFound;

        /// <summary>
        /// The conversion reuses the message and status above. The sibling class differs only in
        /// its error code and its message.
        /// </summary>
        public override WebServerError ToWebServerError()
            => new WebServerError(EWebServerError.ActiveTokenBoundToAccessTokenNotFound, this.UserFriendlyMessage, this.HttpStatusCode);
    }

    public class ActiveTokenBoundToRefreshTokenNotFoundNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie znaleziono aktywnego tokena bezpośrednio powiązanego z refresh tokenem";

        public override System.Net.HttpStatusCode HttpStatusCode => System.Net.HttpStatusCode.NotFound;

        public override WebServerError ToWebServerError()
            => new WebServerError(EWebServerError.ActiveTokenBoundToRefreshTokenNotFound, this.UserFriendlyMessage, this.HttpStatusCode);
    }
}
