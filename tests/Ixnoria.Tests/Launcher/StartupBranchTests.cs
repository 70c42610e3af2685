using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.InitHandlers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.Models;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Tests.TheOverlord;
using Optional.Unsafe;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.WebServers;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// The start-up steps' other branches, joined as in StartupChainTests: an unreadable launcher-params.txt leaves the
	/// database timeout alone, a database the launcher cannot reach or migrate sends the flow to the connection fix, a
	/// failing core update or licence check stops the flow at an unhandled step that retries it, and a first run goes
	/// through the welcome page.
	/// </summary>
	[Collection("WebServers")]
	public class StartupBranchTests : IClassFixture<IxnoriaPostgresDatabase>, IDisposable
	{
		private readonly StandInServers _servers;
		private readonly IxnoriaPostgresDatabase _database;
		/// <summary>
		/// Config.txt and launcher-params.txt are read from the working directory, here a temporary
		/// one per test.
		/// </summary>
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-steps-");

		public StartupBranchTests(StandInServers servers, IxnoriaPostgresDatabase database)
		{
			_servers = servers;
			_database = database;
		}

		public void Dispose()
		{
			_directory.Dispose();
		}

		[Theory]
		[InlineData(null)]
		[InlineData("innyParametr=9")]
		[InlineData("timeoutDatabaseConnectionSeconds=pięć")]
		[InlineData("timeoutDatabaseConnectionSeconds")]
		public void A_missing_or_unreadable_timeout_in_launcher_params_leaves_the_configured_timeout(string parameters)
		{
			// 30 is saved first, so any change by the handler would show in both the live and the
			// reread configuration.
			SaveConfiguration(new ConnectionStringData(_database.Data) { TimeoutSeconds = 30 });
			if (parameters is not null)
				File.WriteAllText("launcher-params.txt", parameters + Environment.NewLine);
			using var host = StartupChainTests.BuildHost();

			// The chain is not linked here, so only this step runs.
			host.Services.GetRequiredService<InitialiConfigHandler>().Handle(null);

			Assert.Equal(30, host.Services.GetRequiredService<ILauncherConfiguration>().Settings.IxnoriaDatabaseConfiguration.TimeoutSeconds);
			// Rereading Config.txt checks that nothing was saved over the 30.
			Assert.Equal(30, new LauncherConfiguration().Settings.IxnoriaDatabaseConfiguration.TimeoutSeconds);
		}

		[Theory]
		[InlineData(MigrationCheckStatus.ConnectionFail)]
		[InlineData(MigrationCheckStatus.MigrationFail)]
		public async Task A_database_that_cannot_be_reached_or_migrated_goes_to_the_connection_fix(MigrationCheckStatus expected)
		{
			// A database the connection test fails on, or passes on while the server gives no script.
			if (expected == MigrationCheckStatus.ConnectionFail)
				SaveConfiguration(new ConnectionStringData(_database.Data) { Port = "1" });
			else
				await ServeMigrationScriptAsync(null);
			using var host = StartupChainTests.BuildHost();
			var provider = host.Services;
			// Linked, so the check can pass the flow on; the welcome check must still never start.
			provider.LinkInitHandlers();
			// RunContinuationsAsynchronously keeps the awaiting test off the thread that raises
			// ErrorSet.
			var error = new TaskCompletionSource<Enum>(TaskCreationOptions.RunContinuationsAsynchronously);
			provider.GetRequiredService<IDatabaseConnectionMediator>().ErrorSet += status => error.TrySetResult(status);
			bool welcomed = false;
			provider.GetRequiredService<WelcomeDisplayChecker>().ActionStarted += _ => welcomed = true;

			provider.GetRequiredService<MigrationChecker>().HandleWithAction();

			// WaitAsync throws TimeoutException if ErrorSet has not fired within 60 s.
			Assert.Equal(expected, await error.Task.WaitAsync(TimeSpan.FromSeconds(60)));
			Assert.False(welcomed);
		}

		[Fact]
		public async Task A_migration_script_that_fails_on_the_database_is_alerted()
		{
			// A script naming a table that does not exist, so it fails once run on the database.
			await ServeMigrationScriptAsync("SELECT * FROM tabela_ktorej_nie_ma;");
			using var host = StartupChainTests.BuildHost();
			var alert = new TaskCompletionSource<AlertType>(TaskCreationOptions.RunContinuationsAsynchronously);
			// AlertSent expects a Task, so the bool from TrySetResult is wrapped in one.
			host.Services.GetRequiredService<IAlertSender>().AlertSent += sent => Task.FromResult(alert.TrySetResult(sent.Item1));

			await host.Services.GetRequiredService<IIxnoriaDatabaseInitializer>().MigrateAsync(_database.Data);

			Assert.Equal(AlertType.MigrationFailed, await alert.Task.WaitAsync(TimeSpan.FromSeconds(30)));
		}

		[Fact]
		public void A_core_update_whose_package_cannot_be_extracted_stops_the_flow_at_a_retry_of_the_update()
		{
			// The server's launcher is newer than none installed; its package is no archive.
			string home = Path.Combine(_directory.Path, "Launcher"), package = Path.Combine(_directory.Path, "Launcher.zip");
			// Plain text under a .zip name, so extraction fails.
			File.WriteAllText(package, "to nie jest archiwum");
			// Put replaces the launcher entry matched by Name instead of adding a second one.
			_servers.Application.Store.Put("applications", new JObject { ["Id"] = 73, ["Name"] = CoreUpdater.LAUNCHER_APPLICATION_NAME,
				["Type"] = (int)ApplicationType.Core, ["DefaultHomeDirectory"] = home, ["ExeFileName"] = "Launcher.exe" },
				x => x.Value<string>("Name") == CoreUpdater.LAUNCHER_APPLICATION_NAME);
			_servers.Application.Store.Add("versions", new JObject { ["ApplicationId"] = 73, ["Numeration"] = "99.0.0.0",
				["Files"] = new JArray(new JObject { ["Name"] = "Launcher.zip", ["Path"] = new Uri(package).AbsoluteUri }) });
			using var host = StartupChainTests.BuildHost();
			var provider = host.Services;
			provider.LinkInitHandlers();
			UpdateStatusEnum? updateStatus = null;
			provider.GetRequiredService<IApplicationUpdater>().ApplicationUpdated += (_, status) => updateStatus = status;
			bool migrationStarted = false;
			provider.GetRequiredService<MigrationChecker>().ActionStarted += _ => migrationStarted = true;
			var store = provider.GetRequiredService<UnhandledExceptionStore>();

			provider.GetRequiredService<CoreUpdateHandler>().HandleWithAction();

			// The step fails off the test thread, so the test polls up to 60 s for the retry
			// handler to be stored.
			Assert.True(SpinWait.SpinUntil(() => store.RetryHandler is not null, 60000));
			Assert.Equal(UnhandledTypeEnum.CoreUpdate, store.UnhandledType);
			Assert.Same(provider.GetRequiredService<CoreUpdateHandler>(), store.RetryHandler);
			Assert.Equal(UpdateStatusEnum.FailedToExtract, updateStatus);
			// Nothing is installed from the failed package.
			Assert.False(File.Exists(Path.Combine(home, "Launcher.exe")));
			// The flow stops there, and the migration check that follows never starts.
			Assert.False(migrationStarted);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public async Task The_licence_check_without_the_offices_data_or_a_licensed_bailiff_stops_the_flow_at_its_retry(bool withOfficeData)
		{
			// With false, no office data is set before the check.
			using var host = StartupChainTests.BuildHost();
			var provider = host.Services;
			provider.LinkInitHandlers();
			if (withOfficeData)
			{
				// The office's bailiff, whom no sign-in has confirmed as the licensed one: the licence server refuses the report.
				using var db = new BailiffDatabase(kk: false);
				db.Execute("INSERT INTO kancelaria (id, imie, nazwisko, nazwa_sr, typ_kancelarii) VALUES (1, 'Jan', 'Kowalski', 'Warszawy', 1);");
				var (office, _) = provider.GetRequiredService<IKancelariaDataGetter>().GetKancelariaData(db.Data);
				(await provider.GetRequiredService<IStateControllerProvider>().ProvideStateControllerAsync<KancelariaRichData>()).SetState(office.ValueOrFailure());
			}
			bool settingsStarted = false;
			provider.GetRequiredService<SharedConfigurationInitializer>().ActionStarted += _ => settingsStarted = true;
			var store = provider.GetRequiredService<UnhandledExceptionStore>();

			provider.GetRequiredService<LicenseVerifier>().HandleWithAction();

			Assert.True(SpinWait.SpinUntil(() => store.RetryHandler is not null, 60000));
			Assert.Equal(UnhandledTypeEnum.LicenseVerify, store.UnhandledType);
			Assert.Same(provider.GetRequiredService<LicenseVerifier>(), store.RetryHandler);
			// The shared settings step that follows never starts.
			Assert.False(settingsStarted);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void A_first_run_shows_the_welcome_page_and_goes_on_to_the_login_or_the_registration_the_user_chooses(bool hasAccount)
		{
			// No Config.txt: no user has signed in on this machine.
			using var host = StartupChainTests.BuildHost();
			var provider = host.Services;
			provider.LinkInitHandlers();
			InitHandlerBase welcome = provider.GetRequiredService<WelcomeDisplayer>(), login = provider.GetRequiredService<LicenseLoginHandler>(),
				registration = provider.GetRequiredService<RegisterHandler>();
			// Handlers start on other threads and their order is asserted, hence a concurrent
			// queue.
			var started = new ConcurrentQueue<InitHandlerBase>();
			foreach (var step in new[] { welcome, login, registration })
				step.ActionStarted += _ => started.Enqueue(step);

			provider.GetRequiredService<WelcomeDisplayChecker>().HandleWithAction();
			// Waits until the first step has started before the choice is made.
			Assert.True(SpinWait.SpinUntil(() => !started.IsEmpty, 10000));
			var mediator = provider.GetRequiredService<FirstRunMediator>();
			if (hasAccount)
				mediator.AlreadyHaveAccount();
			else
				mediator.CreateAccount();

			// Exactly two steps start, the welcome page first; the step of the other choice never
			// does.
			Assert.Equal(new[] { welcome, hasAccount ? login : registration }, started);
		}

		/// <summary>
		/// A database the launcher's connection test passes on, and the server's PostgreSQL migration script.
		/// </summary>
		private async Task ServeMigrationScriptAsync(string script)
		{
			// CREATE OR REPLACE, since the fixture database is shared by the class's tests and may
			// already have the function.
			_database.Execute("CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp'");
			await _servers.Request<UpdateMigrationRequest>().UpdateMigrationScriptAsync(
				new MigrationViewModel(EDBProvider.PostgreSQL, script) { Timestamp = DateTime.UtcNow });
			// Config.txt then points at the fixture database itself.
			SaveConfiguration(_database.Data);
		}

		private static void SaveConfiguration(ConnectionStringData database)
		{
			// Loads whatever Config.txt holds, or the initial configuration, and then overwrites
			// only the database settings.
			var saved = new LauncherConfiguration();
			saved.Settings.IxnoriaDatabaseConfiguration = new DatabaseConfiguration(database);
			saved.SaveConfigurationToFile();
		}
	}
}
