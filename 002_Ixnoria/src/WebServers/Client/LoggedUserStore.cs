using System;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Shared.Abstractions.Authorization.Data;
using Optional;

namespace Ixnoria.WebServers.Client;

/// <summary>
/// Holds the user that AccessTokenAuthorizer signed in, until sign-out.
/// </summary>
public class LoggedUserStore : ILoggedUserStore
{
    private Option<LoggedUser> _loggedUser = Option.None<LoggedUser>();

    public event EventHandler<LoggedUser> UserLoggedIn;

    public event EventHandler<LoggedUser> UserLoggedOut;

    public event EventHandler<AccessTokenResultResponse> RefreshAccessTokenFailed;

    public bool IsUserLoggedIn => _loggedUser.HasValue;

    public void LogUserIn(IUserExtendedInfo user, string password)
    {
#pragma warning disable CS0618
        var loggedUser = new LoggedUser(new DoubleID(user.Id, user.Id_old), new DoubleID(user.OrganizationID, user.OrganizationId), user.Roles);
#pragma warning restore CS0618
        // The user is stored before the event is raised, so UserLoggedIn handlers already see
        // IsUserLoggedIn as true. A second sign-in replaces the user without raising
        // UserLoggedOut.
        _loggedUser = Option.Some(loggedUser);
        UserLoggedIn?.Invoke(this, loggedUser);
    }

    public void LogUserOut()
    {
        // The user is cleared before the event, so handlers see IsUserLoggedIn as false. With no
        // user signed in, nothing is raised, so a repeated call is silent.
        var loggedUser = _loggedUser;
        _loggedUser = Option.None<LoggedUser>();
        loggedUser.MatchSome(user => UserLoggedOut?.Invoke(this, user));
    }

    public void ReportRefreshAccessTokenFailed(AccessTokenResultResponse response) => RefreshAccessTokenFailed?.Invoke(this, response);

    public Option<LoggedUser> GetLoggedUser() => _loggedUser;
}
