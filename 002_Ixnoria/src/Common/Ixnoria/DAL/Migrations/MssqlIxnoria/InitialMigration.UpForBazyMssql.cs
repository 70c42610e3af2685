/*
 * Creates the BazyMssql table when this EF Core migration is applied, with an identity key and two
 * required foreign keys into dbo.TypyDanych and dbo.DefExtTabel. Those principal tables must
 * already exist when this runs, or SQL Server rejects the constraints.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20211006113558_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Columns and constraints are declared in one operation, so the key and both foreign
            // keys are created together with the table.
            migrationBuilder.CreateTable(
                name: "BazyMssql",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn),
                    Nazwa = table.Column<string>(maxLength: 100, nullable: false),
                    MssqlBazaId = table.Column<string>(maxLength: 11, nullable: true),
                    BazaMssqlId = table.Column<string>(maxLength: 10, nullable: true),
                    TypDanychId = table.Column<int>(nullable: false),
                    ExtTabelaId = table.Column<int>(nullable: false),
                    Wersja = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Id is an identity column, so SQL Server generates key values on insert.
                    table.PrimaryKey("PK_BazyMssql", x => x.Id);
                    // With Restrict, deleting a TypyDanych row that a BazyMssql row still
                    // references fails instead of cascading.
                    table.ForeignKey(
                        name: "FK_BazyMssql_TypyDanych_TypDanychId",
                        column: x => x.TypDanychId,
                        principalTable: "TypyDanych",
                        principalColumn: "Id",
                        principalSchema: "dbo",
                        onDelete: ReferentialAction.Restrict);
                    // This applies the same Restrict rule to DefExtTabel rows that ExtTabelaId
                    // references.
                    table.ForeignKey(
                        name: "FK_BazyMssql_DefExtTabel_ExtTabelaId",
                        column: x => x.ExtTabelaId,
                        principalTable: "DefExtTabel",
                        principalColumn: "Id",
                        principalSchema: "dbo",
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
