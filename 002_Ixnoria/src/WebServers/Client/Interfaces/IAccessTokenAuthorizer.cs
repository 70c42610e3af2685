/*
 * Authorization state for a signed-in user. AuthorizeAsync signs in with credentials,
 * RefreshTokenAsync renews the token and Deauthorize undoes the sign-in, while four events report
 * authorization, its loss, token changes and failed refreshes. The properties expose the token,
 * the ClaimsPrincipal, the roles, UserNameEnc and PasswordEnc, the e-mail addresses, and the user
 * and organisation ids in both Guid and int form.
 */
using Ixnoria.WebServers.Shared.Abstractions.Authorization.Data;
using System;
using System.Collections.ObjectModel;
using System.Security.Claims;
using System.Threading.Tasks;

using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Client.APIManagers.Data;

using Optional;

namespace Ixnoria.WebServers.Client.Interfaces;

public interface IAccessTokenAuthorizer
{
    string AccessToken { get; }

    bool IsAuthorized { get; }
    ClaimsPrincipal ResultValidation { get; }
    ReadOnlyCollection<EUserRole> Roles { get; }

    BailiffName BailiffName { get; }
    string ValidationText { get; }
    string UserNameEnc { get; }
    string PasswordEnc { get; }
    string UserEmail { get; }
    string OrganizationEmail { get; }
    Guid UserId { get; }
    int UserId_INT { get; }
    Guid OrganizationId { get; }
    int OrganizationId_INT { get; }

    event Action<AccessTokenAuthorizerAuthorisedEventArgs>? Authorized;
    event Action? Unauthorized;
    event Action<AccessTokenInfo>? AccessTokenChanged;
    event Action<AccessTokenResultResponse>? RefreshAccessTokenFailed;

    Task<AccessTokenResultResponse?> RefreshTokenAsync();
    Task<AccessTokenResultResponse?> AuthorizeAsync(string userName, string password);
    void Deauthorize();

    void SetBailiffName(BailiffName bailiffName);

    /// <summary>
    /// LastLoginResult and GetLoggedUser use Option from Optional, so a missing value is None
    /// rather than null.
    /// </summary>
    Option<AccessTokenResultResponse> LastLoginResult { get; }

    Option<LoggedUser> GetLoggedUser();
    AccessTokenInfo GetAccessTokenInfo();
    
    /// <summary>
    /// Checks a password for the user who is already logged in and returns an AccessTokenResult.
    /// </summary>
    Task<AccessTokenResult> TestLoggedUserPasswordAsync(string password);
}
