/*
 * Pairs the RegisteredUser hub method name with User payloads on the AccountsSignalRApi connection
 * for the SignalREndpointListener base.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Accounts.Listeners;

using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;

public class AccountsRegistersUserSignalRListener : SignalREndpointListener<User, AccountsSignalRApi>
{
	protected AccountsRegistersUserSignalRListener(AccountsSignalRApi accessor) : base(accessor)
	{
	}

	protected override string MethodName { get; } = SecurityTags.AccountsSignalRNotifications.RegisteredUser;
}
