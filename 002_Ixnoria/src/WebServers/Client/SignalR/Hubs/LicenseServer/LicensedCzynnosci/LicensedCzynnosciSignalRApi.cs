/*
 * SignalR API for the licensedCzynnosci endpoint, built on LicenseServerSignalREndpointSecuredAPI,
 * with its dependencies passed through unchanged; the limits and usage listeners use it as their
 * accessor.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.LicensedCzynnosci;

using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Configuration;

public class LicensedCzynnosciSignalRApi : LicenseServerSignalREndpointSecuredAPI
{
	protected LicensedCzynnosciSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer, IWebApiConfiguration webApiConfiguration, IAsyncStateBroadcaster<AccessTokenInfo> authorizeTokenInfoStateBroadcaster, IState<AccessTokenInfo> authorizeTokenInfoState) : base(accessTokenAuthorizer, webApiConfiguration, authorizeTokenInfoStateBroadcaster, authorizeTokenInfoState)
	{
	}

	/// <summary>
	/// The endpoint name is a literal, not a SecurityTags constant, so a rename must be made in
	/// this string.
	/// </summary>
	protected override string EndpointName { get; } = "licensedCzynnosci";
}
