using System;
using System.Threading.Tasks;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.Models;
using Ixnoria.Tests.WebServers;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// The launcher sets up the Ixnoria database on PostgreSQL: login and grants, the database, and the
	/// migration script the application server hands out.
	/// </summary>
	[Collection("WebServers")]
	public class IxnoriaDatabaseSetupTests : IDisposable
	{
		private readonly StandInServers _servers;
		private readonly ConnectionStringData _server;
		/// <summary>
		/// The lower-case hex Guid keeps the name unique per test and valid as a lower-case
		/// PostgreSQL identifier.
		/// </summary>
		private readonly string _databaseName = "ixnoria_setup_" + Guid.NewGuid().ToString("N");

		public IxnoriaDatabaseSetupTests(StandInServers servers)
		{
			_servers = servers;
			var builder = PostgresDatabase();
			// Points at the maintenance database "postgres", from which the setup creates the
			// target database and logins.
			_server = new ConnectionStringData
			{
				Server = builder.Host, Port = builder.Port.ToString(), Login = builder.Username, Password = builder.Password,
				Database = "postgres", IsPostgres = true, TimeoutSeconds = 30
			};
		}

		/// <summary>
		/// The test server's maintenance database, which the setup connects to.
		/// </summary>
		private static NpgsqlConnectionStringBuilder PostgresDatabase() => new(Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
			?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria") { Database = "postgres" };

		public void Dispose()
		{
			// Closes idle pooled connections, including those to the test database, so no pooled
			// connection is left to be cut by the forced drop.
			NpgsqlConnection.ClearAllPools();
			using var connection = new NpgsqlConnection(PostgresDatabase().ConnectionString);
			connection.Open();
			// The double quotes keep the exact lower-case name; WITH (FORCE) ends any session
			// still connected so the drop cannot fail on it.
			using var command = new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{_databaseName}\" WITH (FORCE)", connection);
			command.ExecuteNonQuery();
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public async Task The_database_is_created_and_migrated_with_the_servers_script(bool inCapitals)
		{
			// The server's script: the model's migrations, and GetDate(), which the launcher's connection
			// test asks a PostgreSQL server for (the bailiff databases define it the same way).
			string script = "CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp';\n";
			// GenerateScript with no arguments scripts every migration from an empty database; the
			// context is only used for its model, and no connection is opened.
			using (var model = new NpgsqlIxnoriaContext(_server))
				script += model.GetService<IMigrator>().GenerateScript();
			// The initializer reads this script back through GetMigrationByDbProviderRequest, so
			// it must be stored before InitializeDatabaseAsync runs.
			await _servers.Request<UpdateMigrationRequest>().UpdateMigrationScriptAsync(new MigrationViewModel(EDBProvider.PostgreSQL, script) { Timestamp = DateTime.UtcNow });
			var databaseParams = new StateManager<DatabaseParams>();
			var initializer = new IxnoriaDatabaseInitializer(databaseParams, new LauncherConfiguration(),
				_servers.Request<GetMigrationByDbProviderRequest>(), new AlertSender());

			// The database screens name it in capitals ("IXNORIA…", "BAILIFF_…"); PostgreSQL keeps it lower-cased.
			var result = await initializer.InitializeDatabaseAsync(_server, inCapitals ? _databaseName.ToUpperInvariant() : _databaseName);

			Assert.Equal(InitializeDatabaseResult.Success, result.InitializeDatabaseResult);
			// Connects by the lower-case name even in the capitals case, so success there means
			// the initializer created the database under the lower-cased name.
			var created = new ConnectionStringData(_server) { Database = _databaseName };
			using var context = new NpgsqlIxnoriaContext(created);
			// Equal sequences mean every migration in the model was applied, in the same order.
			Assert.Equal(context.Database.GetMigrations(), context.Database.GetAppliedMigrations());
		}

		[Fact]
		public void A_login_is_created_with_a_password_that_holds_a_quote()
		{
			string login = "ixnoria_login_" + Guid.NewGuid().ToString("N");
			// A single quote in the password must be escaped in the SQL that creates the login;
			// opening a connection with it below proves it was stored intact.
			var result = new ServerLoginHandler(_server, login, "it's mine", login, "it's mine").CreateLogin();
			try
			{
				Assert.Equal(CreateLoginResult.Created, result);
				using var connection = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(PostgresDatabase().ConnectionString) { Username = login, Password = "it's mine" }.ConnectionString);
				connection.Open();
			}
			finally
			{
				// Runs even when an assertion fails, and first drops the pooled connection opened
				// as the new login before the role is removed.
				NpgsqlConnection.ClearAllPools();
				using var connection = new NpgsqlConnection(PostgresDatabase().ConnectionString);
				connection.Open();
				using var command = new NpgsqlCommand($"DROP ROLE IF EXISTS \"{login}\"", connection);
				command.ExecuteNonQuery();
			}
		}
	}
}
