/*
 * A serializable error record holding type, user-facing text, extra detail and HTTP status. The
 * exception classes and the NegativeResponse subclasses all build on it.
 */
using EnumsNET;
using Newtonsoft.Json;
using System;
using System.Net;

namespace Ixnoria.WebServers.Models.Common
{
    [Serializable]
    public class WebServerError
    {
        /// <summary>
        /// Shortcut for errors with no extra detail, which store AdditionalMessage as an empty
        /// string.
        /// </summary>
        public WebServerError(EWebServerError type, string userFriendlyMessage, HttpStatusCode httpStatusCode)
            : this(type, userFriendlyMessage, string.Empty, httpStatusCode)
        {
        }

        /// <summary>
        /// Newtonsoft.Json deserializes through this constructor, matching parameters to the
        /// get-only properties by name.
        /// </summary>
        [JsonConstructor]
        public WebServerError(EWebServerError type, string userFriendlyMessage, string additionalMessage,
            HttpStatusCode httpStatusCode)
        {
            Type = type;
            UserFriendlyMessage = userFriendlyMessage;
            HttpStatusCode = httpStatusCode;
            AdditionalMessage = additionalMessage;
        }

        public EWebServerError Type { get; }
        public string UserFriendlyMessage { get; }
        public HttpStatusCode HttpStatusCode { get; }
        public string AdditionalMessage { get; }

        public override string ToString()
        {
            // With an empty AdditionalMessage, Trim drops the trailing newline, so the result is
            // just the user-friendly text.
            return (UserFriendlyMessage + Environment.NewLine + AdditionalMessage).Trim();
        }
    }
}
