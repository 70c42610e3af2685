/*
 * Makes a SignalR endpoint's listening depend on authorization and gives it a bearer token. The
 * broadcaster of the shared token state starts listening when an authorized state arrives and
 * stops it otherwise. The base class reads AccessTokenGetter and CanStartListening. The token
 * comes from the authorizer if it is authorized, otherwise from the shared state, and an empty
 * token throws.
 */
using System;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Interfaces;
using Optional;
using Optional.Unsafe;

namespace Ixnoria.WebServers.Client.SignalR.Base {
    public abstract class SignalREndpointSecuredAPI : SignalREndpointAPI, IDisposable {
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
        private readonly IState<AccessTokenInfo> _authorizeTokenInfoState;

        private readonly Option<Func<string>> _agent;

        /// <summary>
        /// Listening starts once the shared token state turns authorized and stops when it no longer is.
        /// </summary>
        protected SignalREndpointSecuredAPI(IAccessTokenAuthorizer accessTokenAuthorizer,
            IAsyncStateBroadcaster<AccessTokenInfo> authorizeTokenInfoStateBroadcaster, IState<AccessTokenInfo> authorizeTokenInfoState) {
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _authorizeTokenInfoState = authorizeTokenInfoState;
            // The getter is wrapped in Some once, so every read of AccessTokenGetter returns the
            // same delegate.
            _agent = Option.Some<Func<string>>(GetAccessToken);
            authorizeTokenInfoStateBroadcaster.Subscribe(async state => {
                // An empty option or a null value counts as unauthorized and stops listening.
                if(state.ValueOrDefault()?.IsAuthorized == true) { await StartListeningIfAllowed(); }
                else { await StopListening(); }
            });
        }
        protected override Option<Func<string>> AccessTokenGetter
            => _agent;
        /// <summary>
        /// Either source being authorized is enough, but the base class's condition must also hold.
        /// </summary>
        protected override bool CanStartListening()
            => (_accessTokenAuthorizer.IsAuthorized || _authorizeTokenInfoState.PeekState().ValueOrDefault()?.IsAuthorized == true)
                && base.CanStartListening();
        private string GetAccessToken() {
            var resource = _accessTokenAuthorizer.IsAuthorized
                ? _accessTokenAuthorizer.AccessToken 
                : _authorizeTokenInfoState.PeekState().ValueOrDefault()?.IsAuthorized == true
                    ? _authorizeTokenInfoState.PeekState().ValueOrFailure().AccessToken
                    : null;
            // When neither source is authorized, this logs and then throws instead of returning an
            // empty token.
            if(string.IsNullOrWhiteSpace(resource)) {
                this.LogError("Pobieram token Auhtorize", $"{nameof(GetAccessToken)}", "Nie choi drugiego, i co rob? :(");
                throw new Exception("Empty AccessToken");
            }
            return resource;
        }
    }
}
