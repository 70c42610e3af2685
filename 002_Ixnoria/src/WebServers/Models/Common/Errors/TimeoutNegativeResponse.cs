/*
 * Describes a wait that exceeded its time limit as 503, putting the number of seconds into the
 * message.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class TimeoutNegativeResponse : NegativeResponse
    {
        public TimeoutNegativeResponse(int timeoutSeconds)
        {
            TimeoutSeconds = timeoutSeconds;
        }

        public int TimeoutSeconds { get; }
        /// <summary>
        /// TimeoutSeconds 30 yields "...: 30 sec".
        /// </summary>
        public override string UserFriendlyMessage => $@"Przekroczono czas oczekiwania na odpowiedź: {TimeoutSeconds} sec";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.ServiceUnavailable;

        /// <summary>
        /// This is reported with the ServerUnreachable type, so code that switches on Type cannot
        /// tell a timeout from an unreachable server.
        /// </summary>
        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.ServerUnreachable,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
