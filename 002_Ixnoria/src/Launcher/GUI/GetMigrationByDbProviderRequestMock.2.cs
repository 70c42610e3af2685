using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Enums.Common;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Abstractions;
using Ixnoria.WebServers.Models.ApplicationServer.MigrationContent;
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.Launcher.GUI;

/// <summary>
/// Stands in for IGetMigrationByDbProviderRequest inside the launcher.
/// </summary>
internal partial class GetMigrationByDbProviderRequestMock: IGetMigrationByDbProviderRequest
{
    /// <summary>
    /// Nested and private, so this error type can be created only inside the mock.
    /// </summary>
    private class InvalidProviderError : WebServerError
    {
        /// <summary>
        /// Both constructors pass their arguments to WebServerError unchanged; the second also
        /// carries an additional message.
        /// </summary>
        public InvalidProviderError(EWebServerError type, string userFriendlyMessage, HttpStatusCode httpStatusCode) : base(type, userFriendlyMessage, httpStatusCode) { }
        public InvalidProviderError(EWebServerError type, string userFriendlyMessage, string additionalMessage, HttpStatusCode httpStatusCode) : base(type, userFriendlyMessage, additionalMessage, httpStatusCode) { }
    }
}
