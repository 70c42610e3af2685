/*
 * Base for SignalR endpoint APIs that connect to the application server. It passes the token
 * authorizer and the access-token state and broadcaster unchanged to SignalREndpointSecuredAPI,
 * and fixes the address source to the application server address from configuration.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.ApplicationServer;

using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Client.SignalR.Configuration;
public abstract class ApplicationServerSignalREndpointSecuredAPI : SignalREndpointSecuredAPI
{
    protected ApplicationServerSignalREndpointSecuredAPI(IAccessTokenAuthorizer accessTokenAuthorizer, IWebApiConfiguration webApiConfiguration, IAsyncStateBroadcaster<AccessTokenInfo> authorizeTokenInfoStateBroadcaster, IState<AccessTokenInfo> authorizeTokenInfoState) : base(accessTokenAuthorizer, authorizeTokenInfoStateBroadcaster, authorizeTokenInfoState)
    {
        // The getter reads configuration on each call, so the address is resolved when requested,
        // not when this object is built.
        ServerBaseAddressGetter = new ApplicationServerAddressGetter(webApiConfiguration);
    }
    
    protected override ISignalRServerAddressGetter ServerBaseAddressGetter { get; } 
}
