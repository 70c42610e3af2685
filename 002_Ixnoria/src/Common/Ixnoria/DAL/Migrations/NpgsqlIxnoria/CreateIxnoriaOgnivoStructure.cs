/*
 * Creates ixnoria_ognivo_structure and ixnoria_ognivo_structure_history when the migration is
 * applied, and drops both when it is rolled back. Up gives each table a Guid primary key and makes
 * every column NOT NULL except those passed nullable: true.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

[Migration("20220902113244_CreateIxnoriaOgnivoStructure")]
[DbContext(typeof(NpgsqlIxnoriaContext))]
public partial class CreateIxnoriaOgnivoStructure : Migration
{
	/// <summary>
	/// No column names a store type, so each type follows from the CLR type given to table.Column;
	/// pret_magnetic, a decimal with no precision, becomes unbounded numeric. Id has no database
	/// default, so each insert must carry its own Guid.
	/// </summary>
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		migrationBuilder.CreateTable(
			name: "ixnoria_ognivo_structure",
			columns: table => new
			{
				Id = table.Column<Guid>(nullable: false),
				inserted_at = table.Column<DateTime>(nullable: false),
				project_id = table.Column<Guid>(nullable: false),
				structure_identifier = table.Column<long>(nullable: false),
				structure_name = table.Column<string>(nullable: false),
				unique_structure_id = table.Column<string>(nullable: false),
				judet = table.Column<string>(nullable: false),
				localitate = table.Column<string>(nullable: false),
				adresa = table.Column<string>(nullable: false),
				unique_street = table.Column<int>(nullable: false),
				unique_end_time = table.Column<DateTime>(nullable: false),
				noi = table.Column<int>(nullable: false),
				pret_heidelberg = table.Column<string>(nullable: true),
				pret_magnetic = table.Column<decimal>(nullable: true)
			},
			constraints: table =>
			{
				table.PrimaryKey("PK_ixnoria_ognivo_structure", x => x.Id);
			});

		// No foreign key ties history rows to ixnoria_ognivo_structure, so the database does not
		// check that a matching structure exists. Unlike the main table, adresa here accepts null.
		migrationBuilder.CreateTable(
			name: "ixnoria_ognivo_structure_history",
			columns: table => new
			{
				Id = table.Column<Guid>(nullable: false),
				inserted_at = table.Column<DateTime>(nullable: false),
				project_id = table.Column<Guid>(nullable: false),
				structure_history_id = table.Column<DateTime>(nullable: false),
				structure_name = table.Column<string>(nullable: false),
				adresa = table.Column<string>(nullable: true),
				noi = table.Column<int>(nullable: false)
			},
			constraints: table =>
			{
				table.PrimaryKey("PK_ixnoria_ognivo_structure_history", x => x.Id);
			});
	}

	/// <summary>
	/// The two tables share no foreign key, so either can be dropped first; neither DropTable names
	/// a schema, so both target the default schema.
	/// </summary>
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		migrationBuilder.DropTable(
			name: "ixnoria_ognivo_structure");

		migrationBuilder.DropTable(
			name: "ixnoria_ognivo_structure_history");
	}
}
