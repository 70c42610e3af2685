/*
 * Rejects an identity lookup that found more than one user with the same email, using a 400
 * response that quotes that email. It maps to a WebServerError with MultipleUsersWithSameEmail.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class MultipleUsersWithSameEmailNegativeResponse : NegativeResponse
{
    /// <summary>
    /// The address is stored unchanged and is used only in the message.
    /// </summary>
    public MultipleUsersWithSameEmailNegativeResponse(string email)
    {
        Email = email;
    }

    public override string UserFriendlyMessage => "Nieprawidłowe zapytanie do IAM: znaleziono wiele użytkowników posiadających email: " + Email;

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public string Email { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.MultipleUsersWithSameEmail, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
