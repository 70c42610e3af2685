/*
 * Declares the Licenses endpoint of the license server by giving only its name. Authorization,
 * token state and the server address are all handled by LicenseServerSignalREndpointSecuredAPI,
 * which this class forwards its four dependencies to unchanged.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Licenses
{
    public class LicensesSignalRApi : LicenseServerSignalREndpointSecuredAPI
    {
        /// <summary>
        /// Adds nothing to construction; all four arguments go to the base in the same order.
        /// </summary>
        protected LicensesSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer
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
        protected override string EndpointName { get; } = nameof(LicensesSignalRApi);
    }
}
