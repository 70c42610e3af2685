/*
 * Logs a user in against an OAuth token endpoint with the password grant, validates the returned
 * access token and copies its claims into an IAccessTokenStore, which backs most public
 * properties. AuthorizeAsync and RefreshTokenAsync both find the token endpoint through the
 * discovery document, then call RefreshAdditionalData. That method validates the token against
 * server time and has ParseAccessToken fill in roles, names, emails, ids and decrypted user data.
 * Failed refreshes raise a counter in the store; at three or more, the stored encrypted
 * credentials are decrypted and a full login runs again. The store's events are re-raised from
 * this class, and the token refresher receives this instance at construction.
 */
using Ixnoria.WebServers.Shared.Abstractions.Authorization.Data;
using Ixnoria.Common.Log;
using Ixnoria.Common.Serialization;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.Serialization;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.Implementation;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Common.Abstractions;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiscoveryDocument;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using IdentityModel.Client;
using Newtonsoft.Json.Linq;
using Optional;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using static Ixnoria.WebServers.Client.Constants.ClaimConstants;

namespace Ixnoria.WebServers.Client
{
    /// <summary>
    /// Apart from FullUserData, session state lives in the token store rather than in fields, so
    /// two instances sharing one store read the same login.
    /// </summary>
    public class AccessTokenAuthorizer : IAccessTokenAuthorizer, ILoggable
    {
        private readonly IJwtSecurityTokenValidator _tokenValidator;
        private readonly IDiscoveryDocumentDownloader _discoveryDocument;
        private readonly ILoggedUserStore _loggedUserStore;
        private readonly IWebApiConfiguration _configuration;
        private readonly IServerTimeAPIManager _serverTimeAPIManager;
        private readonly IAccessTokenStore _tokenStore;
        /// <summary>
        /// Its BaseAddress is set from the discovery document's token endpoint only while it is
        /// still null, so later discovery results never change it.
        /// </summary>
        private readonly System.Net.Http.HttpClient _httpClient;

        public event Action<AccessTokenAuthorizerAuthorisedEventArgs>? Authorized;

        public event Action? Unauthorized;

        public event Action<AccessTokenInfo>? AccessTokenChanged;

        public event Action<AccessTokenResultResponse>? RefreshAccessTokenFailed;

        /// <summary>
        /// Static, so it is shared by every instance. It is awaited just before an automatic
        /// re-login. With several subscribers, all of them run, but the await waits only for the
        /// task returned by the last one.
        /// </summary>
        public static event Func<Task>? ReloginAfterRefreshTokenFail;

        public string? AccessToken => _tokenStore.AccessToken;

        public ClaimsPrincipal? ResultValidation
        {
            // This getter and the private setters below write through to the store, so Reset and
            // ParseAccessToken change store state rather than this object.
            get => _tokenStore.ResultValidation;
            private set => _tokenStore.ResultValidation = value;
        }

        public ReadOnlyCollection<EUserRole>? Roles
        {
            get => _tokenStore.Roles;
            private set => _tokenStore.Roles = value;
        }

        public BailiffName BailiffName
        {
            get => _tokenStore.BailiffName;
            private set => _tokenStore.BailiffName = value;
        }

        public bool IsAuthorized => _tokenStore.IsAuthorized;

        public string? UserNameEnc
        {
            get => _tokenStore.UserNameEnc;
            private set => _tokenStore.UserNameEnc = value;
        }

        public string? PasswordEnc
        {
            get => _tokenStore.PasswordEnc;
            private set => _tokenStore.PasswordEnc = value;
        }

        public string? ValidationText => _tokenStore.ValidationText;

        public string UserEmail
        {
            get => _tokenStore.UserEmail;
            private set => _tokenStore.UserEmail = value;
        }

        public string OrganizationEmail
        {
            get => _tokenStore.OrganizationEmail;
            private set => _tokenStore.OrganizationEmail = value;
        }

        public Guid UserId
        {
            get => _tokenStore.UserId;
            private set => _tokenStore.UserId = value;
        }

