/*
 * Creates the PostgreSQL "Usuario" table for NpgsqlIxnoriaContext, then indexes its SprawaId
 * column.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20211006113736_InitialMigration")]
public partial class InitialMigration : Migration
{
    #region Protected Functions
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Npgsql's SerialColumn strategy makes the database assign Id on insert; only DisplayName
        // and UserName accept null.
        migrationBuilder.CreateTable(name: "Usuario", columns: table => new { Id = table.Column<int>(nullable: false).Annotation("Npgsql:ValueGenerationStrategy", (NpgsqlValueGenerationStrategy.SerialColumn)), Role = table.Column<short>(nullable: false), SprawaId = table.Column<int>(nullable: false), DisplayName = table.Column<string>(nullable: true), UserName = table.Column<string>(nullable: true) });
        // This builds a plain index on SprawaId to speed lookups by that column, not a foreign-key
        // constraint.
        migrationBuilder.CreateIndex(name: "FK_Sprawa_Usuario_SprawaId", table: "Usuario", column: "SprawaId");
    }
    #endregion
}
