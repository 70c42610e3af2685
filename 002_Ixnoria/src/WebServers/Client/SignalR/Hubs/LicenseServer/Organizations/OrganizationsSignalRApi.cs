/*
 * Declares the Organizations endpoint of the license server. Its four listeners bind to it as
 * their accessor, and the address and token handling come from
 * LicenseServerSignalREndpointSecuredAPI.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Organizations
{
    public class OrganizationsSignalRApi : LicenseServerSignalREndpointSecuredAPI
    {
        /// <summary>
        /// Forwards all four dependencies to the base unchanged.
        /// </summary>
        protected OrganizationsSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer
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
        protected override string EndpointName { get; } = nameof(OrganizationsSignalRApi);
    }
}