        public int UserId_INT
        {
            get => _tokenStore.UserId_INT;
            private set => _tokenStore.UserId_INT = value;
        }

        public Guid OrganizationId
        {
            get => _tokenStore.OrganizationId;
            private set => _tokenStore.OrganizationId = value;
        }

        public int OrganizationId_INT
        {
            get => _tokenStore.OrganizationId_INT;
            private set => _tokenStore.OrganizationId_INT = value;
        }

        /// <summary>
        /// Kept on this instance, not in the store. RefreshTokenAsync does not call Reset, so a
        /// refreshed token without a user claim leaves the earlier value in place.
        /// </summary>
        public User? FullUserData { get; private set; } = null;

        public Optional.Option<AccessTokenResultResponse> LastLoginResult
        {
            get => _tokenStore.LastLoginResult;
            private set => _tokenStore.LastLoginResult = value;
        }

        /// <summary>
        /// Counts consecutive failed refreshes. It goes back to 0 after a successful refresh or a
        /// successful automatic re-login.
        /// </summary>
        public int RefreshFailCounter
        {
            get => _tokenStore.RefreshFailCounter;
            private set => _tokenStore.RefreshFailCounter = value;
        }

        public AccessTokenAuthorizer(
            IJwtSecurityTokenValidator tokenValidator,
            IDiscoveryDocumentDownloader discoveryDocument,
            ILoggedUserStore loggedUserStore,
            IWebApiConfiguration configuration,
            IAccessTokenRefresher accessTokenRefresher,
            IServerTimeAPIManager serverTimeAPIManager,
            IAccessTokenStore tokenStore,
            System.Net.Http.HttpClient httpClient)
        {
            _tokenValidator = tokenValidator;
            _discoveryDocument = discoveryDocument;
            _loggedUserStore = loggedUserStore;
            _configuration = configuration;
            _serverTimeAPIManager = serverTimeAPIManager;
            _tokenStore = tokenStore;
            _httpClient = httpClient;

            // Subscribers attach to this class while the store raises the events; the lambdas stay
            // attached for as long as the store holds them.
            _tokenStore.Authorized += (args) => Authorized?.Invoke(args);
            _tokenStore.Unauthorized += () => Unauthorized?.Invoke();
            _tokenStore.AccessTokenChanged += (token) => AccessTokenChanged?.Invoke(token);
            // A refresh failure is also reported to the logged-user store, besides reaching this
            // class's subscribers.
            _tokenStore.RefreshAccessTokenFailed += (response) => { RefreshAccessTokenFailed?.Invoke(response); _loggedUserStore.ReportRefreshAccessTokenFailed(response); };

            // The refresher may be null and is not kept. It only receives this instance, after all
            // fields and event forwarding are set up.
            accessTokenRefresher?.InjectAuthorizer(this);
        }

        public Option<LoggedUser> GetLoggedUser() => _loggedUserStore.GetLoggedUser();

        public async Task<AccessTokenResultResponse?> AuthorizeAsync(string userName, string password)
        {
            this.Log("");
            // Clears the previous session first, so a failed attempt leaves no stale claims, roles
            // or token in the store.
            Reset();

            AccessTokenResultResponse? result = await GetAccessTokenAsync(userName, password);

            // Any non-success code is returned unchanged, with the store already cleared by Reset.
            if (result?.AccessTokenResult != AccessTokenResult.Success)
            {
                return result;
            }

            // The token must be in the store before validation, because RefreshAdditionalData
            // validates AccessToken, which is read from the store.
            _tokenStore.Token = result?.TokenResponse;
            AccessTokenResult additionalUserData = await RefreshAdditionalData();

            if (additionalUserData != AccessTokenResult.Success)
            {
                // A validation or parsing failure clears the session again and returns that
                // failure code with the token response and no web server error.
                Reset();
                return new AccessTokenResultResponse(additionalUserData, result.TokenResponse, null);
            }

            // Credentials are kept AES-encrypted in the store so that
            // RetryLoginAfterMultipleFailuresAsync can log in again without asking the user.
            UserNameEnc = AesEncryptor.Default.Encrypt(userName);
            PasswordEnc = AesEncryptor.Default.Encrypt(password);
            _loggedUserStore.LogUserIn(FullUserData, password);
            _tokenStore.RaiseAuthorizedEvent(userName, password);

            // Set only when the token request, validation and claim parsing have all succeeded.
            LastLoginResult = result.Some();

            this.Log($"User logged. AccessTokenResult: {result?.AccessTokenResult ?? AccessTokenResult.Unknown}");
            return result;
        }

