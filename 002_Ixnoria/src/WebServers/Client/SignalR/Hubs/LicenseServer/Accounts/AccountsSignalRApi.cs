/*
 * SignalR API for the accounts endpoint, built on LicenseServerSignalREndpointSecuredAPI, with its
 * four dependencies passed through unchanged; each accounts listener takes this class as its
 * accessor.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Accounts;

using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Client.SignalR.Configuration;

public class AccountsSignalRApi : LicenseServerSignalREndpointSecuredAPI
{
	protected AccountsSignalRApi(IAccessTokenAuthorizer accessTokenAuthorizer, IWebApiConfiguration webApiConfiguration, IAsyncStateBroadcaster<AccessTokenInfo> authorizeTokenInfoStateBroadcaster, IState<AccessTokenInfo> authorizeTokenInfoState) : base(accessTokenAuthorizer, webApiConfiguration, authorizeTokenInfoStateBroadcaster, authorizeTokenInfoState)
	{
	}

	/// <summary>
	/// The endpoint name is a literal, not a SecurityTags constant, so a rename must be made in
	/// this string.
	/// </summary>
	protected override string EndpointName { get; } = "accounts";
}
