/*
 * Creates KontaktDodatkowyPracownik, a single-column table whose id links a KontaktDodatkowy row
 * to the Pracownik with the same id. Up requires both parent tables to exist already, and Down
 * drops only this table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateKontaktDodatkowyOwner : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The only column is both the primary key and a foreign key to two parents. An insert
            // of id 7 therefore succeeds only when KontaktDodatkowy 7 and Pracownik 7 both exist.
            migrationBuilder.CreateTable(
                name: "KontaktDodatkowyPracownik",
                columns: table => new
                {
                    IdKontaktDodatkowyPracownik = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // As the primary key, each id appears at most once, so a KontaktDodatkowy row
                    // is linked here to at most one Pracownik.
                    table.PrimaryKey("PK_KontaktDodatkowyPracownik", x => x.IdKontaktDodatkowyPracownik);
                    // Deleting the KontaktDodatkowy row with the same id removes the link row by
                    // cascade.
                    table.ForeignKey(
                        name: "FK_KontaktDodatkowyPracownik_KontaktDodatkowy_IdKontaktDodatkow~",
                        column: x => x.IdKontaktDodatkowyPracownik,
                        principalTable: "KontaktDodatkowy",
                        principalColumn: "IdKontaktDodatkowy",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the Pracownik with the same id also removes the link row, so it
                    // lives only while both parents do.
                    table.ForeignKey(
                        name: "FK_KontaktDodatkowyPracownik_Pracownik_IdKontaktDodatkowyPracow~",
                        column: x => x.IdKontaktDodatkowyPracownik,
                        principalTable: "Pracownik",
                        principalColumn: "IdPracownik",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The cascades run only from the parents to this table, so dropping it leaves
            // KontaktDodatkowy and Pracownik rows untouched.
            migrationBuilder.DropTable(
                name: "KontaktDodatkowyPracownik");
        }
    }
}
