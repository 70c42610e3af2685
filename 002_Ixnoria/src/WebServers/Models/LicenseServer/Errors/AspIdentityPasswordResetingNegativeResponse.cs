/*
 * Wraps the errors from a failed password reset for a user. It presents them as one HTTP 400
 * message and converts into a WebServerError tagged AspIdentityPasswordReseting.
 */
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class AspIdentityPasswordResetingNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<string> _errors;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage =>
            "Пользователь " + Username + " не изменён. Ошибки при сбросе пароля: " + string.Join("\n", Errors);

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Username => _username;

        /// <summary>
        /// Same list object the message reads from, so changes made through it alter later
        /// messages.
        /// </summary>
        public List<string> Errors => _errors;

        public AspIdentityPasswordResetingNegativeResponse(string username, IEnumerable<string> errors)
        {
            _username = username;
            // Materialized into a private list at construction; a null argument throws rather than
            // producing an empty message.
            _errors = errors.ToList();
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.AspIdentityPasswordReseting,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
