/*
 * Holds the errors from an unsuccessful attempt to unblock a user. It reports them as an HTTP 400
 * negative response and converts into a WebServerError tagged AspIdentityUnblockingUser.
 */
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class AspIdentityUnblockingUserNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<string> _errors;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage =>
            "Пользователь " + Username + " не был разблокирован. Ошибки: " + string.Join("\n", Errors);

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Username => _username;

        /// <summary>
        /// Direct reference to the stored list, so changes through it flow into
        /// UserFriendlyMessage.
        /// </summary>
        public List<string> Errors => _errors;

        public AspIdentityUnblockingUserNegativeResponse(string username, IEnumerable<string> errors)
        {
            _username = username;
            // One-time copy of the errors; a null argument makes ToList throw.
            _errors = errors.ToList();
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.AspIdentityUnblockingUser,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
