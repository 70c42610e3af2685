using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Overlord;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Logging;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Logging;
using Ixnoria.Overlord.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Xunit;

namespace Ixnoria.Tests.Overlord
{
	/// <summary>
	/// A task through the mediator (the Overlord DAL, mapping and processor installers) and the handler
	/// resolver to the KK or the KSQL handler, against a KK and a KSQL database in their PostgreSQL form.
	/// </summary>
	public class OverlordPipelineTests : IDisposable
	{
		private static readonly string Pg = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
			?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria") { Database = "postgres" }.ConnectionString;

		/// <summary>
		/// The bailiff databases on PostgreSQL define GetDate(), which the connection tester asks for.
		/// </summary>
		private const string GetDate = "CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp';";

		private readonly string _kk = "ovl_kk_" + Guid.NewGuid().ToString("N");
		private readonly string _ksql = "ovl_ksql_" + Guid.NewGuid().ToString("N");

		public OverlordPipelineTests()
		{
			Create(_kk,
				GetDate + "CREATE TABLE kancelaria_rzecz (id int);" +
				"CREATE TABLE kancelaria_param (parametr varchar(50), wartosc varchar(50));" +
				"INSERT INTO kancelaria_param VALUES ('WAZNA_WARTC', '1086'), ('WAZNA_HAS_DEMO', 'N');" +
				"CREATE TABLE banki (id serial PRIMARY KEY, \"nr rozliczeniowy\" varchar(8), \"nazwa banku\" varchar(100), \"skrot nazwy banku\" varchar(50), adres varchar(100), \"kod pocztowy\" varchar(6), miejscowosc varchar(50), \"nr mieszkania\" varchar(10));" +
				"INSERT INTO banki (\"nr rozliczeniowy\", \"nazwa banku\", \"skrot nazwy banku\", miejscowosc) VALUES ('10201026', 'Bank KK', 'BKK', 'Lodz');");
			// The KK seeker needs the central unit databases beside the main one.
			Create("uds_" + _kk, "SELECT 1");
			Create("pds_" + _kk, "SELECT 1");
			Create(_ksql,
				GetDate + "CREATE TABLE zlecenia (id int);" +
				"CREATE TABLE uczestnik (ident serial PRIMARY KEY, nazwa_1 varchar(100), nazwa_2 varchar(100), ulica varchar(100), nr_domu varchar(10), miejscowosc varchar(50), kod_pocztowy varchar(6));" +
				"CREATE TABLE bank (ident serial PRIMARY KEY, id_uczestnika int, nazwa_banku_1 varchar(100), nazwa_banku_2 varchar(100), identyfikator_banku varchar(8), alm_typ int NOT NULL DEFAULT 0);" +
				"INSERT INTO uczestnik (nazwa_1, miejscowosc) VALUES ('Bank KSQL', 'Krakow');" +
				"INSERT INTO bank (id_uczestnika, nazwa_banku_1, identyfikator_banku) VALUES (1, 'Bank KSQL', '11602202');");
		}

		[Fact]
		public async Task GetAllBanki_reads_the_KK_banks_through_the_KK_handler()
		{
			var result = await GetAllBanki(_kk);

			Assert.True(result.IsOK, result.ErrorMessage + result.Exception.Value);
			var banki = result.Data.ToArray();

			Assert.Equal("Bank KK", Assert.Single(banki).NazwaBanku1);
		}

		[Fact]
		public async Task GetAllBanki_reads_the_KSQL_banks_through_the_KSQL_handler()
		{
			var result = await GetAllBanki(_ksql);

			Assert.True(result.IsOK, result.ErrorMessage + result.Exception.Value);
			var banki = result.Data.ToArray();

			Assert.Equal("Bank KSQL", Assert.Single(banki).NazwaBanku1);
		}

		private static Task<Ixnoria.Utils.FunctionResult<IEnumerable<IBank>>> GetAllBanki(string database)
		{
			var b = new NpgsqlConnectionStringBuilder(Pg);
			IConnectionStringData data = new ConnectionStringData(b.Host, database, true, b.Username, b.Password, b.Port.ToString(), false);
			var services = new ServiceCollection();
			services.AddSingleton<IOverlordConfigurator>(new OverlordConfigurator(() => data, () => data, () => data, () => data));
			services.AddSingleton<IDbExecutionLoggingConfig, DbExecutionLoggingConfig>();
			services.AddOverlordDal();
			services.AddOverlordMappingAutoMapping();
			services.AddOverlordProcessor();
			return services.BuildServiceProvider()
				.GetRequiredService<IOverlordMediator>()
				.ExecuteTaskAsync<GetAllBankiQuery, IEnumerable<IBank>>(new GetAllBankiQuery());
		}

		private static void Create(string database, string schema)
		{
			using (var c = new NpgsqlConnection(Pg))
			{
				c.Open();
				new NpgsqlCommand("CREATE DATABASE " + database, c).ExecuteNonQuery();
			}
			using (var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(Pg) { Database = database }.ConnectionString))
			{
				c.Open();
				new NpgsqlCommand(schema, c).ExecuteNonQuery();
			}
		}

		public void Dispose()
		{
			NpgsqlConnection.ClearAllPools();
			using var c = new NpgsqlConnection(Pg);
			c.Open();
			foreach (var db in new[] { _kk, "uds_" + _kk, "pds_" + _kk, _ksql })
				new NpgsqlCommand($"DROP DATABASE IF EXISTS {db} WITH (FORCE)", c).ExecuteNonQuery();
		}
	}
}
