using System.Net.Http;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.PlatformProperties;
using Ixnoria.Common.Shared.TraceCatcher;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Requests.API.Application.Common;
using Ixnoria.WebServers.Requests.API.Application.V1;
using Ixnoria.WebServers.Requests.API.Application.V2;
using Ixnoria.WebServers.Requests.API.Common;
using Ixnoria.WebServers.Requests.API.Routes;
using Ixnoria.WebServers.Requests.Common;
using Ixnoria.WebServers.Requests.Common.TokenJWT.Responses;
using Optional;
using Optional.Async.Extensions;

namespace Ixnoria.WebServers.Client.APIManagers
{
    /// <summary>
    /// Implements IApplicationAPIManager; every request member comes from the APIManager base, so
    /// the class adds no state of its own.
    /// </summary>
    public class ApplicationAPIManager : APIManager, IApplicationAPIManager
    {
        /// <summary>
        /// Passes the shared access-token state and HttpClient to the base unchanged, so this
        /// manager sends with the same token and connection as the others.
        /// </summary>
        public ApplicationAPIManager(IState<AccessTokenInfo> authorizeTokenInfoState, HttpClient httpClient) : base(authorizeTokenInfoState, httpClient)
        {
        }
    }
}
