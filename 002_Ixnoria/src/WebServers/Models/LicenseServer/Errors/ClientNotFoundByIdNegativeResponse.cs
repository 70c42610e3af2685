/*
 * Represents a client that could not be found by identifier. It reports HTTP 404 and converts into
 * a WebServerError tagged ClientNotFoundById.
 */
using Ixnoria.WebServers.Models.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class ClientNotFoundByIdNegativeResponse : NegativeResponse
    {
        /// <summary>
        /// Hidden from the debugger view; ClientID exposes it, and it is only assigned in the
        /// constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _clientID;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage => "Не удалось найти клиента по идентификатору: " + ClientID + ".";

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

        public string ClientID => _clientID;

        public ClientNotFoundByIdNegativeResponse(string clientID)
        {
            _clientID = clientID;
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.ClientNotFoundById,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
