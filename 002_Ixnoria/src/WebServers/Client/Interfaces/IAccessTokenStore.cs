/*
 * Keeps the client's authorization state: the token response, the logged-in user and organization
 * (each identified by both a Guid and an int), roles, and the last login outcome. It announces
 * state changes through events, which implementers fire through the Raise methods.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using Optional;
using System;
using System.Collections.ObjectModel;
using System.Security.Claims;

namespace Ixnoria.WebServers.Client.Interfaces
{
    public interface IAccessTokenStore
    {
        string AccessToken { get; }
        BailiffName BailiffName { get; set; }
        bool IsAuthorized { get; }
        string OrganizationEmail { get; set; }
        Guid UserId { get; set; }
        int UserId_INT { get; set; }
        Guid OrganizationId { get; set; }
        int OrganizationId_INT { get; set; }
        string PasswordEnc { get; set; }
        ClaimsPrincipal ResultValidation { get; set; }
        ReadOnlyCollection<EUserRole> Roles { get; set; }
        IdentityModel.Client.TokenResponse Token { get; set; }
        string UserEmail { get; set; }
        string UserNameEnc { get; set; }
        string ValidationText { get; }
        User FullUserData { get; set; }
        int RefreshFailCounter { get; set; }
        /// <summary>
        /// The Option separates "no stored login result" (None) from a held
        /// AccessTokenResultResponse, so readers match on it instead of checking for null.
        /// </summary>
        Option<AccessTokenResultResponse> LastLoginResult { get; set; }

        event Action<AccessTokenAuthorizerAuthorisedEventArgs> Authorized;
        event Action Unauthorized;
        event Action<AccessTokenInfo> AccessTokenChanged;
        event Action<AccessTokenResultResponse> RefreshAccessTokenFailed;

        AccessTokenInfo GetAccessTokenInfo();
        /// <summary>
        /// Receives the user name and password together with raising Authorized.
        /// RaiseUnauthorizedEvent is its counterpart for Unauthorized.
        /// </summary>
        void RaiseAuthorizedEvent(string userName, string password);
        void RaiseUnauthorizedEvent();
        void RaiseRefreshAccessTokenFailedEvent(AccessTokenResultResponse response);
    }
}
