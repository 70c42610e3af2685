/*
 * Gives the license-server SignalR endpoints their shared base. The authorizer, token broadcaster
 * and token state go straight to SignalREndpointSecuredAPI. The server address comes from a
 * LicenseServerAddressGetter built from the web API configuration, so each derived endpoint only
 * supplies its own name.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Client.SignalR.Configuration;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer
{
    public abstract class LicenseServerSignalREndpointSecuredAPI
        : SignalREndpointSecuredAPI
    {
        /// <summary>
        /// Created once in the constructor and never replaced afterwards.
        /// </summary>
        private readonly ISignalRServerAddressGetter _licenseServerDefaultAddress;
        protected LicenseServerSignalREndpointSecuredAPI(IAccessTokenAuthorizer accessTokenAuthorizer, IWebApiConfiguration webApiConfiguration
            , IAsyncStateBroadcaster<AccessTokenInfo> authorizeTokenInfoStateBroadcaster, IState<AccessTokenInfo> authorizeTokenInfoState)
            : base(accessTokenAuthorizer, authorizeTokenInfoStateBroadcaster, authorizeTokenInfoState)
        {
            // webApiConfiguration is used only here and is not passed to the base constructor.
            _licenseServerDefaultAddress = new LicenseServerAddressGetter(webApiConfiguration);
        }
        /// <summary>
        /// Returns the same getter instance on every read.
        /// </summary>
        protected override ISignalRServerAddressGetter ServerBaseAddressGetter => _licenseServerDefaultAddress;
    }
}
