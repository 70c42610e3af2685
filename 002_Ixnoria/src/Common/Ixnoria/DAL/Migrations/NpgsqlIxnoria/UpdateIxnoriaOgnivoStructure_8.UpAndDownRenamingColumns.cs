/*
 * Renames two disk-group reference columns on the PostgreSQL schema so they carry a global unique
 * id suffix, along with the index on each column. Up applies the renames and Down restores the
 * previous names. Each rename keeps the column's stored data and the index contents.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231018063933_UpdateIxnoriaOgnivoStructure_8")]
    public class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming a column in PostgreSQL leaves the index name unchanged, so each column
            // rename is followed by a separate index rename.
            migrationBuilder.RenameColumn(
                name: "diskova_skupina_pridelena_id",
                table: "ognivo",
                newName: "diskova_skupina_pridelena_global_unique_id");

            migrationBuilder.RenameIndex(
                name: "IX_ognivo_diskova_skupina_pridelena_id",
                table: "ognivo",
                newName: "IX_ognivo_diskova_skupina_pridelena_global_unique_id");

            migrationBuilder.RenameColumn(
                name: "diskova_skupina_id",
                table: "ognivo_mapa_zpracovani_diskove_skupiny",
                newName: "diskova_skupina_global_unique_id");

            // The new index name is shortened and ends in a tilde rather than spelling out the
            // full column name; Down must use this exact shortened string to find the index.
            migrationBuilder.RenameIndex(
                name: "IX_ognivo_mapa_zpracovani_diskove_skupiny_diskova_skupina_id",
                table: "ognivo_mapa_zpracovani_diskove_skupiny",
                newName: "IX_ognivo_mapa_zpracovani_diskove_skupiny_diskova_skupina_gl~");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down renames the same objects back, so it has to match the names that Up created.
            migrationBuilder.RenameColumn(
                name: "diskova_skupina_pridelena_global_unique_id",
                table: "ognivo",
                newName: "diskova_skupina_pridelena_id");

            migrationBuilder.RenameIndex(
                name: "IX_ognivo_diskova_skupina_pridelena_global_unique_id",
                table: "ognivo",
                newName: "IX_ognivo_diskova_skupina_pridelena_id");

            migrationBuilder.RenameColumn(
                name: "diskova_skupina_global_unique_id",
                table: "ognivo_mapa_zpracovani_diskove_skupiny",
                newName: "diskova_skupina_id");

            // This renames from the shortened tilde name that Up created back to the original full
            // name.
            migrationBuilder.RenameIndex(
                name: "IX_ognivo_mapa_zpracovani_diskove_skupiny_diskova_skupina_gl~",
                table: "ognivo_mapa_zpracovani_diskove_skupiny",
                newName: "IX_ognivo_mapa_zpracovani_diskove_skupiny_diskova_skupina_id");
        }
    }
}
