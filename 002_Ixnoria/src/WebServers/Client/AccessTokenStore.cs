/*
 * Holds the state of the signed-in session: the token response, the claims, the roles, and the
 * user and organization details. Setting Token or either organization id publishes a fresh
 * snapshot to an injected state controller. A Token change also raises AccessTokenChanged.
 * IsAuthorized depends only on whether a token is present. The Raise methods invoke their events
 * and log any exception thrown by a handler, so that exception does not reach the caller.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Organizations;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using IdentityModel.Client;
using Optional;
using System;
using System.Collections.ObjectModel;
using System.Security.Claims;

namespace Ixnoria.WebServers.Client
{
    internal class AccessTokenStore : IAccessTokenStore, ILoggable
    {
        private TokenResponse _token;
        private ClaimsPrincipal _resultValidation;
        private ReadOnlyCollection<EUserRole> _roles;
        private BailiffName _bailiffName;
        private string _userNameEnc;
        private string _passwordEnc;
        private string _userEmail;
        private string _organizationEmail;
        private Guid _userId;
        private int _userId_INT;
        private Guid _organizationId;
        private int _organizationId_INT;
        private User _fullUserData;
        private Option<AccessTokenResultResponse> _lastLoginResult;
        private int _refreshFailCounter;
        readonly IStateController<AccessTokenInfo> _authorizeTokenInfoState;
        readonly IStateController<IOrganizationId> _organizationIdState;

        /// <summary>
        /// The integer ids start at -1 and the Guid ids at Guid.Empty. The encoded credentials, the
        /// claims principal and the fail counter are not set here, so they keep their field
        /// defaults of null or zero.
        /// </summary>
        public AccessTokenStore(IStateController<AccessTokenInfo> authorizeTokenInfoState, IStateController<IOrganizationId> organizationIdState)
        {
            _token = null;
            _roles = null;
            _bailiffName = default;
            _userEmail = string.Empty;
            _organizationEmail = string.Empty;
            _userId = Guid.Empty;
            _userId_INT = -1;
            _organizationId = Guid.Empty;
            _organizationId_INT = -1;
            _fullUserData = null;
            _lastLoginResult = Option.None<AccessTokenResultResponse>();
            _authorizeTokenInfoState = authorizeTokenInfoState;
            _organizationIdState = organizationIdState;
        }

        public event Action<AccessTokenAuthorizerAuthorisedEventArgs> Authorized;
        public event Action Unauthorized;
        public event Action<AccessTokenInfo> AccessTokenChanged;

        public event Action<AccessTokenResultResponse> RefreshAccessTokenFailed;

        public TokenResponse Token
        {
            get => _token;

            set
            {
                // Only a null-to-null assignment is skipped. Assigning a non-null token, even the
                // same one again, always republishes state and raises AccessTokenChanged.
                if (_token == null && value == null)
                {
                    return;
                }

                _token = value;
                // The state controller is updated before AccessTokenChanged fires. Both receive
                // the same snapshot instance.
                var tokenInfo = GetAccessTokenInfo();
                _authorizeTokenInfoState.SetState(tokenInfo);
                AccessTokenChanged?.Invoke(tokenInfo);

            }
        }

        public string AccessToken => Token?.AccessToken;

        public ClaimsPrincipal ResultValidation
        {
            get => _resultValidation;

            set => _resultValidation = value;
        }

        public ReadOnlyCollection<EUserRole> Roles
        {
            get => _roles;

            set => _roles = value;
        }

        public BailiffName BailiffName
        {
            get => _bailiffName;

            set => _bailiffName = value;
        }
        /// <summary>
        /// This is true exactly when Token is non-null. The token's expiry is not checked here.
        /// </summary>
        public bool IsAuthorized => GetAccessTokenInfo()?.IsAuthorized == true;

        public string UserNameEnc
        {
            get => _userNameEnc;

            set => _userNameEnc = value;
        }

        public string PasswordEnc
        {
            get => _passwordEnc;

            set => _passwordEnc = value;
        }

        public string ValidationText => BailiffName.FullName;
        public string UserEmail
        {
            get => _userEmail;
            set => _userEmail = value;
        }
        public string OrganizationEmail
        {
            get => _organizationEmail;
            set => _organizationEmail = value;
        }
        public Guid UserId
        {
            get => _userId;
            set => _userId = value;
        }
        public int UserId_INT
        {
            get => _userId_INT;
            set => _userId_INT = value;
        }
        public Guid OrganizationId
        {
            get => _organizationId;
            set
            {
                _organizationId = value;
                // Each organization setter publishes a new object that pairs the new value with
                // the current value of the other id. Setting the Guid first, on a fresh store,
                // publishes Id_INT -1. Setting the integer afterwards publishes a second, complete
                // snapshot.
                _organizationIdState.SetState(new OrganizationIdImplementation()
                {
                    Id = value,
                    Id_INT = OrganizationId_INT
                });
            }
        }
        public int OrganizationId_INT
        {
            get => _organizationId_INT;
            set
            {
                _organizationId_INT = value;
                _organizationIdState.SetState(new OrganizationIdImplementation()
                {
                    Id = OrganizationId,
                    Id_INT = value,
                });
            }
        }
        public User FullUserData
        {
            get => _fullUserData;
            set => _fullUserData = value;
        }
        public Option<AccessTokenResultResponse> LastLoginResult
        {
            get => _lastLoginResult;
            set => _lastLoginResult = value;
        }

        public int RefreshFailCounter
        {
            get => _refreshFailCounter;
            set => _refreshFailCounter = value;
        }

        /// <summary>
        /// Builds a new object on each call, so callers get a copy of the values at that moment
        /// rather than a live view. With no token, IsAuthorized is false and both token strings are
        /// null.
        /// </summary>
        public AccessTokenInfo GetAccessTokenInfo()
        {
            return new AccessTokenInfo
            {
                IsAuthorized = Token is not null,
                AccessToken = Token?.AccessToken,
                RefreshToken = Token?.RefreshToken,
            };
        }

        /// <summary>
        /// Invoking the multicast delegate stops at the first handler that throws. Any handlers
        /// after it do not run; the exception is only logged.
        /// </summary>
        public void RaiseAuthorizedEvent(string userName, string password)
        {
            try
            {
                Authorized?.Invoke(new AccessTokenAuthorizerAuthorisedEventArgs(userName, password));
            }
            catch (Exception ex)
            {
                this.LogError(ex, category: "Ixnoria.WebServers.Client.AccessTokenStore", subcategory: "RaiseAuthorizedEvent");
            }
        }

        public void RaiseUnauthorizedEvent()
        {
            try
            {
                Unauthorized?.Invoke();
            }
            catch (Exception ex)
            {
                this.LogError(ex, category: "Ixnoria.WebServers.Client.AccessTokenStore", subcategory: "RaiseUnauthorizedEvent");
            }
        }

        public void RaiseRefreshAccessTokenFailedEvent(AccessTokenResultResponse response)
        {
            try
            {
                RefreshAccessTokenFailed?.Invoke(response);
            }
            catch (Exception ex)
            {
                this.LogError(ex, category: "Ixnoria.WebServers.Client.AccessTokenStore", subcategory: "RaiseRefreshAccessTokenFailedEvent");
            }
        }
        
        /// <summary>
        /// A private type, so the object published to the organization-id state controller is
        /// separate from this store.
        /// </summary>
        private class OrganizationIdImplementation : IOrganizationId
        {
            public Guid Id { get; set; }

            public int Id_INT { get; set; }
        }
    }
}
