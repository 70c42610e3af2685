/*
 * Declares the OpenService endpoint of the license server, with one listener bound to it.
 * Everything except its name comes from LicenseServerSignalREndpointSecuredAPI.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Service.OpenService
{
    public class OpenServiceSignalRApi : LicenseServerSignalREndpointSecuredAPI
    {
        /// <summary>
        /// Forwards all four dependencies to the base unchanged.
        /// </summary>
        protected OpenServiceSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer
            , IWebApiConfiguration webApiConfiguration
            , IAsyncStateBroadcaster<AccessTokenInfo> authorizeTokenInfoStateBroadcaster
            , IState<AccessTokenInfo> authorizeTokenInfoState
            )
            : base(accessTokenAuthorizer, webApiConfiguration, authorizeTokenInfoStateBroadcaster, authorizeTokenInfoState)
        {
        }
        /// <summary>
        /// nameof yields the literal class name, so renaming the class changes the endpoint name.
        /// </summary>
        protected override string EndpointName { get; } = nameof(OpenServiceSignalRApi);
    }
}
