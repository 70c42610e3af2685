/*
 * Creates KontaktDodatkowy as a one-to-one extension of Kontakt: its id is also a foreign key to
 * IdKontakt, so each row reuses the id of an existing Kontakt row. Two indexes support lookups by
 * Informacja and by owner. Down drops the table along with its indexes and its foreign key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateKontaktDodatkowy : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Value generation is None, so every insert must supply IdKontaktDodatkowy itself. For
            // example, it copies IdKontakt 5 to create row 5 here.
            migrationBuilder.CreateTable(
                name: "KontaktDodatkowy",
                columns: table => new
                {
                    IdKontaktDodatkowy = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.None),
                    Informacja = table.Column<string>(type: "text", nullable: false),
                    OwnerId = table.Column<int>(type: "integer", maxLength: 20, nullable: false),
                    OwnerTyp = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // A row with id 5 can exist only while Kontakt row 5 exists, because the key
                    // column is also the foreign key.
                    table.PrimaryKey("PK_KontaktDodatkowy", x => x.IdKontaktDodatkowy);
                    // Deleting the matching Kontakt row deletes this row too through the cascade.
                    table.ForeignKey(
                        name: "FK_KontaktDodatkowy_Kontakt_IdKontaktDodatkowy",
                        column: x => x.IdKontaktDodatkowy,
                        principalTable: "Kontakt",
                        principalColumn: "IdKontakt",
                        onDelete: ReferentialAction.Cascade);
                });

            // This is a plain, non-unique index, so several rows may share the same Informacja
            // text.
            migrationBuilder.CreateIndex(
                name: "IX_KontaktDodatkowy_Informacja",
                table: "KontaktDodatkowy",
                column: "Informacja");

            // Column order matters: this composite index serves queries filtering on OwnerId alone
            // or on OwnerId with OwnerTyp, but gives little help to filters on OwnerTyp alone.
            migrationBuilder.CreateIndex(
                name: "IX_KontaktDodatkowy_OwnerId_OwnerTyp",
                table: "KontaktDodatkowy",
                columns: new[] { "OwnerId", "OwnerTyp" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes both indexes and the foreign key with it.
            // KontaktDodatkowyPracownik references this table, so it has to be dropped first.
            migrationBuilder.DropTable(
                name: "KontaktDodatkowy");
        }
    }
}
