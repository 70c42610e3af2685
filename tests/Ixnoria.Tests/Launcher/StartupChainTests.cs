/*
 * Drives the launcher's start-up chain in the host that BuildHost makes. xUnit injects the
 * PostgreSQL database and the collection's web servers, and each test runs in its own temporary
 * working directory. The first test seeds the application server and the migration script and
 * writes a returning user's files. It then starts the first init handler and listens to the status
 * events of four handlers and the action events of the login and licence handlers. It checks their
 * order, the applied migrations, the saved settings, and that a refused sign-in stops the chain.
 * The second test checks that every service AddCore registers resolves from the full host.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core;
using Ixnoria.Launcher.Core.InitHandlers;
using Ixnoria.Launcher.GUI.HostBuilders;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.WebServers;
using Ixnoria.Utils.Encryption;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// The launcher's start-up flow from its first step, in the host that App builds, against PostgreSQL and the
	/// vendor-server stand-ins.
	/// </summary>
	[Collection("WebServers")]
	public class StartupChainTests : IClassFixture<IxnoriaPostgresDatabase>, IDisposable
	{
		private readonly StandInServers _servers;
		private readonly IxnoriaPostgresDatabase _database;
		/// <summary>
		/// Created and made current on construction, so every relative path in a test
		/// (Launcher.exe, Config.txt, launcher-params.txt) lands in a new folder; Dispose restores
		/// the previous directory and deletes the folder.
		/// </summary>
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-start-");

		public StartupChainTests(StandInServers servers, IxnoriaPostgresDatabase database)
		{
			_servers = servers;
			_database = database;
		}

		public void Dispose()
		{
			_directory.Dispose();
		}

		[Fact]
		public async Task The_flow_reads_the_configuration_migrates_the_database_and_stops_at_the_refused_login()
		{
			// An installed launcher at the server's version, and the server's core applications and migration.
			File.Copy(typeof(LauncherConfiguration).Assembly.Location, Path.Combine(_directory.Path, "Launcher.exe"));
			// Read from the copied file, not the test assembly's path, so the numeration put on
			// the server is exactly that of the installed Launcher.exe.
			string version = FileVersionInfo("Launcher.exe");
			foreach (var (id, name) in new[] { (71, "Launcher"), (72, "Reloader") })
			{
				_servers.Application.Store.Put("applications", new JObject { ["Id"] = id, ["Name"] = name, ["Type"] = 1,
					["DefaultHomeDirectory"] = _directory.Path, ["ExeFileName"] = name + ".exe" }, x => x.Value<string>("Name") == name);
				_servers.Application.Store.Add("versions", new JObject { ["ApplicationId"] = id, ["Numeration"] = version });
			}
			// The Ixnoria database gets a getdate() function here, as the bailiff databases in
			// OverlordDatabases do, so that a GetDate() query against it can be answered.
			_database.Execute("CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp'");
			// The script is generated from the Npgsql context's model and uploaded with the
			// current UTC time; nothing else migrates this database in the test, so the
			// applied-migrations assertion only holds if the chain applies this script.
			using (var model = new NpgsqlIxnoriaContext(_database.Data))
				await _servers.Request<UpdateMigrationRequest>().UpdateMigrationScriptAsync(
					new MigrationViewModel(EDBProvider.PostgreSQL, model.GetService<IMigrator>().GenerateScript()) { Timestamp = DateTime.UtcNow });

			// The files a returning user's launcher starts with.
			var saved = new LauncherConfiguration();
			saved.Settings.IxnoriaDatabaseConfiguration = new DatabaseConfiguration(_database.Data);
			saved.Settings.LastUserId = Guid.NewGuid();
			saved.Settings.UserNameEnc = AesEncryptor.Default.Encrypt("komornik");
			saved.Settings.PasswordEnc = AesEncryptor.Default.Encrypt("haslo");
			// Saved into the temporary working directory, so the configuration read later by the
			// chain and by the assertions is this one, with a remembered user and encrypted
			// credentials.
			saved.SaveConfigurationToFile();
			// The timeout of 17 is asserted later on the saved database configuration, so the
			// chain has to carry it from this file into Config.txt.
			File.WriteAllText("launcher-params.txt", "timeoutDatabaseConnectionSeconds=17" + Environment.NewLine);

			using var host = BuildHost();
			var provider = host.Services;
			// The handlers are linked before any is started, because HandleWithAction is only
			// called on the first one and the later statuses must come through the links.
			provider.LinkInitHandlers();
			var statuses = new ConcurrentQueue<InitializationStatusEnum>();
			// RunContinuationsAsynchronously keeps the awaiting test from continuing inline on the
			// thread that raises ActionStarted.
			var loginReached = new TaskCompletionSource<ActionTypeEnum>(TaskCreationOptions.RunContinuationsAsynchronously);
			// A concurrent queue because the handlers may raise StatusChanged from other threads;
			// it keeps arrival order, which the status assertion compares.
			foreach (var step in new InitHandlerBase[] { provider.GetRequiredService<InitialiConfigHandler>(), provider.GetRequiredService<CoreUpdateHandler>(),
				provider.GetRequiredService<MigrationChecker>(), provider.GetRequiredService<WelcomeDisplayChecker>() })
				step.StatusChanged += statuses.Enqueue;
			// TrySetResult keeps only the first action, so a second ActionStarted does not throw.
			provider.GetRequiredService<LicenseLoginHandler>().ActionStarted += action => loginReached.TrySetResult(action);
			bool verified = false;
			provider.GetRequiredService<LicenseVerifier>().ActionStarted += _ => verified = true;

			provider.GetRequiredService<InitialiConfigHandler>().HandleWithAction();

			// The 60-second bound makes a stalled chain fail the test instead of hanging it.
			Assert.Equal(ActionTypeEnum.AuthorizationRequired, await loginReached.Task.WaitAsync(TimeSpan.FromSeconds(60)));
			Assert.Equal(new[] { InitializationStatusEnum.CustomConfiguration, InitializationStatusEnum.CheckingForUpdate,
				InitializationStatusEnum.CheckingIxnoriaDatabase, InitializationStatusEnum.WelcomeCheck }, statuses);
			using (var context = new NpgsqlIxnoriaContext(_database.Data))
				Assert.Equal(context.Database.GetMigrations(), context.Database.GetAppliedMigrations());
			// The remembered pair is used once at most: without auto login it is wiped from Config.txt.
			Assert.True(SpinWait.SpinUntil(() => new LauncherConfiguration().Settings.UserNameEnc == "", 5000));
			// A freshly built configuration reads the file again, so this sees what the chain
			// saved, not the object written at the start.
			Assert.Equal(17, new LauncherConfiguration().Settings.IxnoriaDatabaseConfiguration.TimeoutSeconds);

			// The login view's sign-in: the licence server refuses it, so the flow does not go on to the licence check.
			var result = await provider.GetRequiredService<IAccessTokenAuthorizer>().AuthorizeAsync("komornik", "haslo");
			Assert.False(result.IsSuccessful);
			// Half a second gives a licence check that might start after the refusal time to raise
			// its event before the flag is read.
			await Task.Delay(500);
			Assert.False(verified);
		}

		[Fact]
		public void Every_service_AddCore_registers_resolves()
		{
			// Only what AddCore adds: the first callback counts the builder's services before it,
			// the last skips that many; Build runs the callbacks, and the host is disposed at
			// once.
			List<ServiceDescriptor> registered = null;
			int before = 0;
			new HostBuilder().ConfigureServices(services => before = services.Count).AddCore()
				.ConfigureServices(services => registered = services.Skip(before).ToList()).Build().Dispose();
			// The full host is needed to resolve, since AddCore's services depend on the other
			// modules; open generic types cannot be resolved without arguments, and types from
			// AddCore's own assembly are left out as the comment explains.
			using var host = BuildHost();

			// EntryPoint and Initializer, in the Launcher's WPF project, take the MainWindow that App adds.
			foreach (var type in registered.Select(x => x.ServiceType).Where(x => !x.IsGenericTypeDefinition && x.Assembly != typeof(AddCoreHostBuilderExtension).Assembly).Distinct())
				Assert.NotNull(host.Services.GetRequiredService(type));
		}

		/// <summary>
		/// The launcher's host as App builds it, without its window and view models, with the vendor's servers on this
		/// machine (App's AddServices adds their production addresses).
		/// </summary>
		internal static IHost BuildHost() => Host.CreateDefaultBuilder().AddCommon().AddClient().AddCore().AddDAL().AddInstallation()
			.AddServices(addWebApiWithProductionConfigAutomatically: false)
			.ConfigureServices(services => services.AddWebAPI(EServersAddressesConfiguration.LocalTest))
			.Build();

		private static string FileVersionInfo(string file) => System.Diagnostics.FileVersionInfo.GetVersionInfo(file).FileVersion;
	}
}
