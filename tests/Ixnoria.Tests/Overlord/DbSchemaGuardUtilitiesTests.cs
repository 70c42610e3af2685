using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.Overlord
{
	/// <summary>
	/// DbSchemaGuard's offline utilities as InstallDbSchemaGuardUtilities registers them.
	/// </summary>
	public class DbSchemaGuardUtilitiesTests
	{
		/// <summary>
		/// This is shared by both tests, and the utilities are built from their registration alone.
		/// </summary>
		private static readonly IDbSchemaGuardUtils Utils = new ServiceCollection()
			.InstallDbSchemaGuardUtilities()
			.BuildServiceProvider()
			.GetRequiredService<IDbSchemaGuardUtils>();

		private static DatabaseSchema Schema(string table, params (string Name, string Type)[] columns)
		{
			var t = new TableSchema { TableName = table };
			foreach (var (name, type) in columns)
				t.Columns.Add(new ColumnSchema { TableName = table, ColumnName = name, DataType = type });
			return new DatabaseSchema { Tables = new List<TableSchema> { t } };
		}

		[Fact]
		public void A_compressed_snapshot_comes_back_equal_and_a_changed_column_is_reported()
		{
			var old = Schema("dzial_serwis", ("id", "integer"), ("nazwa", "character varying"));
			// id changes type while nazwa is replaced by opis, so one table shows a changed, an
			// added and a removed column.
			var changed = Schema("dzial_serwis", ("id", "bigint"), ("opis", "text"));

			var restored = Utils.LoadAndDecompressSchemaSnapshot(Utils.SaveAndCompressSchemaSnapshot(old));
			var report = Utils.LoadAndDecompressReport(Utils.SaveAndCompressReport(Utils.CompareSchemaSnapshots(old, changed)));

			// The round trip is checked by hash key, because the restored schema is a new object.
			Assert.Equal(old.GenerateHashCodeKey(), restored.GenerateHashCodeKey());
			var table = report.TableChanges["dzial_serwis"];
			Assert.Equal(new[] { "opis" }, table.AddedColumns);
			Assert.Equal(new[] { "nazwa" }, table.RemovedColumns);
			Assert.Equal("bigint", table.ColumnChanges["id"].NewType);
		}

		[Fact]
		public void The_program_and_the_engine_are_told_from_the_schema()
		{
			Assert.Equal(EMelnotor.KancelariaKomornika, Utils.CheckMelnotorType(Schema("dzial_serwis")));
			Assert.Equal(EMelnotor.KomornikSQL, Utils.CheckMelnotorType(Schema("gminy")));
			// The engine is told by type name: character varying for PostgreSQL, nvarchar for SQL
			// Server.
			Assert.Equal(EDBProvider.PostgreSQL, Utils.CheckDatabaseType(Schema("a", ("b", "character varying"))));
			Assert.Equal(EDBProvider.SQLServer, Utils.CheckDatabaseType(Schema("a", ("b", "nvarchar"))));
		}
	}
}
