/*
 * Represents a failed lookup of an active license by token identifier as a negative response. It
 * reports HTTP 404 and converts into a WebServerError tagged ActiveTokenNotFoundById.
 */
using Ixnoria.WebServers.Models.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class ActiveTokenNotFoundByIdNegativeResponse : NegativeResponse
    {
        /// <summary>
        /// Hidden from the debugger so only the ActiveTokenGuid property is shown. It is set once,
        /// in the constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _activeTokenGuid;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage => "Не удалось найти активную лицензию по идентификатору токена: " + ActiveTokenGuid;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

        public string ActiveTokenGuid => _activeTokenGuid;

        public ActiveTokenNotFoundByIdNegativeResponse(string activeTokenGuid)
        {
            _activeTokenGuid = activeTokenGuid;
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.ActiveTokenNotFoundById,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
