/*
 * Gates a server call behind an access-token check: derived classes pass the call as a delegate,
 * and the base asks a token manager, built from the supplied memory retriever, whether the token
 * is usable before running it.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken
{
    public abstract class RequestWithBorrowedAccessTokenBase : ILoggable
    {
        private readonly BorrowedAccessTokenManager _borrowedAccessTokenManager;

        protected RequestWithBorrowedAccessTokenBase(IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
        {
            _borrowedAccessTokenManager = new BorrowedAccessTokenManager(accessTokenMemoryRetriever);
        }

        protected virtual Task<ServerResponse<T>> MakeRequestCore<T>(Func<Task<ServerResponse<T>>> requestFunction, bool updateAccessTokenFromMemory)
        {
            if (updateAccessTokenFromMemory)
            {
                var ensureAccessTokenResult = _borrowedAccessTokenManager.EnsureAccessTokenOK();
                // On failure the delegate is never invoked; the token error and its request id are
                // wrapped in an already completed failed response.
                if (ensureAccessTokenResult.IsFailure)
                    return Task.FromResult(ServerResponse<T>.Failure(ensureAccessTokenResult.Error, ensureAccessTokenResult.RequestId));
            }

            return requestFunction();
        }
    }
}
