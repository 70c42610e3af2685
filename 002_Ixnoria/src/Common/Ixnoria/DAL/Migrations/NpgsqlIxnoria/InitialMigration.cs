/*
 * Defines the EF Core migration that builds the PostgreSQL schema for the Npgsql context. Up
 * creates two independent tables, WersjeBaz and Brakujace, and Brakujace has a foreign key to
 * itself. Down drops both tables again.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(Contexts.NpgsqlIxnoriaContext))]
    [Migration("20211006113736_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The database generates Id as an identity column, but an insert that supplies its own
            // Id keeps that value. Only Hash and HashSchematu accept null.
            migrationBuilder.CreateTable(
                name: "WersjeBaz",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    WersjaBazyId = table.Column<int>(type: "integer", nullable: false),
                    TabelaId = table.Column<int>(type: "integer", nullable: false),
                    Wersja = table.Column<int>(type: "integer", nullable: false),
                    SzablonId = table.Column<short>(type: "smallint", nullable: false),
                    ZmianaId = table.Column<short>(type: "smallint", nullable: false),
                    ZmianaWymaga = table.Column<bool>(type: "boolean", nullable: false),
                    Schemat = table.Column<string>(type: "text", nullable: false),
                    DataImportu = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    Hash = table.Column<int>(type: "integer", nullable: true),
                    HashSchematu = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WersjeBaz", x => x.Id);
                });

            // These columns give no store type, so the provider picks one from each CLR type. Id
            // is a serial column, so a sequence-backed default fills it.
            migrationBuilder.CreateTable(
                name: "Brakujace",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    WersjaBazyId = table.Column<int>(nullable: false),
                    SchematId = table.Column<int>(nullable: true),
                    Status = table.Column<short>(nullable: false),
                    Akcja = table.Column<short>(nullable: false),
                    Ignoruj = table.Column<bool>(nullable: false),
                    Komentarz = table.Column<string>(nullable: false),
                    WyliczonyTypFolderu = table.Column<DateTime>(nullable: false),
                    TabelaId2 = table.Column<int>(nullable: true),
                    ProceduraBazaInstalacja = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Brakujace", x => x.Id);
                    // The foreign key links rows in one table. A row with a null SchematId has no
                    // parent. A non-null SchematId must match the Id of an existing Brakujace row.
                    // No delete action is given, so deleting a row that others still point to is
                    // rejected.
                    table.ForeignKey(
                        name: "FK_Brakujace_Brakujace_SchematId",
                        column: x => x.SchematId,
                        principalTable: "Brakujace",
                        principalColumn: "Id");
                });
        }

        /// <summary>
        /// Runs when the migration is rolled back and removes what Up created.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "WersjeBaz");

            // No other table refers to Brakujace, and its self-reference is dropped along with it,
            // so the order of the two drops does not matter.
            migrationBuilder.DropTable(
                name: "Brakujace");
        }
    }
}
