/*
 * Error reply for a user creation rejected because the email is already taken within an
 * organization. It keeps the clashing user's details, renders them into an English message, and
 * converts itself to a WebServerError with code UserWithSameMailAlreadyExistsWithinOrganization
 * and status 400.
 */
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class UserWithSameMailAlreadyExistsWithinOrganizationNegativeResponse : NegativeResponse
{
    public UserWithSameMailAlreadyExistsWithinOrganizationNegativeResponse(string username, string email, string organizationName, BailiffName komornikName, DateTime userCreationTime)
    {
        Username = username;
        Email = email;
        OrganizationName = organizationName;
        KomornikName = komornikName;
        UserCreationTime = userCreationTime;
    }

    /// <summary>
    /// Reads KomornikName.FullName, so a null KomornikName makes this property throw.
    /// UserCreationTime uses the current culture's short date pattern, so the text varies with
    /// server culture.
    /// </summary>
    public override string UserFriendlyMessage => "Cannot create new user because user with email " + Email + " and username " + Username + " already exists that belongs to organization " + OrganizationName + " of " + KomornikName.FullName + " (" + UserCreationTime.ToShortDateString() + ")";

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public string Username { get; }
    public string Email { get; }
    public string OrganizationName { get; }
    public BailiffName KomornikName { get; }
    public DateTime UserCreationTime { get; }

    public override WebServerError ToWebServerError()
    {
        return new WebServerError(EWebServerError.UserWithSameMailAlreadyExistsWithinOrganization, UserFriendlyMessage, HttpStatusCode);
    }
}
