/*
 * Keeps one license token per application for this launcher instance and claims or releases tokens
 * on the license server as license-requiring applications start running or go offline.
 * InitializeAsync adopts the tokens the server already holds for this instance's InstanceGUID.
 * Each token received from the server is validated against server UTC time, and its claims are
 * applied through HandleClaims. RefreshTokensAsync renews every held token and falls back to a
 * release and re-claim when renewal fails. The StartedHandlingTokens and StoppedHandlingTokens
 * events are raised around changes of the token map between empty and non-empty.
 */
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Installation.Process;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;
using Ixnoria.WebServers.Common.Abstractions;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.Errors;
using Microsoft.IdentityModel.Tokens;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Managers
{
    public class TokenManager : ILoggable, ITokenManager
    {
        /// <summary>
        /// Keyed by application name, so there is at most one token per application;
        /// InitializeAsync releases surplus server tokens rather than overwrite an entry.
        /// </summary>
        private readonly Dictionary<string, Token> _tokens;

        private readonly IServerTimeAPIManager _serverTimeAPIManager;
        private readonly IJwtSecurityTokenValidator _tokenValidator;
        private readonly IDiscoveryDocumentDownloader _discoveryDocument;
        private readonly ILauncherConfiguration _launcherConfiguration;
        private readonly IState<Models.ComputerParametersExtended> _computerParametersState;

        /// <summary>
        /// TimeSpan.ToString for 15 minutes yields "00:15:00", the lifetime string sent with every
        /// claim and refresh.
        /// </summary>
        private readonly string _defaultTokenTimespan;
        private readonly GetAllTokensByRequesterRequest _getAllTokensByRequesterRequest;
        private readonly GetApplicationTokenRequest _getApplicationTokenRequest;
        private readonly ReleaseApplicationTokenRequest _releaseApplicationTokenRequest;
        private readonly RefreshApplicationTokenRequest _refreshApplicationTokenRequest;
        private readonly ReleaseAllApplicationTokensByRequesterRequest _releaseAllApplicationTokensByRequesterAsync;
        private readonly GetApplicationTokenAndSendComputerParametersRequest _getApplicationTokenAndSendComputerParametersRequest;

        /// <summary>
        /// Becomes true once the initial token list has been processed, and is the value
        /// InitializeAsync returns.
        /// </summary>
        private bool _isInitialized;
        public event Action? StartedHandlingTokens;
        public event Action? StoppedHandlingTokens;

        public TokenManager(
            IServerRequestProvider serverRequestProvider,
            IJwtSecurityTokenValidator tokenValidator,
            IDiscoveryDocumentDownloader discoveryDocument,
            IProcessManager processManager,
            ILauncherConfiguration launcherConfiguration,
            IServerTimeAPIManager serverTimeAPIManager,
            IState<Models.ComputerParametersExtended> computerParametersState)
        {
            _tokens = new Dictionary<string, Token>();

            _defaultTokenTimespan = TimeSpan.FromMinutes(15d).ToString();

            _tokenValidator = tokenValidator;
            _discoveryDocument = discoveryDocument;
            _launcherConfiguration = launcherConfiguration;

            // Ties token claiming and releasing to process lifecycle changes reported by the
            // process manager.
            processManager.ProcessStateChanged += this.ProcessManager_ProcessStateChanged;

            _serverTimeAPIManager = serverTimeAPIManager;

            _computerParametersState = computerParametersState;

            // Each request object is obtained once here and reused for every later server call.
            _getAllTokensByRequesterRequest = serverRequestProvider.ProvideRequest<GetAllTokensByRequesterRequest>();
            _getApplicationTokenRequest = serverRequestProvider.ProvideRequest<GetApplicationTokenRequest>();
            _releaseApplicationTokenRequest = serverRequestProvider.ProvideRequest<ReleaseApplicationTokenRequest>();
            _refreshApplicationTokenRequest = serverRequestProvider.ProvideRequest<RefreshApplicationTokenRequest>();
            _releaseAllApplicationTokensByRequesterAsync = serverRequestProvider.ProvideRequest<ReleaseAllApplicationTokensByRequesterRequest>();
            _getApplicationTokenAndSendComputerParametersRequest = serverRequestProvider.ProvideRequest<GetApplicationTokenAndSendComputerParametersRequest>();
        }

        #region Process manager
        private void ProcessManager_ProcessStateChanged(ApplicationData application, ProcessStateEnum state)
        {
            // Applications that do not require a license never get a token, so their state changes
            // are ignored.
            if (!application.RequiresLicense)
            {
                return;
            }

            // Only Offline and Running trigger work; other states leave any token untouched. Both
            // branches are fire-and-forget, so the handler returns without waiting for the server
            // and the claim result is discarded.
            switch (state)
            {
                case ProcessStateEnum.Offline:
                    Task.Run(async () =>
                    {
                        await this.ReleaseTokenForApplicationAsync(application);
                    });
                    break;
                case ProcessStateEnum.Running:
                    Task.Run(async () =>
                    {
                        await this.ClaimTokenForApplicationAsync(application);
                    });
                    break;
            }
        }
        #endregion

        #region Initialization
        public async Task<bool> InitializeAsync()
        {
            try
            {
                // Asks the server for every token already issued to this launcher instance,
                // identified by its InstanceGUID.
                var tokensResult = await _getAllTokensByRequesterRequest.GetAllTokensByRequesterAsync(_launcherConfiguration.Settings.InstanceGUID, "20:00");

                // A failed list request returns false with _isInitialized still false and nothing
                // adopted.
                if (tokensResult.IsFailure)
                {
                    this.LogError($"Error getting tokens by requester -> {tokensResult?.Error?.UserFriendlyMessage} (HTTP: {tokensResult?.Error?.HttpStatusCode})");
                    return false;
                }

                // Missing data is treated as an empty list, so initialization can succeed with no
                // tokens.
                var allTokensList = tokensResult.Data.ValueOr(new List<Token>());

                foreach (var token in allTokensList)
                {
                    try
                    {
                        // Server time is fetched for each token, so expiry is judged by the
                        // server's clock.
                        var serverTimeUtc = await _serverTimeAPIManager.GetServerUtcDateTimeAsync();

                        var tokenValidationResult = await _tokenValidator.ValidateTokenAsync(token.AccessToken, serverTimeUtc);
                        var user = tokenValidationResult?.User;

                        // The application name check below runs only after the validated user's
                        // claims have been handled.
                        token.HandleClaims(user);

                        if (string.IsNullOrWhiteSpace(token.ApplicationName))
                        {
                            this.LogWarning($"Releasing token: {token.AccessToken} because of no application name attached");
                            await this.ReleaseTokenAsync(token.AccessToken);
                            continue;
                        }

                        // If the server holds two tokens for the same application, the first one
                        // is stored and the second is released and skipped.
                        if (_tokens.ContainsKey(token.ApplicationName))
                        {
                            this.LogWarning($"Releasing token: {token.AccessToken} because of already having a token for the application.");
                            await this.ReleaseTokenAsync(token.AccessToken);
                            continue;
                        }

                        _tokens.Add(token.ApplicationName, token);
                    }
                    catch (AggregateException ae)
                    {
                        // An expired token surfaces as an AggregateException whose first inner
                        // exception is SecurityTokenExpiredException; it is only logged and is not
                        // added to the map. Any failure affects just this token, and the loop
                        // continues.
                        if (ae?.InnerExceptions?[0] is SecurityTokenExpiredException)
                        {
                            this.Log($"Token: {token.AccessToken} is expired. Requested refresh.");
                        }
                        else
                        {
                            this.LogError(ae);
                        }
                    }
                    catch (Exception e)
                    {
                        this.LogError(e);
                    }
                }

                // Raised once, after the loop, when at least one token was adopted.
                if (_tokens.Count > 0)
                {
                    this.RaiseStartedHandlingTokens();
                }

                // Set even if individual tokens failed; only a failed list request or an outer
                // exception leaves it false.
                _isInitialized = true;
            }
            catch (Exception e)
            {
                this.LogError(e);
            }

            return _isInitialized;
        }
        #endregion

        #region Claim token
        public async Task<ClaimTokenResult> ClaimTokenForApplicationAsync(ApplicationData application)
        {
            return await this.ClaimTokenForApplicationAsync(application.Name);
        }

        public async Task<ClaimTokenResult> ClaimTokenForApplicationAsync(string applicationName)
        {
            try
            {
                // An application that already holds a token gets it back without a server call, so
                // repeated Running events do not claim twice.
                if (_tokens.ContainsKey(applicationName))
                {
                    return new ClaimTokenResult(true, _tokens[applicationName]);
                }

                this.Log($"Requesting token for application: {applicationName}");

                var claimResult = await this.ClaimTokenAsync(applicationName, _defaultTokenTimespan);

                if (claimResult.IsSuccessfull == false)
                {
                    return claimResult;
                }

                _tokens.Add(applicationName, claimResult.Token);

                // A count of one right after Add means the map was empty before. For example,
                // claiming for AppA into an empty map raises the event, but a following claim for
                // AppB (count 2) does not.
                if (_tokens.Count == 1)
                {
                    this.RaiseStartedHandlingTokens();
                }

                return new ClaimTokenResult(true, _tokens[applicationName]);
            }
            catch (Exception e)
            {
                this.LogError(e);

                // Exceptions become a failed result carrying an UnknownError, so callers always
                // receive a ClaimTokenResult.
                return new ClaimTokenResult(false, null, new UnknownError().ToWebServerError());
            }
        }

        /// <summary>
        /// Chooses between two request variants: the plain token request when no computer
        /// parameters are stored, or the variant that also sends the parameters and whether minimal
        /// requirements are fulfilled.
        /// </summary>
        private async Task<ClaimTokenResult> ClaimTokenAsync(string applicationName, string timespan)
        {
            Token? token = null;
            var computerParameters = _computerParametersState.PeekState().ValueOrDefault();

            ServerResponse<Token>? tokenResponse = null;

            if (computerParameters == null)
            {
                tokenResponse = await _getApplicationTokenRequest
                    .GetApplicationTokenAsync(applicationName, _launcherConfiguration.Settings.InstanceGUID, timespan);
            }

            else
            {
                tokenResponse = await _getApplicationTokenAndSendComputerParametersRequest.GetApplicationTokenAsync(
                    applicationName,
                    _launcherConfiguration.Settings.InstanceGUID, computerParameters.AreMinimalRequirementsFulfilled,
                    computerParameters,
                    timespan);
            }

            // The comparison with true also treats a null response as a failure.
            if (tokenResponse?.IsSuccessful != true)
            {
                this.LogError($"Error creating token: {tokenResponse?.Error?.UserFriendlyMessage} (HTTP: {tokenResponse?.Error?.HttpStatusCode})");
                return new ClaimTokenResult(false, null, tokenResponse?.Error);
            }

            // ValueOrFailure throws if a successful response carries no data; the catch in
            // ClaimTokenForApplicationAsync turns that into an UnknownError result.
            token = tokenResponse.Data.ValueOrFailure();

            var serverTimeUtc = await _serverTimeAPIManager.GetServerUtcDateTimeAsync();

            var tokenValidationResult = await _tokenValidator.ValidateTokenAsync(token.AccessToken, serverTimeUtc);
            var user = tokenValidationResult?.User;

            token.HandleClaims(user);

            return new ClaimTokenResult(true, token);
        }
        #endregion
        #region Release token 
        /// <summary>
        /// The map entry is removed only after the server confirms the release, so a failed release
        /// keeps the token stored.
        /// </summary>
        public async Task ReleaseTokenForApplicationAsync(ApplicationData application)
        {
            var applicationName = application.Name;
            this.Log($"Releasing token for application {applicationName}...");

            try
            {
                // This early return also skips the StoppedHandlingTokens check below.
                if (!_tokens.ContainsKey(applicationName))
                {
                    this.LogWarning($"There is no token attached to application: {applicationName}");
                    return;
                }

                if (await this.ReleaseTokenAsync(_tokens[applicationName].AccessToken))
                {
                    _tokens.Remove(applicationName);
                }
            }
            catch (Exception e)
            {
                this.LogError(e);
            }

            // Reached after a successful release, a refused release or an exception, and raised
            // only when the map has ended up empty.
            if (_tokens.Count == 0)
            {
                this.RaiseStoppedHandlingTokens();
            }
        }

        /// <summary>
        /// Returns true only when the response is present and not a failure; the returned data
        /// string is only logged, with a fallback message when it is absent.
        /// </summary>
        private async Task<bool> ReleaseTokenAsync(string accessToken)
        {
            var tokenResponse = await _releaseApplicationTokenRequest.ReleaseApplicationTokenAsync(accessToken);

            if (tokenResponse == null)
            {
                this.LogError("Token release response is null");
                return false;
            }

            if (tokenResponse.IsFailure)
            {
                this.LogError($"Error releasing token: {tokenResponse?.Error?.UserFriendlyMessage} (HTTP: {tokenResponse?.Error?.HttpStatusCode})");
                return false;
            }

            this.Log(tokenResponse.Data.ValueOr("Token release validation error."));

            return true;
        }
        #endregion
        #region Refresh token
        public async Task RefreshTokensAsync()
        {
            this.Log($"Refreshing tokens attached to application -> {_tokens.Count} tokens");

            var refreshedTokensCount = 0;
            var reclaimedTokensCount = 0;

            // The loop iterates over a copy, so entries of _tokens can be replaced inside the loop
            // without disturbing the enumeration.
            var tokens = _tokens.ToDictionary(x => x.Key, x => x.Value);

            foreach (var tokenPair in tokens)
            {
                try
                {
                    this.Log($"Refreshing token: {tokenPair.Key}");
                    var refreshedToken = await this.RefreshTokenAsync(tokenPair.Value.RefreshToken, _defaultTokenTimespan);

                    // A null refreshed token means the refresh request failed. The old access
                    // token is then released, and the application is claimed again through
                    // ClaimTokenForApplicationAsync.
                    if (refreshedToken == null)
                    {
                        await this.ReleaseTokenAsync(tokenPair.Value.AccessToken);
                        var claimResult = await this.ClaimTokenForApplicationAsync(tokenPair.Key);

                        // An unsuccessful claim is logged, with its error type as an exception
                        // when one is present, and is counted in neither total.
                        if (claimResult?.IsSuccessfull != true)
                        {
                            if (claimResult?.ErrorType != null)
                            {
                                this.LogError($"Error claiming token for application: {tokenPair.Key} after failed refresh", claimResult.ErrorType.ToException());
                            }
                            else
                            {
                                this.LogError($"Error claiming token for application: {tokenPair.Key} after failed refresh");
                            }

                            continue;
                        }

                        reclaimedTokensCount++;
                        continue;
                    }

                    // Replaces the stored token in place; the map count does not change, so no
                    // event is raised.
                    _tokens[tokenPair.Key] = refreshedToken;
                    refreshedTokensCount++;
                }
                catch (Exception e)
                {
                    this.LogError($"Error refreshing token: {tokenPair.Key}", e);
                }
            }
            this.Log($"Refreshing tokens complete. Refreshed tokens: {refreshedTokensCount}. Released tokens: {reclaimedTokensCount}");
        }

        /// <summary>
        /// Refreshed tokens are validated and have their claims applied the same way as newly
        /// claimed ones. Exceptions, including from ValueOrFailure, propagate to the per-token
        /// catch in RefreshTokensAsync.
        /// </summary>
        private async Task<Token?> RefreshTokenAsync(string refreshToken, string timespan)
        {
            var tokenResponse = await _refreshApplicationTokenRequest.RefreshApplicationTokenAsync(refreshToken, timespan);

            if (tokenResponse.IsSuccessful == false)
            {
                this.LogWarning("Error refreshing token");
                return null;
            }

            var token = tokenResponse.Data.ValueOrFailure();
            var serverTimeUtc = await _serverTimeAPIManager.GetServerUtcDateTimeAsync();

            var tokenValidationResult = await _tokenValidator.ValidateTokenAsync(token.AccessToken, serverTimeUtc);
            var user = tokenValidationResult?.User;

            token.HandleClaims(user);

            return token;
        }
        #endregion
        #region Release all tokens
        public async Task ReleaseAllTokensAsync()
        {
            this.Log($"Releasing all application tokens -> {_tokens.Count} tokens");

            try
            {
                // Releases by InstanceGUID in a single request instead of one request per stored
                // token.
                var serverResponse = await _releaseAllApplicationTokensByRequesterAsync.ReleaseAllApplicationTokensByRequesterAsync(_launcherConfiguration.Settings.InstanceGUID);

                // On failure the local map is kept and the early return skips the
                // StoppedHandlingTokens event.
                if (serverResponse.IsSuccessful == false)
                {
                    this.LogError($"Error releasing all tokens: {serverResponse?.Error?.UserFriendlyMessage} (HTTP: {serverResponse?.Error?.HttpStatusCode})");
                    return;
                }

                _tokens.Clear();
                // Logged after Clear, so this always reports zero tokens.
                this.Log($"All application tokens -> {_tokens.Count} tokens");
            }
            catch (Exception e)
            {
                this.LogError(e);
            }

            // Raised after a successful release or after an exception, even when no tokens were
            // held.
            this.RaiseStoppedHandlingTokens();
        }
        #endregion

        /// <summary>
        /// Subscriber exceptions are logged here instead of escaping into InitializeAsync or the
        /// claim path; a throwing handler does stop later subscribers from being invoked.
        /// </summary>
        private void RaiseStartedHandlingTokens()
        {
            try
            {
                this.Log($"Starting handling tokens");
                this.StartedHandlingTokens?.Invoke();
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }
        /// <summary>
        /// Guards subscribers the same way, so a throwing handler cannot interrupt the release
        /// paths.
        /// </summary>
        private void RaiseStoppedHandlingTokens()
        {
            try
            {
                this.Log($"Stopped handling tokens");
                this.StoppedHandlingTokens?.Invoke();
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }

    }
}
