using System;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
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

		public string Name { get; }
		public string ConnectionString { get; }

		public BailiffDatabase(bool kk)
		{
			Name = (kk ? "to_kk_" : "to_ksql_") + Guid.NewGuid().ToString("N");
			ConnectionString = new NpgsqlConnectionStringBuilder(Pg) { Database = Name }.ConnectionString;
			Execute(Pg, "CREATE DATABASE " + Name);
			var info = new DatabaseInfo { ConnectionString = ConnectionString, DatabaseType = EDatabaseType.Main, Name = Name };
			using (Microsoft.EntityFrameworkCore.DbContext ctx = kk ? new KKContext(info, EDBProvider.PostgreSQL, false) : new KSQLContext(info, EDBProvider.PostgreSQL, false))
			{
				// The model carries SQL Server column types and defaults: they are put in PostgreSQL's words.
				var script = Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.GenerateCreateScript(ctx.Database);
				script = Regex.Replace(script, @"(?<!BY) DEFAULT [^\n]*?(?=,?\r?\n)", "");
				script = Regex.Replace(script, @"\b(\w*datetime|schemabinding\w*)\b", "timestamp", RegexOptions.IgnoreCase);
				script = Regex.Replace(script, @"\btinyint\b", "smallint");
				foreach (var statement in script.Split(";" + Environment.NewLine))
				{
					// A table that PostgreSQL still refuses is left out; the tests use none of them.
					try { Execute(ConnectionString, statement); } catch (PostgresException) { }
				}
			}
			Execute(ConnectionString, "CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp';" +
				(kk ? "CREATE TABLE kancelaria_rzecz (id int);" : "CREATE TABLE IF NOT EXISTS zlecenia (id int);"));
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

		private static void Execute(string connectionString, string sql)
		{
			using var c = new NpgsqlConnection(connectionString);
			c.Open();
			new NpgsqlCommand(sql, c).ExecuteNonQuery();
		}

		public void Dispose()
		{
			NpgsqlConnection.ClearAllPools();
			Execute(Pg, $"DROP DATABASE IF EXISTS {Name} WITH (FORCE)");
		}
	}
}
