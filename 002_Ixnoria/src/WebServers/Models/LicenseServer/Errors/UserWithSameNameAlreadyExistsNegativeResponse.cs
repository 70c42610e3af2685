/*
 * Error reply for a user creation rejected because the username is already taken. It is reported
 * as HTTP 400 with code UserWithSameNameAlreadyExists.
 */
using System;
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class UserWithSameNameAlreadyExistsNegativeResponse : NegativeResponse
{

    public UserWithSameNameAlreadyExistsNegativeResponse(string username, DateTime userCreationTime)
    {
        Username = username;
        UserCreationTime = userCreationTime;
    }

    /// <summary>
    /// Puts the existing user's creation time, in the current culture's short date form, in
    /// parentheses after the name.
    /// </summary>
    public override string UserFriendlyMessage => "Cannot create new user because user with following username already exists: " + Username + " (" + UserCreationTime.ToShortDateString() + ")";

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public string Username { get; }
    public DateTime UserCreationTime { get; }

    public override WebServerError ToWebServerError()
    {
        return new WebServerError(EWebServerError.UserWithSameNameAlreadyExists, UserFriendlyMessage, HttpStatusCode);
    }
}