        public async Task<AccessTokenResultResponse?> RefreshTokenAsync()
        {
            AccessTokenResultResponse? result = null;
            // Exceptions from the refresh request, including a missing stored token, are logged
            // and leave result null, which the check below treats as a failure.
            try
            {
                result = await this.RefreshAccessTokenAsync();
                if (result?.IsFailure == false)
                {
                    _tokenStore.Token = result.TokenResponse;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }

            // True when result is null or IsFailure is true; only an explicit IsFailure of false
            // continues.
            if (result?.IsFailure != false)
            {
                return await this.HandleRefreshTokenFailure(result);
            }

            // The new token is validated and its claims parsed again, so roles, names and ids
            // follow the refreshed token.
            AccessTokenResult additionalDataResult = await RefreshAdditionalData();

            if (additionalDataResult != AccessTokenResult.Success)
            {
                return await this.HandleInvalidAccessToken(result, additionalDataResult);
            }

            RefreshFailCounter = 0;
            return result;
        }

        private async Task<AccessTokenResultResponse?> HandleRefreshTokenFailure(AccessTokenResultResponse? result)
        {
            // May start a full re-login. Below the threshold it returns null, so the failure event
            // is raised and the original result is returned.
            var newResult = await this.RetryLoginAfterMultipleFailuresAsync();

            if (newResult != null)
            {
                return newResult;
            }

            _tokenStore.RaiseRefreshAccessTokenFailedEvent(result);

            return result;
        }

        private async Task<AccessTokenResultResponse?> HandleInvalidAccessToken(AccessTokenResultResponse? result, AccessTokenResult accessTokenResult)
        {
            // Same threshold logic as for a failed refresh. It is used when the refresh succeeded
            // but the new token failed validation or parsing.
            AccessTokenResultResponse? newResult = await this.RetryLoginAfterMultipleFailuresAsync();

            if (newResult != null)
            {
                return newResult;
            }

            _tokenStore.RaiseRefreshAccessTokenFailedEvent(result);

            // Keeps the refreshed token response but replaces the code with the validation or
            // parsing failure code.
            return result = new AccessTokenResultResponse(accessTokenResult, result?.TokenResponse);
        }

        public async Task<AccessTokenResultResponse?> RetryLoginAfterMultipleFailuresAsync()
        {
            AccessTokenResultResponse? newResult = null;

            // Worked example: after two failures the counter is 2; the third failure makes it 3,
            // which reaches the threshold and triggers the re-login.
            RefreshFailCounter++;
            if (RefreshFailCounter >= 3)
            {
                if (ReloginAfterRefreshTokenFail != null)
                {
                    await ReloginAfterRefreshTokenFail();
                }

                // The arguments are decrypted before AuthorizeAsync runs Reset, which leaves these
                // credential fields untouched. A failed re-login does not reset the counter, so at
                // 4, 5 and so on every further failure tries again.
                newResult = await this.AuthorizeAsync(
                    AesEncryptor.Default.Decrypt(UserNameEnc!),
                    AesEncryptor.Default.Decrypt(PasswordEnc!));

                if (newResult?.AccessTokenResult == AccessTokenResult.Success)
                {
                    RefreshFailCounter = 0;
                    return newResult;
                }
                else
                {
                    this.LogError("Failed to refresh token: " + newResult?.AccessTokenResult.Description(""));
                    newResult = null;
                }
            }

            // Null means either "below threshold" or "re-login failed"; in both cases callers fall
            // back to the original response.
            return null;
        }

        public void Deauthorize()
        {
            // Reset leaves UserNameEnc, PasswordEnc, the id properties and RefreshFailCounter as
            // they were.
            Reset();
            _loggedUserStore.LogUserOut();
            _tokenStore.RaiseUnauthorizedEvent();
        }

        public void SetBailiffName(BailiffName bailiffName)
        {
            // This value is overwritten by the bailiff claims the next time ParseAccessToken runs,
            // for example on a refresh.
            this.Log($"Setting client BailiffName.\nOLD: {BailiffName.FullName}\nNEW: {bailiffName.FullName}");
            this.BailiffName = bailiffName;
        }

        public AccessTokenInfo GetAccessTokenInfo() => _tokenStore.GetAccessTokenInfo();

        public async Task<AccessTokenResult> TestLoggedUserPasswordAsync(string password)
        {
            // Requests a token with the stored user name and the given password. Neither the token
            // nor any session state is stored; only the result code comes back.
            this.Log($"Testing user: {Utils.Encryption.AesEncryptor.Default.Decrypt(UserNameEnc!)}");

            // A null response falls back to UnknownFail.
            AccessTokenResult result = (await GetAccessTokenAsync(Utils.Encryption.AesEncryptor.Default.Decrypt(UserNameEnc!), password))?.AccessTokenResult ?? AccessTokenResult.UnknownFail;

            this.Log($"Test status: {result}");

            return result;
        }

        private async Task<AccessTokenResultResponse> GetAccessTokenAsync(string userName, string password)
        {
            // A null discovery document ends the attempt before any network request to the token
            // endpoint.
            IDiscoveryDocumentResponseSlim? discoveryDocumentResponse = await _discoveryDocument.GetDiscoveryDocumentAsync();

            if (discoveryDocumentResponse == null)
            {
                return new AccessTokenResultResponse(AccessTokenResult.FailedToGetDiscoveryDocument, null);
            }

            if (_httpClient.BaseAddress == null)
            {
                _httpClient.BaseAddress = new Uri(discoveryDocumentResponse.TokenEndpoint);
            }

            // The password grant asks for the offline_access scope, which in OAuth requests a
            // refresh token for later use by RefreshAccessTokenAsync.
            TokenResponse tokenResponse = await _httpClient.RequestPasswordTokenAsync(new PasswordTokenRequest
            {
                UserName = userName,
                Password = password,
                ClientId = _configuration.LicenseAPIClientId,
                ClientSecret = _configuration.LicenseAPIClientSecret,
                Scope = "offline_access",
            });

            (AccessTokenResult accessTokenResult, WebServerError? webServerError) = this.ExtractResultFromTokenResponse(tokenResponse);

            return new AccessTokenResultResponse(accessTokenResult, tokenResponse, webServerError);
        }

        private async Task<AccessTokenResultResponse> RefreshAccessTokenAsync()
        {
            IDiscoveryDocumentResponseSlim? discoveryDocumentResponse = await _discoveryDocument.GetDiscoveryDocumentAsync();

            if (discoveryDocumentResponse == null)
            {
                return new AccessTokenResultResponse(AccessTokenResult.FailedToGetDiscoveryDocument, null);
            }

            if (_httpClient.BaseAddress == null)
            {
                _httpClient.BaseAddress = new Uri(discoveryDocumentResponse.TokenEndpoint);
            }

            // Token! requires an earlier successful login. If the store token is null, the
            // exception is caught in RefreshTokenAsync and handled as a failed refresh.
            TokenResponse? tokenResponse = await _httpClient.RequestRefreshTokenAsync(new RefreshTokenRequest
            {
                Address = discoveryDocumentResponse.TokenEndpoint,
                ClientId = _configuration.LicenseAPIClientId,
                ClientSecret = _configuration.LicenseAPIClientSecret,
                RefreshToken = _tokenStore.Token!.RefreshToken
            });

            // A null response and an error response both map to FailedToRefreshAccessToken. The
            // custom server error is not parsed on this path, unlike the password path.
            if (tokenResponse?.IsError != false)
            {
                return new AccessTokenResultResponse(AccessTokenResult.FailedToRefreshAccessToken, tokenResponse);
            }

            return new AccessTokenResultResponse(AccessTokenResult.Success, tokenResponse);
        }

        private (AccessTokenResult, WebServerError?) ExtractResultFromTokenResponse(TokenResponse response)
        {
            if (response.IsError)
            {
                // The error body may carry a structured error object under this key, alongside the
                // standard OAuth error fields.
                string errorKey = "WebServerError";
                WebServerError? webServerError = null;

                if (response.Json?.ContainsKey(errorKey) ?? false)
                {
                    JToken errorToken = response.Json[errorKey];
                    string errorJson = errorToken.ToString();

                    try
                    {
                        webServerError = JsonSerialization.Default.Deserialize<WebServerError>(errorJson);

                        // A null result, or ActiveTokenBoundToAccessTokenNotFound without a
                        // user-friendly message, is sent to the catch below and reported as a
                        // parse failure.
                        if (webServerError == null || (webServerError.UserFriendlyMessage == null && webServerError.Type == EWebServerError.ActiveTokenBoundToAccessTokenNotFound))
                        {
                            throw new InvalidOperationException("Web server error response is empty.");
                        }
                    }
                    catch (Exception ex)
                    {
                        this.LogWarning("Failed to parse custom negative response.", ex);
                        return (AccessTokenResult.FailedToParseCustomNegativeResponse, null);
                    }

                    // Only these four types get their own result codes. Any other type is logged
                    // and falls through to UnknownFail with the parsed error attached.
                    switch (webServerError.Type)
                    {
                        case EWebServerError.UserIsLockedOut:
                            return (AccessTokenResult.UserIsLockedOut, webServerError);
                        case EWebServerError.UserIsNotAllowed:
                            return (AccessTokenResult.UserIsNotAllowed, webServerError);
                        case EWebServerError.InvalidUsernameOrPassword:
                            return (AccessTokenResult.InvalidUsernameOrPassword, webServerError);
                        case EWebServerError.WebServerUnexpectedError:
                            return (AccessTokenResult.WebServerUnexpectedError, webServerError);
                    }

                    this.LogWarning("Unexpected web server error type: " + webServerError.Type.ToString());
                }

                // Also reached when the error JSON lacks the key, in which case the error is null.
                return (AccessTokenResult.UnknownFail, webServerError);
            }

            return (AccessTokenResult.Success, null);
        }

        private async Task<AccessTokenResult> RefreshAdditionalData()
        {
            // Token lifetime is checked against the server's UTC clock rather than the local one.
            DateTime serverDateTime = await _serverTimeAPIManager.GetServerUtcDateTimeAsync();

            AccessTokenValidationResult accessTokenValidationResult;
            try
            {
                accessTokenValidationResult = await _tokenValidator.ValidateTokenAsync(AccessToken!, serverDateTime);
                // Turns an invalid validation result into an exception, so it ends in the catch as
                // FailedToValidateToken.
                accessTokenValidationResult.ThrowIfFailure();

                ResultValidation = accessTokenValidationResult.User!;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                return AccessTokenResult.FailedToValidateToken;
            }

            try
            {
                // A separate catch gives parsing errors their own code. ResultValidation has
                // already been set even when parsing then fails.
                ParseAccessToken(ResultValidation!.Claims);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                return AccessTokenResult.FailedToParseToken;
            }

            return AccessTokenResult.Success;
        }

        private void ParseAccessToken(IEnumerable<Claim> claims)
        {
            Roles = ParseRoles(claims);

            // Missing claims become empty strings rather than nulls, so BailiffName always gets
            // three non-null parts.
            string bailiffFirstName = claims.FirstOrDefault(x => x.Type == BailiffFirstName)?.Value ?? string.Empty;
            string bailiffLastname = claims.FirstOrDefault(x => x.Type == BailiffLastName)?.Value ?? string.Empty;
            string bailiffFullName = claims.FirstOrDefault(x => x.Type == BailiffFullName)?.Value ?? string.Empty;

            BailiffName = new BailiffName(bailiffFirstName, bailiffLastname, bailiffFullName);

            string userEmail = claims.FirstOrDefault(x => x.Type == AuthenticationConstants.JwtClaimIdentifiers.UserEmail)?.Value ?? string.Empty;
            string organizationEmail = claims.FirstOrDefault(x => x.Type == AuthenticationConstants.JwtClaimIdentifiers.OrganizationEmail)?.Value ?? string.Empty;
            UserEmail = userEmail.Trim();
            OrganizationEmail = organizationEmail.Trim();

            // Missing or malformed ids become Guid.Empty or -1. For example, a UserId_INT claim of
            // "abc" fails int.TryParse and yields -1.
            UserId = Guid.TryParse(claims.FirstOrDefault(x => x.Type == AuthenticationConstants.JwtClaimIdentifiers.UserId)?.Value ?? string.Empty, out Guid uid) ? uid : Guid.Empty;
            UserId_INT = int.TryParse(claims.FirstOrDefault(x => x.Type == AuthenticationConstants.JwtClaimIdentifiers.UserId_INT)?.Value ?? string.Empty, out int uid_INT) ? uid_INT : -1;
            OrganizationId = Guid.TryParse(claims.FirstOrDefault(x => x.Type == AuthenticationConstants.JwtClaimIdentifiers.OrganizationId)?.Value ?? string.Empty, out Guid oid) ? oid : Guid.Empty;
            OrganizationId_INT = int.TryParse(claims.FirstOrDefault(x => x.Type == AuthenticationConstants.JwtClaimIdentifiers.OrganizationId_INT)?.Value ?? string.Empty, out int oid_INT) ? oid_INT : -1;

            string userJson = claims.FirstOrDefault(x => x.Type == AuthenticationConstants.JwtClaimIdentifiers.User)?.Value ?? string.Empty;

            // The user claim holds encrypted JSON; an absent claim passes an empty string, which
            // is skipped.
            ParseFullUserDataSafe(userJson);
        }

        private void ParseFullUserDataSafe(string encryptedJson)
        {
            // Empty or whitespace input leaves FullUserData unchanged.
            if (string.IsNullOrWhiteSpace(encryptedJson))
            {
                return;
            }

            try
            {
                FullUserData = AesJsonSerializer.Default.DecryptAndDeserialize<User>(encryptedJson);
            }
            catch (Exception ex)
            {
                // On a decryption or deserialization error, FullUserData keeps its previous value
                // and the input is written to the log.
                this.LogError("ParseFullUserDataSafe Exception:" + Environment.NewLine + encryptedJson, ex);
            }
        }

        private ReadOnlyCollection<EUserRole>? ParseRoles(IEnumerable<Claim> claims)
        {
            // Takes every role claim, not just the first, since a token can carry several.
            IEnumerable<string> roleClaims = claims.Where(x => x.Type == AuthenticationConstants.JwtClaimIdentifiers.Role).Select(x => x.Value);

            // Duplicates collapse through Distinct: two identical role claims give one entry. With
            // no role claims the result is an empty collection, not null; null only follows Reset.
            return new ReadOnlyCollection<EUserRole>(roleClaims
                .Select(x => SetRole(x)).Where(x => x is not null).Select(x => x!.Value).Distinct().ToList());
        }

        private EUserRole? SetRole(string? role)
        {
            if (role is null)
            {
                return null;
            }

            // Enum.TryParse also accepts numeric strings, so a digit-only claim parses even when
            // it names no declared member.
            if (!System.Enum.TryParse(role, out EUserRole eUserRole))
            {
                this.LogError("Unexpected error. Could not parse client role: " + role);
                // An unrecognised role name is logged and mapped to EUserRole.User rather than
                // dropped.
                return EUserRole.User;
            }
            return eUserRole;
        }

        private void Reset()
        {
            // Ids, encrypted credentials and the refresh counter are not cleared here. The ids are
            // rewritten by the next successful claim parse.
            this.LastLoginResult = Option.None<AccessTokenResultResponse>();
            _tokenStore.Token = null;
            ResultValidation = null;
            Roles = null;
            BailiffName = default;
            UserEmail = string.Empty;
            OrganizationEmail = string.Empty;
            FullUserData = null;
        }
    }
}
