/*
 * Wraps a WebServerError in an exception whose Message shows only the user-friendly text and
 * leaves out AdditionalMessage.
 */
using System;

namespace Ixnoria.WebServers.Models.Common
{
    public class SlimWebServerException : ApplicationException
    {
        public SlimWebServerException(WebServerError error)
        {
            Error = error;
        }

        public override string Message => Error.UserFriendlyMessage;
        public WebServerError Error { get; }
    }
}
