using System.Net.Http;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.PlatformProperties;
using Ixnoria.Common.Shared.TraceCatcher;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Requests.API.Common;
using Ixnoria.WebServers.Requests.API.LogProxyApi.V1.Common.Filter;
using Ixnoria.WebServers.Requests.API.Routes;
using Ixnoria.WebServers.Requests.API.Systems.Common;
using Ixnoria.WebServers.Requests.Common;
using Ixnoria.WebServers.Requests.Common.TokenJWT.Responses;
using IxnoriaModel.Systems.Response;
using Optional;

namespace Ixnoria.WebServers.Client.APIManagers
{
    /// <summary>
    /// Implements IDiagnosticAPIManager on top of APIManager; this class holds no fields, so all
    /// request behaviour lives in the base.
    /// </summary>
    public class DiagnosticAPIManager : APIManager, IDiagnosticAPIManager
    {
        /// <summary>
        /// The token state and HttpClient go straight to the base, so callers must supply the same
        /// shared instances the other managers use.
        /// </summary>
        public DiagnosticAPIManager(IState<AccessTokenInfo> authorizeTokenInfoState, HttpClient httpClient) : base(authorizeTokenInfoState, httpClient)
        {
        }
    }
}
