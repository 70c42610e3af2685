/*
 * Collects the errors produced when changing a user's password in Asp Identity fails. It reports
 * them as one HTTP 400 message and converts into a WebServerError tagged
 * AspIdentityPasswordChanging.
 */
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class AspIdentityPasswordChangingNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<string> _errors;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage =>
            "Пользователь " + Username + " не изменён. Ошибки при изменении Password в Asp Identity: " + string.Join("\n", Errors);

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Username => _username;

        /// <summary>
        /// Returns the stored list itself, so items a caller adds or removes show up in the next
        /// UserFriendlyMessage.
        /// </summary>
        public List<string> Errors => _errors;

        public AspIdentityPasswordChangingNegativeResponse(string username, IEnumerable<string> errors)
        {
            _username = username;
            // Snapshot of the incoming errors taken once. Passing null throws from ToList before
            // the response is built.
            _errors = errors.ToList();
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.AspIdentityPasswordChanging,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
