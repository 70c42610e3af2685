/*
 * Pairs the MigrationDetected hub method name with MigrationViewModel payloads on the
 * MigrationsSignalRApi connection for the SignalREndpointListener base.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.ApplicationServer.Migrations.Listeners;

using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.ApplicationServer;

public class MigrationDetectedSignalRListener : SignalREndpointListener<MigrationViewModel,MigrationsSignalRApi>
{
	protected MigrationDetectedSignalRListener(MigrationsSignalRApi accessor) : base(accessor)
	{
	}

	protected override string MethodName { get; } = SecurityTags.MigrationsSignalRNotifications.MigrationDetected;
}
