/*
 * Gathers input validation errors into one HTTP 400 negative response. It converts into a
 * WebServerError tagged InputDataValidation.
 */
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class InputDataValidationNegativeResponse : NegativeResponse
    {
        /// <summary>
        /// Private copy of the errors, hidden from the debugger and exposed through
        /// ValidationErrors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<string> _validationErrors;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage => "Ошибки валидации: " + string.Join("\n", ValidationErrors);

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        /// <summary>
        /// Same list object the message is built from, so edits through it appear in the next
        /// message.
        /// </summary>
        public List<string> ValidationErrors => _validationErrors;

        public InputDataValidationNegativeResponse(IEnumerable<string> validationErrors)
        {
            // Copies the input once; null input throws from ToList.
            _validationErrors = validationErrors.ToList();
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.InputDataValidation,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
