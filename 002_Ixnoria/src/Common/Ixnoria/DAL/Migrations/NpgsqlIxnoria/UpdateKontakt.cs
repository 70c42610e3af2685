/*
 * Creates the Kontakt table in Up and drops it in Down. The KontaktDodatkowy and KontaktPracownik
 * tables reference its IdKontakt, so it must exist before they are created, and they must be
 * dropped before it when reversing.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateKontakt : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdKontakt is an integer identity column generated by default, so an insert may omit
            // it and receive the next value. All five columns are non-nullable.
            migrationBuilder.CreateTable(
                name: "Kontakt",
                columns: table => new
                {
                    IdKontakt = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Naglowek = table.Column<string>(type: "text", nullable: false),
                    Informacja = table.Column<string>(type: "text", nullable: false),
                    DataUtworzeniaKontaktu = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    TylkoDoOdczytu = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // This key is the target of the foreign keys in KontaktDodatkowy and
                    // KontaktPracownik, whose own ids must match an existing IdKontakt value.
                    table.PrimaryKey("PK_Kontakt", x => x.IdKontakt);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the table and all its rows.
            migrationBuilder.DropTable(
                name: "Kontakt");
        }
    }
}
