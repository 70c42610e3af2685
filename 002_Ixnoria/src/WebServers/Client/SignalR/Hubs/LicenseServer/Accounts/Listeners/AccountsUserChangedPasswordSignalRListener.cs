/*
 * Pairs the DeniedPasswordChanged hub method name with UserChangePassword payloads on the
 * AccountsSignalRApi connection for the SignalREndpointListener base.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Accounts.Listeners;

using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.RListener.Accounts;

public class AccountsUserChangedPasswordSignalRListener : SignalREndpointListener<UserChangePassword, AccountsSignalRApi>
{
	protected AccountsUserChangedPasswordSignalRListener(AccountsSignalRApi accessora) : base(accessora)
	{
	}

	protected override string MethodName { get; } = SecurityTags.AccountsSignalRNotifications.DeniedPasswordChanged;
}
