/*
 * Describes a failure to remove a role from a user, keeping the username, the role and the error
 * texts. It reports HTTP 400 and converts into a WebServerError tagged AspIdentityRoleDeleting.
 */
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class AspIdentityRoleDeletingNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _role;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<string> _errors;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage =>
            "Роль пользователя: " + Role + " не удалена у пользователя: " + Username + ". Ошибки: " + string.Join("\n", Errors);

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Username => _username;

        public string Role => _role;

        /// <summary>
        /// The list returned here is the one the message reads, so editing it changes later
        /// messages.
        /// </summary>
        public List<string> Errors => _errors;

        public AspIdentityRoleDeletingNegativeResponse(string username, string role, IEnumerable<string> errors)
        {
            _username = username;
            _role = role;
            // The errors are copied into a new list at construction; a null sequence throws
            // instead of yielding an empty list.
            _errors = errors.ToList();
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.AspIdentityRoleDeleting,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
