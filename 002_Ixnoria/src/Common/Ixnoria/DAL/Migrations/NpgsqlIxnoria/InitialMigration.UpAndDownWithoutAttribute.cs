/*
 * Creates two PostgreSQL tables through EF Core and removes them on rollback. Weryfikacje holds
 * per-debtor verification records, and AdresArchiwalny links an address to a new address with a
 * state. Each table depends through cascading foreign keys on Dluznicy or Adresy, so those tables
 * must exist before Up runs. Down drops only the two tables created here.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class InitialMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Barcode as numeric(20,0) stores whole numbers of up to 20 digits, which covers the
            // full unsigned 64-bit range. Sukces and Ponowienie default to 0 in the database.
            // CzasDostarczenia is the only time column that may be null.
            migrationBuilder.CreateTable(
                name: "Weryfikacje",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    DluznikId = table.Column<int>(nullable: false),
                    Barcode = table.Column<decimal>(type: "numeric(20,0)", nullable: false),
                    Sukces = table.Column<int>(nullable: false, defaultValue: 0),
                    Ponowienie = table.Column<int>(nullable: false, defaultValue: 0),
                    CzasUtworzenia = table.Column<DateTime>(nullable: false),
                    CzasWyslania = table.Column<DateTime>(nullable: false),
                    CzasPrzyszlegoWyslania = table.Column<DateTime>(nullable: false),
                    CzasDostarczenia = table.Column<DateTime>(nullable: true),
                    Wyjasnienia = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Weryfikacje", x => x.Id);
                    // Cascade means deleting a Dluznicy row also deletes all of its Weryfikacje
                    // rows.
                    table.ForeignKey(
                        name: "FK_Weryfikacje_Dluznicy_DluznikId",
                        column: x => x.DluznikId,
                        principalTable: "Dluznicy",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "AdresArchiwalny",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    AdresId = table.Column<int>(nullable: false),
                    CzasUtworzenia = table.Column<DateTime>(nullable: false),
                    Stan = table.Column<int>(nullable: false),
                    Wyjasnienia = table.Column<string>(nullable: false),
                    NowyAdresId = table.Column<int>(maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    // The key is the triple, not the serial Id. For example, (5, 1, 9) and (5, 2,
                    // 9) can both exist, but a second (5, 1, 9) is rejected.
                    table.PrimaryKey("PK_AdresArchiwalny", x => new { x.AdresId, x.Stan, x.NowyAdresId });
                    table.ForeignKey(
                        name: "FK_AdresArchiwalny_Adresy_AdresId",
                        column: x => x.AdresId,
                        principalTable: "Adresy",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // With this and the previous key, deleting an Adresy row removes archive rows
                    // that name it as either the old or the new address.
                    table.ForeignKey(
                        name: "FK_AdresArchiwalny_Adresy_NowyAdresId",
                        column: x => x.NowyAdresId,
                        principalTable: "Adresy",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Weryfikacje_DluznikId",
                table: "Weryfikacje",
                column: "DluznikId");

            // Only NowyAdresId gets its own index, because lookups by AdresId can use the primary
            // key, whose first column is AdresId.
            migrationBuilder.CreateIndex(
                name: "IX_AdresArchiwalny_NowyAdresId",
                table: "AdresArchiwalny",
                column: "NowyAdresId");
        }

        /// <summary>
        /// Dropping the tables also removes their indexes and foreign keys.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "AdresArchiwalny");

            migrationBuilder.DropTable(
                name: "Weryfikacje");
        }
    }
}
