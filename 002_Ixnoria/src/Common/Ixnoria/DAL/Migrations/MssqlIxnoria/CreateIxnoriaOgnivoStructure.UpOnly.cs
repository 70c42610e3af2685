/*
 * Creates two SQL Server tables, Dluznicy and HistoriaCzynnoscia, when the migration is applied.
 * Each table has a uniqueidentifier primary key, a datetime2 event timestamp and foreign keys to
 * other tables. Dluznicy is created first because HistoriaCzynnoscia references it. The Rachunki
 * and WyslanePisma tables must already exist in the database when Up runs, or creating the foreign
 * keys fails.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-nullable, so each debtor row must point to both an existing
            // Rachunki row and an existing WyslanePisma row.
            migrationBuilder.CreateTable(
                name: "Dluznicy",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataZdarzenia = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IdRachunku = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IdWyslanegoPisma = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Dluznicy", x => x.Id);
                    // Deleting a Rachunki row removes its Dluznicy rows, and that delete then
                    // cascades on to their HistoriaCzynnoscia rows.
                    table.ForeignKey(
                        name: "FK_Dluznicy_Rachunki_IdRachunku",
                        column: x => x.IdRachunku,
                        principalTable: "Rachunki",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a WyslanePisma row likewise removes every Dluznicy row that refers
                    // to it, together with those debtors' history.
                    table.ForeignKey(
                        name: "FK_Dluznicy_WyslanePisma_IdWyslanegoPisma",
                        column: x => x.IdWyslanegoPisma,
                        principalTable: "WyslanePisma",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each history row stores both an account id and a debtor id, and nothing in these
            // constraints requires the debtor's IdRachunku to equal the row's IdRachunku.
            migrationBuilder.CreateTable(
                name: "HistoriaCzynnoscia",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataZdarzenia = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IdRachunku = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IdDluznika = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HistoriaCzynnoscia", x => x.Id);
                    // Any deletion of a debtor, whether direct or cascaded from its account or
                    // letter, removes the history rows that refer to it.
                    table.ForeignKey(
                        name: "FK_HistoriaCzynnoscia_Dluznicy_IdDluznika",
                        column: x => x.IdDluznika,
                        principalTable: "Dluznicy",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an account is refused while history rows still point to it directly,
                    // such as rows whose debtor belongs to another account.
                    table.ForeignKey(
                        name: "FK_HistoriaCzynnoscia_Rachunki_IdRachunku",
                        column: x => x.IdRachunku,
                        principalTable: "Rachunki",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });
        }
    }
}
