using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.Models;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.WebServers;
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// Before a sign-in the launcher handles its unlicensed applications and starts them through ApplicationLauncher,
	/// by name among those visible with the office's database; a licence the server refuses, a dependency it cannot
	/// resolve or an unsigned file stops the launch before any process is started, and the launch is reported to the
	/// application server's statistics.
	/// </summary>
	[Collection("WebServers")]
	public class ApplicationLaunchTests : IClassFixture<IxnoriaPostgresDatabase>, IDisposable
	{
		private readonly StandInServers _servers;
		private readonly IxnoriaPostgresDatabase _database;
		private readonly Guid _launcherId = Guid.NewGuid();
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-launch-");

		public ApplicationLaunchTests(StandInServers servers, IxnoriaPostgresDatabase database)
		{
			_servers = servers;
			_database = database;
		}

		public void Dispose()
		{
			_directory.Dispose();
		}

		[Theory]
		[InlineData(StateOptions.Licensed, LaunchOptions.None, ApplicationLaunchStatus.FailedToGetLicenseToken)]
		[InlineData(StateOptions.None, LaunchOptions.Signed, ApplicationLaunchStatus.FailedToValidateSigniture)]
		public async Task A_launch_without_a_licence_or_a_valid_signature_is_refused(StateOptions stateOptions, LaunchOptions launchOptions, ApplicationLaunchStatus refusal)
		{
			var (host, application) = await HandleAsync(stateOptions, launchOptions, new JArray());
			using (host)
			{
				// Without its licence mutex a licensed application is held before it is ready to run.
				Assert.Equal(stateOptions == StateOptions.Licensed, application.State == ApplicationStateEnum.RequiresLicense);
				bool processStarted = false;
				host.Services.GetRequiredService<IProcessStarter>().ProcessStarting += (_, _) => processStarted = true;

				Assert.False(await host.Services.GetRequiredService<IApplicationLauncher>().StartAsync(application));
				Assert.Equal(refusal, application.LastApplicationLaunchStatus);
				Assert.Equal(ApplicationStateEnum.FailedToStart, application.State);
				Assert.False(processStarted);
				// Each launch is reported to the application server.
				Assert.True(SpinWait.SpinUntil(() => _servers.Application.Store.Last("applicationStatistics",
					x => x.Value<string>("LauncherId") == _launcherId.ToString() && x.Value<string>("ResultValue") == refusal.ToString()) is not null, 5000));
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public async Task A_dependency_the_server_does_not_know_is_met_only_by_an_installed_alternative_of_its_group(bool withAlternative)
		{
			// The alternative is the application itself, installed at the server's version.
			var dependencies = new JArray(new JObject { ["Name"] = "Nieznana", ["Type"] = (int)DependencyTypeEnum.Application, ["Version"] = "1.0.0", ["Group"] = 1 });
			if (withAlternative)
				dependencies.Add(new JObject { ["Name"] = "Hehe", ["Type"] = (int)DependencyTypeEnum.Application, ["Version"] = "1.0.0", ["Group"] = 1 });
			var (host, application) = await HandleAsync(StateOptions.None, LaunchOptions.None, dependencies);
			host.Dispose();

			Assert.Equal(!withAlternative, application.State == ApplicationStateEnum.FailedToDependencyResolve);
			Assert.Equal(!withAlternative, application.DepdencyResolveErrorMessages?.Count > 0);
		}

		[Fact]
		public async Task An_application_the_server_installs_automatically_is_downloaded_and_extracted()
		{
			// The package at the address the application server gives for the version (a file: address here; FTPManager
			// hands any address to WebClient).
			var package = Path.Combine(_directory.Path, "Hehe.zip");
			using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
				zip.CreateEntryFromFile(typeof(LauncherConfiguration).Assembly.Location, "Hehe.exe");

			var (host, application) = await HandleAsync(StateOptions.AutomaticInstallation, LaunchOptions.None, new JArray(),
				new JArray(new JObject { ["Name"] = "Hehe.zip", ["Path"] = new Uri(package).AbsoluteUri }));
			host.Dispose();

			Assert.Equal(UpdateStatusEnum.Finished, application.LastUpdateOrInstallStatus);
			Assert.Equal(application.AvailableVersion, application.InstalledVersion);
			Assert.Equal(Path.Combine(_directory.Path, "Hehe", "Hehe.exe"), application.FullPath);
			Assert.True(File.Exists(application.FullPath));
		}

		[Theory]
		[InlineData(VisibilityOptions.KSQLOnly | VisibilityOptions.PostgresOnly, true)]
		[InlineData(VisibilityOptions.KKOnly, false)]
		[InlineData(VisibilityOptions.MSSQLOnly, false)]
		public async Task Only_an_application_visible_with_the_offices_database_is_chosen_by_name(VisibilityOptions visibility, bool visible)
		{
			// The office's KomornikSQL database on PostgreSQL, in the shared settings of the Ixnoria database.
			using var bailiff = new IxnoriaPostgresDatabase();
			bailiff.Execute("CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp'; CREATE TABLE zlecenia (id int);");
			using (var context = new NpgsqlIxnoriaContext(_database.Data))
				context.Database.Migrate();
			var configuration = new LauncherConfiguration();
			configuration.Settings.IxnoriaDatabaseConfiguration = new DatabaseConfiguration(_database.Data);
			configuration.SaveConfigurationToFile();
			var (host, application) = await HandleAsync(StateOptions.None, LaunchOptions.Signed, new JArray(), visibility: visibility);
			using (host)
			{
				var settings = host.Services.GetRequiredService<ISharedSettingsHandler>();
				settings.InitalizeSharedConfiguration();
				settings.AssignSetting(SharedSettingEnum.ThirdPartyDatabase, new DatabaseConfiguration(bailiff.Data));

				Assert.Equal(visible, host.Services.GetRequiredService<IApplicationHandler>().GetHandledAndVisibleApplications().Contains(application));
				// Chosen by name, a visible application is launched (and refused here for its unsigned file).
				Assert.Equal(visible ? StartStatus.Failed : StartStatus.NotFound, await host.Services.GetRequiredService<IApplicationLauncher>().StartAsync("Hehe"));
			}
		}

		/// <summary>
		/// The launcher's handling of the applications it may run before a sign-in.
		/// </summary>
		private async Task<(IHost, ApplicationData)> HandleAsync(StateOptions stateOptions, LaunchOptions launchOptions, JArray dependencies, JArray files = null,
			VisibilityOptions visibility = VisibilityOptions.Invisible)
		{
			// The one application the launcher handles before a sign-in, installed at the server's version unless the
			// server gives its files; invisible unless the test says otherwise (its visibility asks the office's database).
			string program = typeof(LauncherConfiguration).Assembly.Location, home = Path.Combine(_directory.Path, "Hehe");
			Directory.CreateDirectory(home);
			if (files is null)
				File.Copy(program, Path.Combine(home, "Hehe.exe"));
			_servers.Application.Store.Put("applications", new JObject { ["Id"] = 81, ["Name"] = "Hehe", ["Type"] = (int)ApplicationType.Application, ["VisibilityOptions"] = (int)visibility,
				["StateOptions"] = (int)stateOptions, ["LaunchOptions"] = (int)launchOptions, ["DefaultHomeDirectory"] = home, ["ExeFileName"] = "Hehe.exe" },
				x => x.Value<int>("Id") == 81);
			_servers.Application.Store.Add("versions", new JObject { ["ApplicationId"] = 81,
				["Numeration"] = System.Diagnostics.FileVersionInfo.GetVersionInfo(program).FileVersion,
				["Dependencies"] = dependencies, ["Files"] = files ?? new JArray() });
			var host = StartupChainTests.BuildHost();
			host.Services.GetRequiredService<ILauncherConfiguration>().Settings.InstanceIdentifier = AesEncryptor.Default.Encrypt(_launcherId.ToString());
			host.Services.GetRequiredService<ApplicationLauncherApplicationStatisticsMediator>();
			var handler = host.Services.GetRequiredService<IApplicationHandler>();
			handler.InitalizeMutexmanager(new MutexManager());
			ApplicationData application = null;
			handler.FinishedHandlingApplication += handled => Task.FromResult(application = handled);
			await handler.InitializeUnlicensedApplications();
			return (host, application);
		}
	}
}
