/*
 * Pairs the VersionAdded hub method name with VersionAddedDto payloads on the VersionsSignalRApi
 * connection for the SignalREndpointListener base.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.ApplicationServer.Migrations.Listeners;

using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.ApplicationServer;

public class VersionAddedSignalRListener : SignalREndpointListener<VersionAddedDto, VersionsSignalRApi>
{
	protected VersionAddedSignalRListener(VersionsSignalRApi accessor) : base(accessor)
	{
	}

	protected override string MethodName { get; } = SecurityTags.VersionsSignalRNotifications.VersionAdded;
}
