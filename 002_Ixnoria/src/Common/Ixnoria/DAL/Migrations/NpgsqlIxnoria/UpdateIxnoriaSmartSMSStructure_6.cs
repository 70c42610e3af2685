/*
 * Adds a nullable uuid link column to RatySzczegoly and to Wiadomosci in schema BazaKredytowa. It
 * also creates the UmowyWiadomosci join table, which pairs Wiadomosci ids with UmowyKredytowe ids.
 * Down drops the join table and then both columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in RatySzczegoly need no value when the column is added.
            migrationBuilder.AddColumn<Guid>(
                name: "IdWiadomosci",
                schema: "BazaKredytowa",
                table: "RatySzczegoly",
                type: "uuid",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "IdRaty",
                schema: "BazaKredytowa",
                table: "Wiadomosci",
                type: "uuid",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "UmowyWiadomosci",
                schema: "BazaKredytowa",
                columns: table => new
                {
                    IdWiadomosci = table.Column<Guid>(type: "uuid", nullable: false),
                    IdRaty = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key on both ids lets each pair appear only once, while a
                    // single id can still join many partners.
                    table.PrimaryKey("PK_UmowyWiadomosci", x => new { x.IdWiadomosci, x.IdRaty });
                    // Despite its name, IdRaty references UmowyKredytowe.Id. Cascade deletes the
                    // join rows when that contract row is deleted.
                    table.ForeignKey(
                        name: "FK_UmowyWiadomosci_UmowyKredytowe_IdRaty",
                        column: x => x.IdRaty,
                        principalSchema: "BazaKredytowa",
                        principalTable: "UmowyKredytowe",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a Wiadomosci row likewise removes every join row that points to it.
                    table.ForeignKey(
                        name: "FK_UmowyWiadomosci_Wiadomosci_IdWiadomosci",
                        column: x => x.IdWiadomosci,
                        principalSchema: "BazaKredytowa",
                        principalTable: "Wiadomosci",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the join table first takes its foreign keys to Wiadomosci with it. The
            // column drops that follow then run on tables the join table no longer references.
            migrationBuilder.DropTable(
                name: "UmowyWiadomosci",
                schema: "BazaKredytowa");

            migrationBuilder.DropColumn(
                name: "IdWiadomosci",
                schema: "BazaKredytowa",
                table: "RatySzczegoly");

            migrationBuilder.DropColumn(
                name: "IdRaty",
                schema: "BazaKredytowa",
                table: "Wiadomosci");
        }
    }
}
