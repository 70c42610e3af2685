/*
 * Puts an optional access-token check in front of subscribing. On request, the borrowed-token
 * manager is checked first. A failure becomes a failed result with a user-friendly message, and no
 * subscription is made.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Client.SignalR.Base {
    public abstract class SignalREndpointListenerWithBorrowedAccessToken<TIncomingData, THubAccessor> : SignalREndpointListener<TIncomingData, THubAccessor>
        where TIncomingData : class
        where THubAccessor : SignalREndpointAPI {
        private readonly BorrowedAccessTokenManager _borrowedAccessTokenManager;

        protected SignalREndpointListenerWithBorrowedAccessToken(THubAccessor accessor, IAccessTokenMemoryRetriever accessTokenMemoryRetriever) : base(accessor) {
            _borrowedAccessTokenManager = new BorrowedAccessTokenManager(accessTokenMemoryRetriever);
        }
        /// <summary>
        /// The token is checked before base.Subscribe, so a failed check leaves the handler
        /// unregistered. With false, the check is skipped and the result is Success unless
        /// base.Subscribe throws.
        /// </summary>
        public async Task<FunctionResult> Subscribe(Action<TIncomingData> handler, bool updateAccessTokenFromMemory) {
            if(updateAccessTokenFromMemory) {
                var tokenResult = _borrowedAccessTokenManager.EnsureAccessTokenOK();
                if(tokenResult.IsFailure) { return FunctionResult.Failure(tokenResult.Error.UserFriendlyMessage); }
            }
            await base.Subscribe(handler);
            return FunctionResult.Success();
        }
    }
}
