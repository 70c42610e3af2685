/*
 * Reports a database schema that the current version does not support, identified by an integer
 * hash. The hash is formatted into the Polish message, and the status is always 400 Bad Request.
 * ToWebServerError wraps the message and status with the code SupportedDbSchemaFailure.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.ApplicationServer.Errors;

public class SupportedDbSchemaNegativeResponse : NegativeResponse
{
    private readonly int hash;

    public SupportedDbSchemaNegativeResponse(int hash)
    {
        this.hash = hash;
    }

    /// <summary>
    /// string.Format renders the int into the placeholder; for example a hash of 1234 gives
    /// "(SchemaHash: 1234)." at the end.
    /// </summary>
    public override string UserFriendlyMessage => string.Format("Baza nie obsługuje obecnej wersji (SchemaHash: {0}).",
        Hash);

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
    public int Hash => hash;

    public override WebServerError ToWebServerError()
    {
        var result = new WebServerError(EWebServerError.SupportedDbSchemaFailure, UserFriendlyMessage,
            HttpStatusCode);
        return result;
    }
}
