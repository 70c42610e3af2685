/*
 * Adds three tables, each keyed by a uniqueidentifier and tied to PPPrzesylka rows through an
 * IdPPPrzesylka column, plus non-unique indexes on their lookup columns; Down drops those tables
 * again. Up creates the tables before the indexes, since each CreateIndex needs its table to
 * exist. Two of the tables declare a cascading foreign key to PPPrzesylka.Id, so PPPrzesylka must
 * already exist when Up runs.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdPPPrzesylka and IdKontekst are required, but no foreign key is declared here. The
            // database therefore checks neither value against another table, and deleting a
            // PPPrzesylka row leaves these rows in place.
            migrationBuilder.CreateTable(
                name: "PPPrzesylkaKontekst",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataModyfikacji = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IdPPPrzesylka = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IdKontekst = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PPPrzesylkaKontekst", x => x.Id);
                },
                comment: "Tabela z kontekstami dla przesyłek PP");

            // Only Id, Zrealizowana, ZrealizowanaDnia, Zrealizowano, StatusBlokady, StanNaKoniec,
            // IdPPPrzesylka and PodpisIKTO are required; every other column accepts NULL,
            // including all five Po* dates. Waga as decimal(38,20) keeps 18 digits before the
            // point and 20 after it.
            migrationBuilder.CreateTable(
                name: "PPPrzesylkaOperacjaHistoria",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Zrealizowana = table.Column<bool>(type: "bit", nullable: false),
                    ZrealizowanaDnia = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Zrealizowano = table.Column<bool>(type: "bit", nullable: false),
                    PoBlokadzieKtoIPowod = table.Column<DateTime>(type: "datetime2", nullable: true),
                    PoCzasieZrealizowano = table.Column<DateTime>(type: "datetime2", nullable: true),
                    PoZmianieNaStan = table.Column<DateTime>(type: "datetime2", nullable: true),
                    PoZmianieNaTransform = table.Column<DateTime>(type: "datetime2", nullable: true),
                    PoZmianieZeStanu = table.Column<DateTime>(type: "datetime2", nullable: true),
                    StatusBlokady = table.Column<int>(type: "int", nullable: false),
                    Rezultat = table.Column<int>(type: "int", nullable: true),
                    Waga = table.Column<decimal>(type: "decimal(38,20)", nullable: true),
                    IdPPTransformacja = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    StanNaPoczatku = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    StanNaKoniec = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IdPPPrzesylka = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Zrealizowany = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PodpisIKTO = table.Column<int>(type: "int", nullable: false),
                    PodpisPracownik = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PPPrzesylkaOperacjaHistoria", x => x.Id);
                    // With Cascade, deleting a PPPrzesylka row also deletes its history rows, and
                    // an insert fails unless IdPPPrzesylka matches an existing PPPrzesylka.Id.
                    table.ForeignKey(
                        name: "FK_PPPrzesylkaOperacjaHistoria_PPPrzesylka_IdPPPrzesylka",
                        column: x => x.IdPPPrzesylka,
                        principalTable: "PPPrzesylka",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Historia modyfikacji przesyłek Poczty Polskiej na serwerach Pleszewa");

            migrationBuilder.CreateTable(
                name: "PPPrzesylkaPowiazanie",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataModyfikacji = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IdPPPrzesylka = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IdPowiazanie = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PPPrzesylkaPowiazanie", x => x.Id);
                    // This follows the same cascading rule as the history table: link rows are
                    // removed with their PPPrzesylka, unlike context rows, which have no such key.
                    table.ForeignKey(
                        name: "FK_PPPrzesylkaPowiazanie_PPPrzesylka_IdPPPrzesylka",
                        column: x => x.IdPPPrzesylka,
                        principalTable: "PPPrzesylka",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Tabela z powiązaniami dla przesyłek PP");

            // The index is non-unique, so one IdKontekst may appear on many rows; it gives queries
            // filtering by that column an index to use.
            migrationBuilder.CreateIndex(
                name: "IX_PPPrzesylkaKontekst_IdKontekst",
                table: "PPPrzesylkaKontekst",
                column: "IdKontekst");

            // This indexes the parent column of the context table even though no foreign key uses
            // it, so filtering contexts by PPPrzesylka still has an index available.
            migrationBuilder.CreateIndex(
                name: "IX_PPPrzesylkaKontekst_IdPPPrzesylka",
                table: "PPPrzesylkaKontekst",
                column: "IdPPPrzesylka");

            // This indexes the foreign key column, which serves per-PPPrzesylka queries and the
            // search for child rows when the cascade delete runs.
            migrationBuilder.CreateIndex(
                name: "IX_PPPrzesylkaOperacjaHistoria_IdPPPrzesylka",
                table: "PPPrzesylkaOperacjaHistoria",
                column: "IdPPPrzesylka");

            migrationBuilder.CreateIndex(
                name: "IX_PPPrzesylkaPowiazanie_IdPPPrzesylka",
                table: "PPPrzesylkaPowiazanie",
                column: "IdPPPrzesylka");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // None of the three tables references another, so the drop order does not matter.
            // Dropping a table also removes its indexes and foreign keys, which is why Down needs
            // no DropIndex or DropForeignKey calls. PPPrzesylka itself is left untouched.
            migrationBuilder.DropTable(
                name: "PPPrzesylkaKontekst");

            migrationBuilder.DropTable(
                name: "PPPrzesylkaOperacjaHistoria");

            migrationBuilder.DropTable(
                name: "PPPrzesylkaPowiazanie");
        }
    }
}
