/*
 * Pairs the LicenseEdited hub method name with LicenseDto payloads on the LicensesSignalRApi
 * connection for the SignalREndpointListener base.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Licenses.Listeners;

using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.Dto;

public class LicenseEditedSignalRListener : SignalREndpointListener<LicenseDto ,LicensesSignalRApi>
{
	public LicenseEditedSignalRListener(LicensesSignalRApi accessor) : base(accessor)
	{
	}

	protected override string MethodName { get; } = SecurityTags.LicensesSignalRNotifications.LicenseEdited;
}
