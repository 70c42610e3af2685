/*
 * Tracks the logged-in user: LogUserIn and LogUserOut pair with the UserLoggedIn and UserLoggedOut
 * events, and GetLoggedUser returns an Option rather than a possibly null user.
 */
using Ixnoria.WebServers.Shared.Abstractions.Authorization.Data;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Optional;
using System;

namespace Ixnoria.WebServers.Client.Interfaces
{
    public interface ILoggedUserStore
    {
        event EventHandler<LoggedUser> UserLoggedIn;

        event EventHandler<LoggedUser> UserLoggedOut;

        event EventHandler<AccessTokenResultResponse> RefreshAccessTokenFailed;

        bool IsUserLoggedIn { get; }

        void LogUserIn(IUserExtendedInfo user, string password);

        void LogUserOut();

        void ReportRefreshAccessTokenFailed(AccessTokenResultResponse response);

        Option<LoggedUser> GetLoggedUser();
    }
}
