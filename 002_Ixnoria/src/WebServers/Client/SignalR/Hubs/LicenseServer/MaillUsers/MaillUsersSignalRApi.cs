/*
 * Declares the MaillUsers endpoint of the license server. Its three listeners bind to it as their
 * accessor, and all connection behaviour and the server address come from
 * LicenseServerSignalREndpointSecuredAPI.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.MaillUsers
{
    public class MaillUsersSignalRApi : LicenseServerSignalREndpointSecuredAPI
    {
        /// <summary>
        /// Forwards all four dependencies to the base unchanged.
        /// </summary>
        protected MaillUsersSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer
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
        protected override string EndpointName { get; } = nameof(MaillUsersSignalRApi);
    }
}
