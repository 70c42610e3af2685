using System;
using System.Linq;
using System.Threading;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsKp;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using System.Text.RegularExpressions;
using Npgsql;

namespace Ixnoria.Tests.TheOverlord
{
	/// <summary>
	/// A KK or KSQL database in its PostgreSQL form, its tables made by the program's own context, and
	/// the marker table and GetDate() that the connection tester looks for.
	/// </summary>
	public sealed class BailiffDatabase : IDisposable
	{
		private static readonly string Pg = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
			?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria") { Database = "postgres" }.ConnectionString;

		/// <summary>
		/// The program keeps the databases it last opened and the KSQL sibling names in static stores: one bailiff database is in
		/// use at a time, whichever test collection holds it.
		/// </summary>
		private static readonly SemaphoreSlim InUse = new(1, 1);

		public string Name { get; }
		public string ConnectionString { get; }

		public BailiffDatabase(bool kk)
		{
			// Letters only: the name seeker reads years and numbers from digit runs in the names.
			Name = (kk ? "to_kk_" : "to_ksql_") + string.Concat(Guid.NewGuid().ToString("N").Select(c => (char)('a' + Convert.ToInt32(c.ToString(), 16))));
			ConnectionString = Create(Name, kk ? new KKContext(Info(Name), EDBProvider.PostgreSQL, false) : new KSQLContext(Info(Name), EDBProvider.PostgreSQL, false));
			Execute(ConnectionString, "CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp';" +
				(kk ? "CREATE TABLE kancelaria_rzecz (id int);" : "CREATE TABLE IF NOT EXISTS zlecenia (id int);"));
			if (kk)
			{
				// The KK sibling databases, found by the name "<main>-<type>"; the letters' one holds the year after its type.
				Create(Name + "-Historia", new KKContextHIST(Info(Name + "-Historia"), EDBProvider.PostgreSQL, false));
				Create(Name + "-Porta", new KKContextPRZ(Info(Name + "-Porta"), EDBProvider.PostgreSQL, false));
				Create(Name + "-Pisma2024", new KKContextP(Info(Name + "-Pisma2024"), EDBProvider.PostgreSQL, false));
				var skany = Info(Name + "-Skany");
				skany.DatabaseType = EDatabaseType.Skany;
				KKContextS.INITIALIZED_DATABASES_SZ_COLUMN_IS_INT[skany.GetIdentifyer()] = true;
				Create(skany.Name, new KKContextS(skany, EDBProvider.PostgreSQL, false));
			}
			else
			{
				// The KSQL sibling databases are found among all the server's databases by name; these are named outright.
				Create(Name + "-kp", new KSQLContextKp(Info(Name + "-kp"), EDBProvider.PostgreSQL, false));
				Create(Name + "-skan", new KSQLContextSkandok(Info(Name + "-skan"), EDBProvider.PostgreSQL, false));
			}
			InUse.Wait();
			if (!kk)
			{
				UserDefinedDatabaseNamesInjector.InjectName(EDatabaseType.Kp, Name + "-kp");
				UserDefinedDatabaseNamesInjector.InjectName(EDatabaseType.Skany, Name + "-skan");
			}
		}

		private static DatabaseInfo Info(string name) => new() { ConnectionString = new NpgsqlConnectionStringBuilder(Pg) { Database = name }.ConnectionString, DatabaseType = EDatabaseType.Main, Name = name };

		private static string Create(string name, Microsoft.EntityFrameworkCore.DbContext ctx)
		{
			var connectionString = new NpgsqlConnectionStringBuilder(Pg) { Database = name }.ConnectionString;
			Execute(Pg, $"CREATE DATABASE \"{name}\"");
			using (ctx)
			{
				// The model carries SQL Server column types and defaults: they are put in PostgreSQL's words.
				var script = Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.GenerateCreateScript(ctx.Database);
				script = Regex.Replace(script, @"(?<!BY) DEFAULT [^\n]*?(?=,?\r?\n)", "");
				script = Regex.Replace(script, @"\b(\w*datetime|schemabinding\w*)\b", "timestamp", RegexOptions.IgnoreCase);
				script = Regex.Replace(script, @"\btinyint\b", "smallint");
				foreach (var statement in Regex.Split(script, @";\r?\n(?!\s*END\b)"))
				{
					// A table that PostgreSQL still refuses is left out; the tests use none of them.
					try { Execute(connectionString, statement); } catch (PostgresException) { }
				}
			}
			return connectionString;
		}

		/// <summary>
		/// The connection data as the suite's programs hand it over (PostgreSQL flag set).
		/// </summary>
		public IConnectionStringData Data
		{
			get
			{
				var b = new NpgsqlConnectionStringBuilder(ConnectionString);
				return new ConnectionStringData(b.Host, Name, true, b.Username, b.Password, b.Port.ToString(), false);
			}
		}

		public void Execute(string sql) => Execute(ConnectionString, sql);

		public object Scalar(string sql, string sibling = "")
		{
			using var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(ConnectionString) { Database = Name + sibling }.ConnectionString);
			c.Open();
			return new NpgsqlCommand(sql, c).ExecuteScalar();
		}

		private static void Execute(string connectionString, string sql)
		{
			using var c = new NpgsqlConnection(connectionString);
			c.Open();
			new NpgsqlCommand(sql, c).ExecuteNonQuery();
		}

		public void Dispose()
		{
			InUse.Release();
			NpgsqlConnection.ClearAllPools();
			foreach (var name in new[] { Name, Name + "-Historia", Name + "-Porta", Name + "-Pisma2024", Name + "-Skany", Name + "-kp", Name + "-skan" })
				Execute(Pg, $"DROP DATABASE IF EXISTS \"{name}\" WITH (FORCE)");
		}
	}
}
