/*
 * Describes a failed lookup of diagnostic data by ID as a 404 Not Found response whose user
 * message embeds the requested ID.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.DiagnosticServer.Errors
{
    public class DiagnosticDataNotFoundByIdNegativeResponse : NegativeResponse
    {
        private readonly string _diagnosticDataId;

        public DiagnosticDataNotFoundByIdNegativeResponse(string diagnosticDataId)
        {
            _diagnosticDataId = diagnosticDataId;
        }

        public string DiagnosticDataId => _diagnosticDataId;

        public override string                    UserFriendlyMessage => "Nie znaleziono danych diagnostycznych o Id " + DiagnosticDataId + " .";
        public override HttpStatusCode            HttpStatusCode      => HttpStatusCode.NotFound;
        /// <summary>
        /// Packages the error code, the same user message and the 404 status into a WebServerError.
        /// </summary>
        public override WebServerError            ToWebServerError()  => new WebServerError(EWebServerError.DiagnosticDataNotFoundById, UserFriendlyMessage, HttpStatusCode);
    }
}
