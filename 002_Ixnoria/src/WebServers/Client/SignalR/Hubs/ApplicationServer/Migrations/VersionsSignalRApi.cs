/*
 * SignalR API for the versions endpoint on the application server. The base class supplies the
 * address and the token handling, and this class names the endpoint that
 * VersionAddedSignalRListener attaches through.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.ApplicationServer.Migrations;

using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Configuration;

public class VersionsSignalRApi : ApplicationServerSignalREndpointSecuredAPI
{
	protected VersionsSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer, IWebApiConfiguration webApiConfiguration, IAsyncStateBroadcaster<AccessTokenInfo> authorizeTokenInfoStateBroadcaster, IState<AccessTokenInfo> authorizeTokenInfoState) : base(accessTokenAuthorizer, webApiConfiguration, authorizeTokenInfoStateBroadcaster, authorizeTokenInfoState)
	{
	}

	/// <summary>
	/// The name comes from SecurityTags, so it changes with that shared constant rather than here.
	/// </summary>
	protected override string EndpointName { get; } = SecurityTags.SignalREndpoints.Versions;
}
