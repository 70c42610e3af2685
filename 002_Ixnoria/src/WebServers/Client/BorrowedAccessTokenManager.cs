/*
 * Checks that the access token held in memory is usable, and turns the outcome into a
 * ServerResponse instead of an exception. The token counts as valid only if it is marked
 * authorized and its string is not blank. Any exception, whether from the retriever or from that
 * check, is logged and returns the failure response.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Models.Common;
using Optional;
using System;
using System.Net;

namespace Ixnoria.WebServers.Client
{
    internal class BorrowedAccessTokenManager : ILoggable
    {
        readonly IAccessTokenMemoryRetriever _accessTokenMemoryRetriever;

        public BorrowedAccessTokenManager(IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
        {
            _accessTokenMemoryRetriever = accessTokenMemoryRetriever;
        }

        public ServerResponse<string> EnsureAccessTokenOK()
        {
            try
            {
                var accessTokenInfo = _accessTokenMemoryRetriever.GetAccessTokenFromMemory(true);
                
                if(accessTokenInfo.IsAuthorized == false || string.IsNullOrWhiteSpace(accessTokenInfo.AccessToken))
                {
                    throw new Exception("Borrowed Manager, Is not authorized or AccessToken is invalid.");
                }

                // A success carries no value and an empty Guid. It only confirms that the token is
                // present.
                return ServerResponse<string>.Success(Option.None<string>(), Guid.Empty);
            }
            catch (Exception ex)
            {
                this.LogError("Borrowed Manager", ex, "Ixnoria.WebServers.Client.BorrowedAccessTokenManager", subcategory: "EnsureAccessTokenOK");
            }

            // Every failure path ends here with UnableToRetrieveAccessTokenFromMemory and HTTP
            // BadRequest.
            return ServerResponse<string>.Failure(new WebServerError(EWebServerError.UnableToRetrieveAccessTokenFromMemory, "BorrowedAccessTokenManager Is not authorized.", HttpStatusCode.BadRequest), Guid.Empty);
        }
    }
}
