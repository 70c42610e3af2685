using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Overlord;
using Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding;
using Ixnoria.Overlord.EntryPoint;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Tests.TheOverlord;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.Overlord
{
	/// <summary>
	/// The case repositories and fees of the Overlord facade (LegacyOverlordFacade on TheOverlord's
	/// repository builder, AdditionalDataManager), and its informers.
	/// </summary>
	[Collection("TheOverlord")]
	public class OverlordRepositoriesTests
	{
		[Fact]
		public async Task A_KK_case_repository_is_built_through_the_facade_and_its_fees_read_the_average_salary()
		{
			using var db = new BailiffDatabase(kk: true);
			using var ixnoriaDb = new IxnoriaPostgresDatabase();
			IConnectionStringData main = db.Data, ixnoria = ixnoriaDb.Data;
			// The fees read the average salary from the Ixnoria database; the connection tester asks
			// every database for GetDate(); Overlord's KK configuration
			// looks for the central history and letters databases beside the main one.
			using (var context = new Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext(ixnoriaDb.Data))
			{
				// The migration creates the Ixnoria schema, so the average salary is looked up in
				// existing but empty tables.
				Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.Migrate(context.Database);
				Sql(ixnoria.Database, "CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp';");
			}
			// The history and letters databases must exist beside the main one for Overlord's KK
			// configuration. The finally block drops them again.
			Sql("postgres", $"CREATE DATABASE uds_{db.Name}; CREATE DATABASE pds_{db.Name};");
			try
			{
				// Case 7 with type 2, number 15, year 2024 gives "Kms 15/24" in KK. The empty
				// Komornik row is there so a bailiff record exists.
				db.Execute("INSERT INTO sprawy (\"ID_Sprawy\", \"TypSprawy\", \"NumerSprawy\", \"RokSprawy\", \"DataTaksy\", \"DataWniosku\", \"RodzajWznowienia\") VALUES (7, 2, 15, 2024, '2024-01-10', '2024-01-09', 0); INSERT INTO \"Komornik\" DEFAULT VALUES;");
				var overlord = (global::Ixnoria.Overlord.Manager.Overlord)new ServiceCollection()
					.AddOverlord(_ => main, null, null, _ => ixnoria).BuildServiceProvider().GetRequiredService<IOverlord>();

				var sprawy = await overlord.GetSprawyRepositoriesWithBasicUczestnicyDataAsync(new SprawyIdentifiersBatch(7), throwIfNegativeResult: false);

				Assert.True(sprawy.IsOK, sprawy.ErrorMessage + sprawy.Exception.Value);
				var sprawa = Assert.Single(sprawy.Data);
				Assert.Equal("Kms 15/24", sprawa.Sygnatura.ToString());
				var oplaty = await overlord.GetOplatyEgzekucyjneStaleAsync(sprawa, throwIFNegativeResult: false);
				// No average salary is in force in the Ixnoria database, so the fees are figured on 0.
				Assert.True(oplaty.IsOK, oplaty.ErrorMessage);
				Assert.Equal(0m, oplaty.Data.Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS);
			}
			finally
			{
				// Pooled connections from this process to the two databases are released before
				// dropping them; FORCE ends any other sessions.
				Npgsql.NpgsqlConnection.ClearAllPools();
				Sql("postgres", $"DROP DATABASE uds_{db.Name} WITH (FORCE); DROP DATABASE pds_{db.Name} WITH (FORCE);");
			}
		}

		[Fact]
		public async Task A_KSQL_case_repository_is_built_through_the_facade()
		{
			using var db = new BailiffDatabase(kk: false);
			using var ixnoriaDb = new IxnoriaPostgresDatabase();
			IConnectionStringData main = db.Data, ixnoria = ixnoriaDb.Data;
			// KSQL needs neither the history and letters databases nor the migration, since no fee
			// is read here.
			Sql(ixnoria.Database, "CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp';");
			db.Execute("INSERT INTO sprawy (id, id_pracownika, typ_sprawy, nr_sprawy, rok_sprawy, kategoria_sprawy, nr_ustawy, data_wplywu, data_wszczecia) VALUES (7, 1, 2, 15, 2024, 0, 7, '2024-01-09', '2024-01-10');");
			var overlord = (global::Ixnoria.Overlord.Manager.Overlord)new ServiceCollection()
				.AddOverlord(_ => main, null, null, _ => ixnoria).BuildServiceProvider().GetRequiredService<IOverlord>();

			var sprawy = await overlord.GetSprawyRepositoriesWithBasicUczestnicyDataAsync(new SprawyIdentifiersBatch(7), throwIfNegativeResult: false);

			Assert.True(sprawy.IsOK, sprawy.ErrorMessage + sprawy.Exception.Value);
			// The same type code 2 shows as "Km" in KSQL, against "Kms" in KK.
			Assert.Equal("Km 15/24", Assert.Single(sprawy.Data).Sygnatura.ToString());
		}

		[Fact]
		public void The_used_tables_are_those_the_systems_handlers_and_entities_name_once_each_in_order()
		{
			var tables = UsedTablesInformer.GetUsedTablesKSQL();
			var kk = UsedTablesInformer.GetUsedTablesKK();

			// Each system's own tables only, though KK and KSQL are built into one assembly.
			Assert.Equal((true, false), (tables.Contains("uczestnik"), tables.Contains("sprawy")));
			Assert.Equal((true, false), (kk.Contains("sprawy"), kk.Contains("uczestnik")));
			// Equal to its own distinct, sorted form: no duplicates and in order.
			Assert.Equal(tables.Distinct().OrderBy(t => t), tables);
			Assert.Equal(typeof(IOverlord).Assembly.GetName().Version, OverlordVersionInformer.GetVersion());
		}

		private static void Sql(string database, string sql)
		{
			using var c = new Npgsql.NpgsqlConnection(new Npgsql.NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
				?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria") { Database = database }.ConnectionString);
			c.Open();
			// CREATE and DROP DATABASE cannot run in PostgreSQL's implicit multi-statement
			// transaction, so statements go one by one. They must be split by "; ", and a "; "
			// inside a literal would be cut.
			foreach (var statement in sql.Split("; "))
				new Npgsql.NpgsqlCommand(statement, c).ExecuteNonQuery();
		}
	}
}
