using System;
using System.Linq;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ErrorAnalyzers;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Tests.IxnoriaDb;
using Npgsql;
using Xunit;

namespace Ixnoria.Tests.Common
{
	/// <summary>
	/// The test database defines GetDate(), as the bailiff databases on PostgreSQL do.
	/// </summary>
	public class DbConnectionTests : IDisposable
	{
		/// <summary>
		/// IXNORIA_TEST_PG overrides the default server. IxnoriaPostgresDatabase reads the same
		/// variable, so both reach one server.
		/// </summary>
		private static readonly string Server = Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
			?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria";

		private readonly IxnoriaPostgresDatabase _testDatabase = new();
		private readonly string _database;

		/// <summary>
		/// xUnit builds a new instance per test, so each test gets its own database with getdate()
		/// already in it.
		/// </summary>
		public DbConnectionTests()
		{
			_database = _testDatabase.Data.Database;
			Execute(Server + ";Database=" + _database, "CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp'");
		}

		public void Dispose() => _testDatabase.Dispose();

		/// <summary>
		/// The connection string in the form the program keeps and ConnectionStringReader reads.
		/// </summary>
		private static string ProgramForm(string database, string password = null)
		{
			var pg = new NpgsqlConnectionStringBuilder(Server);
			// The keys are the program's own ("Database Port", "Search Path"), not Npgsql's. A
			// null password falls back to the server's.
			return $"Server={pg.Host};Database Port={pg.Port};Database={database};User Id={pg.Username};Password={password ?? pg.Password};Search Path=public";
		}

		private static void Execute(string connectionString, string sql)
		{
			using var connection = new NpgsqlConnection(connectionString);
			connection.Open();
			using var command = new NpgsqlCommand(sql, connection);
			command.ExecuteNonQuery();
		}

		[Fact]
		public void GoodConnectionIsRecognisedAsPostgreSql()
		{
			var result = ConnectionTester.DefaultNoLog.SmartTestConnection(ProgramForm(_database), null, false);
			Assert.True(result.IsSuccessful);
			Assert.Equal(EDBProvider.PostgreSQL, result.DBProvider);

			// A PostgreSQL database without GetDate(), as the Ixnoria database is, answers the test too.
			Execute(Server + ";Database=" + _database, "DROP FUNCTION getdate()");
			Assert.True(ConnectionTester.DefaultNoLog.SimpleTestConnection(ProgramForm(_database), EDBProvider.PostgreSQL, false).IsSuccessful);
		}

		[Fact]
		public void WrongPasswordIsAnalysedAsInvalidCredentials()
		{
			// A random password can never match the real one.
			var result = ConnectionTester.DefaultNoLog.SimpleTestConnection(ProgramForm(_database, "wrong-" + Guid.NewGuid().ToString("N")), EDBProvider.PostgreSQL, false);

			Assert.False(result.IsSuccessful);
			var error = result.Errors.Single();
			Assert.Equal(EDbError.InvalidCredentials, error.ResultType);
			// 28P01 is PostgreSQL's SQLSTATE for a failed password login.
			Assert.Contains("28P01", error.ErrorCodes);
			Assert.Contains("28P01", new DbErrorReportGenerator(false).GenerateReport(result));
		}

		[Fact]
		public void MelnotorTesterTellsKancelariaKomornikaFromKomornikSql()
		{
			var data = ConnectionStringReader.Default.GetConnectionStringData(ProgramForm(_database));
			var database = Server + ";Database=" + _database;
			// In an empty database neither table exists, so no program is recognised.
			Assert.False(MelnotorConnectionTester.Default.TestConnection(data, false).IsSuccessful);

			Execute(database, "CREATE TABLE zlecenia (id int)");
			Assert.Equal(EMelnotor.KomornikSQL, MelnotorConnectionTester.Default.TestConnection(data, false).ThirdPartyApp);

			Execute(database, "CREATE TABLE kancelaria_rzecz (id int)");
			// Once both tables exist, kancelaria_rzecz decides.
			Assert.Equal(EMelnotor.KancelariaKomornika, MelnotorConnectionTester.Default.TestConnection(data, false).ThirdPartyApp);
		}

		[Fact]
		public void SmartTestOfStoredSettingsTriesBothServersAndKeepsTheOneThatAnswered()
		{
			// A copy set to SQL Server. The smart test must switch the flag to the server that
			// answered.
			var data = new ConnectionStringData(ConnectionStringReader.Default.GetConnectionStringData(ProgramForm(_database))) { IsPostgres = false };
			Assert.True(ConnectionTester.DefaultNoLog.SmartTestConnection(data, false).IsSuccessful);
			Assert.True(data.IsPostgres);

			// SQL Server's failure tells nothing of the server; PostgreSQL's refused login names it, so only that one is kept.
			data.IsPostgres = false;
			data.Password = "wrong-" + Guid.NewGuid().ToString("N");
			var result = ConnectionTester.DefaultNoLog.SmartTestConnection(data, false);
			Assert.Equal(EDbError.InvalidCredentials, result.Errors.Single().ResultType);
			Assert.Equal(EDBProvider.PostgreSQL, result.DBProvider);
			// A failure does not switch the flag, even though the error names PostgreSQL.
			Assert.False(data.IsPostgres);
		}

		[Fact]
		public void SqlServerFormCarriesThePortInTheServerValue()
		{
			var data = ConnectionStringReader.Default.GetConnectionStringData("Data Source=db01,1433;Initial Catalog=KK;Integrated Security=SSPI");
			// The port is split off "db01,1433". The timeout is 30 when the string gives none.
			Assert.Equal(("db01", "1433", "KK", true, false, 30), (data.Server, data.Port, data.Database, data.TrustedConnection, data.IsPostgres, data.TimeoutSeconds));
			Assert.StartsWith("Data Source=db01,1433;", ConnectionStringBuilder.GetConnectionString(data));

			// A SQL login says no to integrated security, and its password is not printed with the data.
			data = ConnectionStringReader.Default.GetConnectionStringData("Data Source=db01;Initial Catalog=KK;Integrated Security=False;User ID=kk;Password=tajne-haslo");
			Assert.False(data.TrustedConnection);
			Assert.DoesNotContain("tajne-haslo", data.ToString());
		}

		[Fact]
		public void MissingDatabaseFailsWithTheServersCode()
		{
			var result = ConnectionTester.DefaultNoLog.SimpleTestConnection(ProgramForm("missing_" + Guid.NewGuid().ToString("N")), EDBProvider.PostgreSQL, false);

			Assert.False(result.IsSuccessful);
			// 3D000 is PostgreSQL's SQLSTATE for a database that does not exist.
			Assert.Contains("3D000", result.Errors.Single().ErrorCodes);
		}
	}
}
