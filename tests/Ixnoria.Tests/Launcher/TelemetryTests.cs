using System;
using System.IO;
using System.Threading.Tasks;
using Ixnoria.Common.CommonData.Abstractions;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.CommonData;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.WebServers;
using Ixnoria.Utils.Encryption;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// What the launcher reports to the vendor's servers (alerts, its deployment) and the average salaries it keeps
	/// in the Ixnoria database, in the host that App builds, against the stand-ins.
	/// </summary>
	[Collection("WebServers")]
	public class TelemetryTests : IClassFixture<IxnoriaPostgresDatabase>, IDisposable
	{
		private readonly StandInServers _servers;
		private readonly Guid _launcherId = Guid.NewGuid();
		/// <summary>
		/// Each test gets a fresh directory, so addin configurations written by relative path in
		/// one test never reach another.
		/// </summary>
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-telemetry-");
		private readonly IHost _host;

		public TelemetryTests(StandInServers servers, IxnoriaPostgresDatabase database)
		{
			_servers = servers;
			var configuration = new LauncherConfiguration();
			configuration.Settings.InstanceIdentifier = AesEncryptor.Default.Encrypt(_launcherId.ToString());
			configuration.Settings.IxnoriaDatabaseConfiguration = new DatabaseConfiguration(database.Data);
			// This is saved and migrated before BuildHost, which is handed nothing, so the host
			// can only find this identifier and database through what was saved.
			configuration.SaveConfigurationToFile();
			using (var context = new NpgsqlIxnoriaContext(database.Data))
				context.Database.Migrate();
			_host = StartupChainTests.BuildHost();
		}

		public void Dispose()
		{
			_host.Dispose();
			_directory.Dispose();
		}

		[Fact]
		public async Task An_alert_reaches_the_application_server_with_the_launchers_identifier()
		{
			// This is resolved before the alert is sent and then dropped, because only its
			// creation is wanted.
			_host.Services.GetRequiredService<AlertMediator>();

			await _host.Services.GetRequiredService<IAlertSender>().SendAlertAsync(AlertType.UnsafeMail, "IMAP");

			var alert = _servers.Application.Store.Last("alerts", x => x.Value<string>("LauncherId") == _launcherId.ToString());
			Assert.Equal((int)AlertType.UnsafeMail, alert.Value<int>("Type"));
			Assert.Equal("IMAP", alert.Value<string>("AdditionalInfo"));
		}

		[Theory]
		[InlineData(null, "Jan", "Kowalski")]
		[InlineData("Name: Anna\nLastName: Nowak\nCourt name: Sąd Rejonowy w Opolu", "Anna", "Nowak")]
		[InlineData("Name", "Jan", "Kowalski")]
		[InlineData(null, "", "", false)]
		public async Task The_deployment_is_reported_with_the_bailiff_from_the_first_readable_addin_configuration(string first, string firstName, string lastName, bool second = true)
		{
			// The first file, when readable, wins over the second; with neither the deployment still goes out, without a bailiff.
			if (first is not null)
				File.WriteAllText("file1.addin.config", first);
			if (second)
				File.WriteAllText("file2.addin.config", "Name: Jan\r\nLastName: Kowalski\r\nCourt name: Sąd Rejonowy w Opolu\r\n");

			await _host.Services.GetRequiredService<DeploymentManager>().NotifyDeploymentAsync();

			// Deployments carry the identifier in upper case, unlike alerts, hence ToUpper here
			// only.
			var deployment = _servers.Application.Store.Last("deployments", x => x.Value<string>("LauncherId") == _launcherId.ToString().ToUpper());
			// With no readable file the court is empty too. The row with "Name" alone shows that
			// an unreadable first file falls through to the second.
			Assert.Equal((firstName, lastName, firstName == "" ? "" : "Sąd Rejonowy w Opolu"), (deployment.Value<string>("BailiffFirstName"),
				deployment.Value<string>("BailiffLastName"), deployment.Value<string>("BailiffCourt")));
		}

		[Fact]
		public async Task The_average_salaries_of_the_institutions_server_are_kept_in_the_Ixnoria_database()
		{
			foreach (var (amount, year) in new[] { (7155.48m, 2023), (8181.72m, 2024) })
				_servers.Institutions.Store.Add("averageSalaries", new JObject { ["Amount"] = amount, ["ApplicableSince"] = new DateTime(year, 3, 1, 0, 0, 0, DateTimeKind.Utc),
					["GusAnnouncement"] = new JObject { ["Name"] = "M.P. " + year, ["AnnouncementDate"] = new DateTime(year, 2, 20, 0, 0, 0, DateTimeKind.Utc) } });

			// Both years must then be kept, not only the newest.
			Assert.True(await _host.Services.GetRequiredService<ICommonDataHandler>().CheckAndUpdateCommonDataAsync());

			var kept = await _host.Services.GetRequiredService<ICommonDataManager>().GetAllAverageSalaryDataAsync();
			Assert.Contains(kept, x => x.Amount == 8181.72m && x.GusAnnouncement.Name == "M.P. 2024");
			Assert.Contains(kept, x => x.Amount == 7155.48m);
		}
	}
}
