/*
 * Carries the errors returned when creating a user in Asp Identity fails. It turns them into one
 * HTTP 400 message and converts into a WebServerError tagged AspIdentityUserCreation.
 */
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class AspIdentityUserCreationNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<string> _errors;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage =>
            "Пользователь " + Username + " не создан. Ошибки при создании в Asp Identity: " + string.Join("\n", Errors);

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Username => _username;

        /// <summary>
        /// Returns the stored list itself; altering it changes what the next message contains.
        /// </summary>
        public List<string> Errors => _errors;

        public AspIdentityUserCreationNegativeResponse(string username, IEnumerable<string> errors)
        {
            _username = username;
            // Copies the sequence once into a private list; a null sequence throws.
            _errors = errors.ToList();
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.AspIdentityUserCreation,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
