/*
 * Exposes the shared APIManager behaviour under the IDiagnosticAPIManager interface and adds no
 * members of its own.
 */
using System.Net.Http;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Optional;

namespace Ixnoria.WebServers.Client.APIManagers
{
    public class DiagnosticAPIManager : APIManager, IDiagnosticAPIManager
    {
        /// <summary>
        /// Passes the token state and HttpClient unchanged to the base constructor and does no
        /// other setup.
        /// </summary>
        public DiagnosticAPIManager(IState<AccessTokenInfo> authorizeTokenInfoState, HttpClient httpClient) : base(authorizeTokenInfoState, httpClient)
        {
        }
    }
}
