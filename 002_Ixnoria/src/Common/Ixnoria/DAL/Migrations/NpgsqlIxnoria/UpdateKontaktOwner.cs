/*
 * Creates KontaktPracownik, a single-column table that ties a Kontakt row to the Pracownik with
 * the same id, and drops it in Down. Both Kontakt and Pracownik must already exist when Up runs.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateKontaktOwner : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdKontaktPracownik is the only column. For example, inserting 3 needs both Kontakt 3
            // and Pracownik 3 to exist.
            migrationBuilder.CreateTable(
                name: "KontaktPracownik",
                columns: table => new
                {
                    IdKontaktPracownik = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // As the primary key, each id appears once, so a Kontakt is linked here to at
                    // most one Pracownik, and each Pracownik to at most one Kontakt.
                    table.PrimaryKey("PK_KontaktPracownik", x => x.IdKontaktPracownik);
                    // Deleting the Kontakt with the same id removes this row by cascade.
                    table.ForeignKey(
                        name: "FK_KontaktPracownik_Kontakt_IdKontaktPracownik",
                        column: x => x.IdKontaktPracownik,
                        principalTable: "Kontakt",
                        principalColumn: "IdKontakt",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the Pracownik with the same id removes this row as well.
                    table.ForeignKey(
                        name: "FK_KontaktPracownik_Pracownik_IdKontaktPracownik",
                        column: x => x.IdKontaktPracownik,
                        principalTable: "Pracownik",
                        principalColumn: "IdPracownik",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping this table leaves Kontakt and Pracownik rows untouched, because the
            // cascades run only from those parents to this table.
            migrationBuilder.DropTable(
                name: "KontaktPracownik");
        }
    }
}
