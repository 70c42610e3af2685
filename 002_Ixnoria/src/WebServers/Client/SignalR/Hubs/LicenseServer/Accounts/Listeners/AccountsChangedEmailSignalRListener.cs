/*
 * Pairs the UserChangedEmail hub method name with UserChangeEmail payloads on the
 * AccountsSignalRApi connection for the SignalREndpointListener base.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Accounts.Listeners;

using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.RListener.Accounts;

public class AccountsChangedEmailSignalRListener : SignalREndpointListener<UserChangeEmail, AccountsSignalRApi>
{
	public AccountsChangedEmailSignalRListener(AccountsSignalRApi accessor) : base(accessor)
	{
	}

	protected override string MethodName { get; } = SecurityTags.AccountsSignalRNotifications.UserChangedEmail;
}
