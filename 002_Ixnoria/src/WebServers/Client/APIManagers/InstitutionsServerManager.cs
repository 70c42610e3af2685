using System.Net.Http;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.PlatformProperties;
using Ixnoria.Common.Shared.TraceCatcher;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Requests.API.Common;
using Ixnoria.WebServers.Requests.API.Routes;
using Ixnoria.WebServers.Requests.API.Systems.Common;
using Ixnoria.WebServers.Requests.API.Users.V1;
using Ixnoria.WebServers.Requests.API.Users.V2;
using Ixnoria.WebServers.Requests.Common;
using Ixnoria.WebServers.Requests.Common.TokenJWT.Responses;
using IxnoriaModel.Institutions.Response;
using IxnoriaModel.Systems.Response;
using Optional;
using Optional.Async.Extensions;

namespace Ixnoria.WebServers.Client.APIManagers
{
    /// <summary>
    /// Unlike the other managers, this class also implements ILoggable, so it can be handed
    /// wherever a loggable source is expected.
    /// </summary>
    public class InstitutionsServerManager : APIManager, ILoggable, IInstitutionsServerManager
    {
        /// <summary>
        /// Forwards the shared access-token state and HttpClient to the base, keeping its requests
        /// on the same token and connection as the other managers.
        /// </summary>
        public InstitutionsServerManager(IState<AccessTokenInfo> authorizeTokenInfoState, HttpClient httpClient) : base(authorizeTokenInfoState, httpClient)
        {
        }
    }
}
