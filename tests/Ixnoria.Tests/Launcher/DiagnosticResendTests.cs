using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Managers.Diagnostic;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.WebServers;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// Telemetry: diagnostics an application kept in the Ixnoria database while the server was out of reach
	/// are sent by the launcher to the diagnostic server and marked as sent.
	/// </summary>
	[Collection("WebServers")]
	public class DiagnosticResendTests : IClassFixture<IxnoriaPostgresDatabase>
	{
		private readonly StandInServers _servers;
		private readonly IxnoriaPostgresDatabase _database;

		public DiagnosticResendTests(StandInServers servers, IxnoriaPostgresDatabase database)
		{
			_servers = servers;
			_database = database;
		}

		[Fact]
		public async Task Unsent_diagnostics_reach_the_server_and_are_marked_sent()
		{
			// The random suffix lets the assertions pick out this test's record in a database and
			// server store that other tests share.
			var subject = "resend " + Guid.NewGuid().ToString("N");
			using (var context = new IxnoriaContext(_database.Data))
			{
				// EnsureCreated does nothing when the database already exists, for example after
				// another test migrated it.
				context.Database.EnsureCreated();
				context.DaneDiagnostyczne.Add(new DiagnosticData { Id = Guid.NewGuid(), ApplicationName = "Kompas", ApplicationVersion = "1.0.0",
					LauncherId = Guid.NewGuid(), OrganizationId_new = 11, Subject = subject, Description = "opis", CreationTime = DateTimeOffset.UtcNow.AddMinutes(-5) });
				context.SaveChanges();
			}
			var configuration = new LauncherConfiguration();
			configuration.Settings.IxnoriaDatabaseConfiguration = new DatabaseConfiguration(_database.Data);
			// The manager gets no context; it opens the database from the configuration's
			// connection data.
			var manager = new DiagnosticManager(configuration, _servers.Services.GetRequiredService<IServerRequestProvider>());

			await manager.ResendDataToDiagnosticServer();

			// Single fails if the resend posted the record more than once or not at all.
			Assert.Single(_servers.Diagnostic.Store.All("diagnosticData"), x => x.Value<string>("Subject") == subject);
			// The range read returns records marked as sent only.
			Assert.Single(await manager.GetDiagnosticDataByDateRange(null, null), x => x.Subject == subject);
		}
	}
}
