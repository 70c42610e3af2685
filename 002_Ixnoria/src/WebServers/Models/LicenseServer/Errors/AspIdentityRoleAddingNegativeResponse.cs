/*
 * Describes a failure to add a role to a user, keeping the username, the role and the error texts.
 * It reports HTTP 400 and converts into a WebServerError tagged AspIdentityRoleAdding.
 */
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class AspIdentityRoleAddingNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _role;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<string> _errors;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage =>
            "Роль пользователя: " + Role + " не добавлена в пользователя: " + Username + ". Ошибки: " + string.Join("\n", Errors);

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Username => _username;

        public string Role => _role;

        /// <summary>
        /// Exposes the stored list directly, so mutations through it are visible in the message.
        /// </summary>
        public List<string> Errors => _errors;

        public AspIdentityRoleAddingNegativeResponse(string username, string role, IEnumerable<string> errors)
        {
            _username = username;
            _role = role;
            // ToList copies the errors once, detaching them from the caller's sequence; null
            // throws here. Null username or role only leave gaps in the message.
            _errors = errors.ToList();
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.AspIdentityRoleAdding,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
