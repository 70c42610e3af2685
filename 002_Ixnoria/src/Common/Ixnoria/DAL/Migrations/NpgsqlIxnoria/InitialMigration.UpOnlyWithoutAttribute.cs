/*
 * Creates two PostgreSQL tables when the migration is applied: "dluznik", whose rows reference
 * other rows of the same table, and "zaktualizowano_klucz", which links rows of "ext_kolumna" and
 * "aktualizacja_rekord". Each table is created together with its primary key and foreign keys in a
 * single CreateTable call.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class InitialMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is filled by a PostgreSQL serial column. DluznikId is a separate, non-nullable
            // column that holds the reference to another row.
            migrationBuilder.CreateTable(
                name: "dluznik",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    DluznikId = table.Column<int>(nullable: false),
                    nazwa = table.Column<string>(maxLength: 20, nullable: false),
                    uzyj_mp = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_dluznik", x => x.Id);
                    // Self-referencing key with cascade delete: deleting a row also deletes every
                    // row whose DluznikId points to it, and then the rows pointing to those, down
                    // the chain.
                    table.ForeignKey(
                        name: "fk_dluznik_dluznik_dluznik_id",
                        column: x => x.DluznikId,
                        principalTable: "dluznik",
                        principalColumn: "Id",
                        principalSchema: "public",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.Cascade);
                });

            // Id has no value-generation annotation, so inserts must supply it themselves.
            migrationBuilder.CreateTable(
                name: "zaktualizowano_klucz",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    ExtKolumnaId = table.Column<int>(nullable: false),
                    AktualizacjaRekorduId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_zaktualizowano_klucz", x => x.Id);
                    // Restrict blocks deleting an ext_kolumna row while any zaktualizowano_klucz
                    // row still references it. That table must already exist in schema public,
                    // because PostgreSQL checks the target table when the key is created.
                    table.ForeignKey(
                        name: "fk_zaktualizowano_klucz_ext_kolumna_ext_kolumna_id",
                        column: x => x.ExtKolumnaId,
                        principalTable: "ext_kolumna",
                        principalColumn: "id",
                        principalSchema: "public",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.Restrict);
                    // Restrict and the rule that the target table must already exist in public
                    // apply here too, this time to aktualizacja_rekord.
                    table.ForeignKey(
                        name: "fk_zaktualizowano_klucz_aktualizacja_rekord_aktualizacja_rekord",
                        column: x => x.AktualizacjaRekorduId,
                        principalTable: "aktualizacja_rekord",
                        principalColumn: "id",
                        principalSchema: "public",
                        onUpdate: ReferentialAction.NoAction,
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
