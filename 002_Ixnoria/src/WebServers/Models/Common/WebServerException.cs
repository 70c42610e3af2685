/*
 * Exception carrying a NegativeResponse whose Message is built from that response's text on every
 * read.
 */
using System;

namespace Ixnoria.WebServers.Models.Common
{
    public class WebServerException : ApplicationException
    {
        public WebServerException(NegativeResponse response)
        {
            Response = response;
        }

        /// <summary>
        /// Additional "x" gives "Msg: " then a newline and "x". Blank additional text gives just
        /// "Msg".
        /// </summary>
        public override string Message =>
            Response.UserFriendlyMessage +
            (string.IsNullOrWhiteSpace(Response.AdditionalMessage)
                ? string.Empty
                : ": " + Environment.NewLine + Response.AdditionalMessage);

        public NegativeResponse Response { get; }
    }
}
