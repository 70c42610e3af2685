/*
 * Exception wrapping a WebServerError. It exposes the error's fields directly and uses its full
 * text as Message.
 */
using System;
using System.Net;

namespace Ixnoria.WebServers.Models.Common
{
    public class WebServerErrorException : ApplicationException
    {
        private readonly string _message;

        public WebServerErrorException(WebServerError error)
        {
            // A null error is rejected here, so the forwarding properties below can rely on Error
            // being set.
            Error = error ?? throw new ArgumentNullException(nameof(error));
            // The text is captured once at construction, so Message does not call the error's
            // ToString again.
            _message = error.ToString();
        }

        public override string Message => _message;

        public WebServerError Error { get; }
        public EWebServerError Type => Error.Type;
        public string UserFriendlyMessage => Error.UserFriendlyMessage;
        public HttpStatusCode HttpStatusCode => Error.HttpStatusCode;
        public string AdditionalMessage => Error.AdditionalMessage;

        public override string ToString()
        {
            return Message;
        }
    }
}
