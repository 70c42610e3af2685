/*
 * Collects the errors produced when changing a user's email in Asp Identity fails. It folds them
 * into one message with HTTP 400 and converts into a WebServerError tagged
 * AspIdentityEmailChanging.
 */
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class AspIdentityEmailChangingNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<string> _errors;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage =>
            "Пользователь " + Username + " не изменён. Ошибки при изменении Email в Asp Identity: " + string.Join("\n", Errors);

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Username => _username;

        public List<string> Errors => _errors;

        public AspIdentityEmailChangingNegativeResponse(string username, IEnumerable<string> errors)
        {
            _username = username;
            // Copies the sequence into a new list, so later changes to the caller's source do not
            // reach this response. A null sequence makes ToList throw.
            _errors = errors.ToList();
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.AspIdentityEmailChanging,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
