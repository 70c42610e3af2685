/*
 * Declares the Wdrozenia endpoint of the license server, which its six listeners take as their
 * accessor. Connection, authorization and address handling all come from
 * LicenseServerSignalREndpointSecuredAPI.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Wdrozenia
{
    public class WdrozeniaSignalRApi : LicenseServerSignalREndpointSecuredAPI
    {
        /// <summary>
        /// Forwards all four dependencies to the base unchanged.
        /// </summary>
        protected WdrozeniaSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer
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
        protected override string EndpointName { get; } = nameof(WdrozeniaSignalRApi);
    }
}
