/*
 * Parameterless error response for when the change description of the most recently added
 * application cannot be found. It returns a fixed message, HTTP 400 and the
 * ApplicationDescriptionFailure code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors
{
    public class ApplicationDescriptionFailureNegativeResponse : NegativeResponse
    {
        public ApplicationDescriptionFailureNegativeResponse()
        {
        }
        public override string UserFriendlyMessage { get => "Nie odnaleziono opisu zmian ostatnio dodanej aplikacji"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }
        public override WebServerError ToWebServerError() => new(EWebServerError.ApplicationDescriptionFailure, UserFriendlyMessage, HttpStatusCode);
    }
}
