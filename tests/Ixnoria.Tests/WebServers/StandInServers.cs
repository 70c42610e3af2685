using System;
using System.Threading.Tasks;
using Ixnoria.Stubs.ApplicationServer;
using Ixnoria.Stubs.DiagnosticServer;
using Ixnoria.Stubs.InstitutionsServer;
using Ixnoria.Stubs.LicenseServer;
using Ixnoria.Stubs.StatisticsServer;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.WebServers
{
	/// <summary>
	/// The vendor-server stand-ins on the ports of EServersAddressesConfiguration.LocalTest, and the client library
	/// joined by its own installer against that configuration.
	/// </summary>
	public sealed class StandInServers : IAsyncLifetime
	{
		public WebApplication License { get; } = LicenseServerStandIn.Create("http://127.0.0.1:5000", "http://127.0.0.1:7000");
		public ApplicationServerStandIn Application { get; } = new("http://127.0.0.1:8000");
		public StatisticsServerStandIn Statistics { get; } = new("http://127.0.0.1:6000");
		public DiagnosticServerStandIn Diagnostic { get; } = new("http://127.0.0.1:7500");
		public InstitutionsServerStandIn Institutions { get; } = new("http://127.0.0.1:4000");
		public ServiceProvider Services { get; private set; }

		public T Request<T>() where T : class, IServerRequest => Services.GetRequiredService<IServerRequestProvider>().ProvideRequest<T>();

		public async Task InitializeAsync()
		{
			await Task.WhenAll(License.StartAsync(), Application.App.StartAsync(), Statistics.App.StartAsync(), Diagnostic.App.StartAsync(), Institutions.App.StartAsync());
			Services = new ServiceCollection().AddWebAPI(EServersAddressesConfiguration.LocalTest).BuildServiceProvider();
		}

		public async Task DisposeAsync()
		{
			await Services.DisposeAsync();
			foreach (var app in new[] { License, Application.App, Statistics.App, Diagnostic.App, Institutions.App })
				await app.DisposeAsync();
		}
	}

	// Its tests change the process's working directory, which tests elsewhere read (a web host's content root): none runs beside them.
	[CollectionDefinition("WebServers", DisableParallelization = true)]
	public class WebServersCollection : ICollectionFixture<StandInServers>, ICollectionFixture<Launcher.InstalledKomornikSql>
	{
	}
}
