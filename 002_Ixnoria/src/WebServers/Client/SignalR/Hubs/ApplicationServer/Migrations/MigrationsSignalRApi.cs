/*
 * SignalR API for the migrations endpoint on the application server. The base class supplies the
 * application server address and the token handling, and this class adds the endpoint name.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.ApplicationServer.Migrations;

using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Configuration;

public class MigrationsSignalRApi : ApplicationServerSignalREndpointSecuredAPI
{
	protected MigrationsSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer, IWebApiConfiguration webApiConfiguration, IAsyncStateBroadcaster<AccessTokenInfo> authorizeTokenInfoStateBroadcaster, IState<AccessTokenInfo> authorizeTokenInfoState) : base(accessTokenAuthorizer, webApiConfiguration, authorizeTokenInfoStateBroadcaster, authorizeTokenInfoState)
	{
	}

	/// <summary>
	/// Unlike VersionsSignalRApi, this name is a literal rather than a SecurityTags constant, so
	/// renaming the endpoint means editing this string.
	/// </summary>
	protected override string EndpointName { get; } = "migrations";
}
