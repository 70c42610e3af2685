/*
 * Describes the error for a lookup by id that finds nothing. It reports 404 Not Found with a
 * Polish message that includes the requested id.
 */
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.KancelarieKomornicze.Errors;

public class KancelariaNotFoundByIdNegativeResponse : NegativeResponse
{
    private readonly string _id;

    public KancelariaNotFoundByIdNegativeResponse(string id)
    {
        _id = id;
    }
    
    /// <summary>
    /// Appends the id as passed in; a null id leaves the message ending after the colon.
    /// </summary>
    public override string UserFriendlyMessage => "Nie znaleziono kancelari o podanym ID: " + ID;
    public override System.Net.HttpStatusCode HttpStatusCode => System.Net.HttpStatusCode.NotFound;
    public string ID => _id;

    public override WebServerError ToWebServerError()
    {
        // Creates a new error on every call from the overridden message and status, so it always
        // matches them.
        var webServerError = new WebServerError(EWebServerError.KancelariaNotFoundById, UserFriendlyMessage, HttpStatusCode);
        
        return webServerError;
    }
}
