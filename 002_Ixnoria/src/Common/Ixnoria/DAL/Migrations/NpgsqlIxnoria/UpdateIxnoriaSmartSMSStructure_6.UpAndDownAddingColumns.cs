/*
 * Applies a schema change through Entity Framework Core's MigrationBuilder for the context named
 * in the DbContext attribute. Up drops two tables, adds two nullable Guid columns, creates two
 * indexes and adds two foreign keys. Down undoes those steps in reverse order and rebuilds two
 * tables. Every table, column, index, key and schema name is fetched with
 * EncodedStrings.Reader.Get from an integer key formed by a constant expression. Down passes
 * FirstTableColumns, FirstTableConstraints, SecondTableColumns and SecondTableConstraints as the
 * column and constraint builders for the tables it recreates.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria {
	using global::System;
	using global::Microsoft.EntityFrameworkCore.Infrastructure;
	using global::Microsoft.EntityFrameworkCore.Migrations;
	using global::Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
	using global::Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

	using global::Ixnoria.Common.Ixnoria.DAL.Contexts;

	[DbContext(typeof(NpgsqlIxnoriaContext))]
	[Migration(@"20230804111909_UpdateIxnoriaSmartSMSStructure_6")]
	public partial class UpdateIxnoriaSmartSMSStructure_6 : global::Microsoft.EntityFrameworkCore.Migrations.Migration {
		/// <summary>
		/// Tables are dropped first and columns added next, because an index or foreign key fails
		/// to create if a column it names does not yet exist.
		/// </summary>
		protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder) {
			migrationBuilder.DropTable(EncodedStrings.Reader.Get(unchecked(-801506769 - 1002174157) ^ -1803576164), EncodedStrings.Reader.Get(-1182712544 >> 5 ^ -36858797));
			migrationBuilder.DropTable(EncodedStrings.Reader.Get(unchecked(1597182489 - 1140349312) ^ 456858379), EncodedStrings.Reader.Get(-1988234683 ^ -1988333569));
			// Marking the column nullable lets rows already in the table take null instead of
			// needing a default value. It also fits the SetNull delete rule used by the foreign
			// keys below.
			migrationBuilder.AddColumn<global::System.Guid>(EncodedStrings.Reader.Get(-1250162021 ^ -1250054545), EncodedStrings.Reader.Get(-594518956 ^ -569309477 ^ 41994065), schema: EncodedStrings.Reader.Get(~-1262640222 ^ 1262731751), nullable: true);
			migrationBuilder.AddColumn<global::System.Guid>(EncodedStrings.Reader.Get(541892188 ^ 541932366), EncodedStrings.Reader.Get(unchecked(-268805062 + -1445576177) ^ -1714395375), schema: EncodedStrings.Reader.Get(1502184601 ^ 1502091555), nullable: true);
			// The unchecked block only governs the integer arithmetic that forms the lookup key.
			// It does not change what CreateIndex does.
			unchecked {
			migrationBuilder.CreateIndex(name: EncodedStrings.Reader.Get(1801065580 ^ 1801171274), table: EncodedStrings.Reader.Get(180842398 ^ 180810304), column: EncodedStrings.Reader.Get(-845742274 - 212758030 ^ -1058458172), schema: EncodedStrings.Reader.Get(1941137930 - -1191359655 ^ -1162378485));
			}
			migrationBuilder.CreateIndex(name: EncodedStrings.Reader.Get(-176403808 >> 1 ^ -88113104), table: EncodedStrings.Reader.Get(54894405 >> 6 ^ 913189), column: EncodedStrings.Reader.Get(312169178 ^ 312145864), schema: EncodedStrings.Reader.Get(542144361 ^ 542239443));
			unchecked {
			// SetNull clears the referencing column when its principal row is deleted, which only
			// works on a column that accepts null. NoAction on update rejects a principal key
			// change that would leave referencing rows pointing at nothing.
			migrationBuilder.AddForeignKey(name: EncodedStrings.Reader.Get(-(1285384467) ^ -1285344389), table: EncodedStrings.Reader.Get(973167703 ^ 973186319), column: EncodedStrings.Reader.Get(1336285738 + 126628939 ^ 1463020391), principalTable: EncodedStrings.Reader.Get(905667364 ^ 905681458), schema: EncodedStrings.Reader.Get(1421141954 ^ 1421179512), principalSchema: EncodedStrings.Reader.Get(-1285495585 << 3 ^ -1694057662), principalColumn: EncodedStrings.Reader.Get(2025851006 << 4 ^ -1946055428), onUpdate: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.NoAction, onDelete: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.SetNull);
			}
			unchecked {
			migrationBuilder.AddForeignKey(name: EncodedStrings.Reader.Get(-785245143 ^ -785139255), table: EncodedStrings.Reader.Get(594251843 ^ 594152861), column: EncodedStrings.Reader.Get(-1341478738 << 2 ^ -1070922164), principalTable: EncodedStrings.Reader.Get(-(1729014665) ^ -1728991999), schema: EncodedStrings.Reader.Get(541892188 ^ 541918182), principalSchema: EncodedStrings.Reader.Get(-594518956 ^ -569309477 ^ 41994037), principalColumn: EncodedStrings.Reader.Get(-726989619 - 573191747 ^ -1300118122), onUpdate: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.NoAction, onDelete: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.SetNull);
			}
		}
		/// <summary>
		/// Runs Up backwards: foreign keys are dropped first, then indexes, then columns. This way
		/// no step removes an object that something still in place depends on.
		/// </summary>
		protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder) {
			migrationBuilder.DropForeignKey(name: EncodedStrings.Reader.Get(907967387 ^ 908058125), table: EncodedStrings.Reader.Get(-1130763393 ^ -1130819033), schema: EncodedStrings.Reader.Get(-1393643685 ^ 1514651867 ^ -156700102));
			migrationBuilder.DropForeignKey(name: EncodedStrings.Reader.Get(unchecked(-(-1995523349)) ^ 1995497717), table: EncodedStrings.Reader.Get(1731894650 ^ 1731920036), schema: EncodedStrings.Reader.Get(1269457862 >> 5 ^ 39636644));
			migrationBuilder.DropIndex(name: EncodedStrings.Reader.Get(1146033171 ^ 1146007861), table: EncodedStrings.Reader.Get(unchecked(1336285738 + 126628939) ^ 1463014315), schema: EncodedStrings.Reader.Get(-1178720995 ^ 504511975 ^ -1481800384));
			migrationBuilder.DropIndex(name: EncodedStrings.Reader.Get(1490968303 >> 5 ^ 46618519), table: EncodedStrings.Reader.Get(1903755265 >> 5 ^ 59453784), schema: EncodedStrings.Reader.Get(575513085 ^ 575421511));
			migrationBuilder.DropColumn(name: EncodedStrings.Reader.Get(-1393643685 ^ 1514651867 ^ -156710028), table: EncodedStrings.Reader.Get(-1709170227 >> 1 ^ -854487752), schema: EncodedStrings.Reader.Get(1146033171 ^ 1145997737));
			migrationBuilder.DropColumn(name: EncodedStrings.Reader.Get(~2041159631 ^ -2041068254), table: EncodedStrings.Reader.Get(~-1262640222 ^ 1262658821), schema: EncodedStrings.Reader.Get(2025851006 << 4 ^ -1946084774));
			// Recreates two tables to mirror the two drops in Up. Their shape comes entirely from
			// the column and constraint builders passed in.
			migrationBuilder.CreateTable(
				name: EncodedStrings.Reader.Get(907967387 ^ 908059749),
				columns: FirstTableColumns,
				schema: EncodedStrings.Reader.Get(-931240324 << 5 ^ 265114170),
				constraints: FirstTableConstraints);
			migrationBuilder.CreateTable(
				name: EncodedStrings.Reader.Get(-26411218 ^ -1924712244 ^ 1932158064),
				columns: SecondTableColumns,
				schema: EncodedStrings.Reader.Get(-1085171553 >> 2 ^ -271189091),
				constraints: SecondTableConstraints);
			// Indexes are created only after CreateTable, because the table they target must exist
			// first.
			migrationBuilder.CreateIndex(
				name: EncodedStrings.Reader.Get(907888821 ^ 907864291),
				table: EncodedStrings.Reader.Get(1801065580 ^ 1801161618),
				column: EncodedStrings.Reader.Get(-1891529897 ^ -1891619875),
				schema: EncodedStrings.Reader.Get(~-1314594177 ^ 1314553914));
			migrationBuilder.CreateIndex(
				name: EncodedStrings.Reader.Get(-1341478738 << 2 ^ -1070922050),
				table: EncodedStrings.Reader.Get(517378072 ^ 517419914),
				column: EncodedStrings.Reader.Get(unchecked(-1402531938 - -428151298) ^ -974289468),
				schema: EncodedStrings.Reader.Get(1801065580 ^ 1801161174));
		}
	}
}
