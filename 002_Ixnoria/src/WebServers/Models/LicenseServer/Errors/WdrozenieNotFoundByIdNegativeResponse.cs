/*
 * HTTP 400 error reply that carries the identifier that had no match. The identifier appears in
 * the message and in a WebServerError with code WdrozenieNotFoundById.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class WdrozenieNotFoundByIdNegativeResponse : NegativeResponse
{
    public WdrozenieNotFoundByIdNegativeResponse(string id)
    {
        Id = id;
    }

    /// <summary>
    /// A null Id gives a message ending in the bare prefix, because string concatenation treats
    /// null as empty.
    /// </summary>
    public override string UserFriendlyMessage => "Cannot find execution of policy with ID: " + Id;
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
    public string Id { get; }

    public override WebServerError ToWebServerError()
    {
        return new WebServerError(EWebServerError.WdrozenieNotFoundById, UserFriendlyMessage, HttpStatusCode);
    }
}
