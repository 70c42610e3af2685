/*
 * Schema migration for MssqlIxnoriaContext that adds the table
 * ognivo.KatalogOgnivoMinimalnaDaneData and switches both foreign keys from dbo.opisy_zdjec_id to
 * dbo.KatalogOgnivoData.eancode_kse from Restrict to Cascade on delete. Up drops each key, creates
 * the table and its index, then re-adds the keys with Cascade. Down mirrors this: it drops the
 * keys and the table, then restores the keys with Restrict. The two methods must stay symmetric so
 * a rollback returns the exact prior schema.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231017123138_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQL Server cannot change a foreign key's delete rule in place, so each key is
            // dropped here and recreated below under the same name.
            migrationBuilder.DropForeignKey(
                name: "FK_opisy_zdjec_id_opis_kse_KatalogOgnivoData_eancode_kse",
                table: "opisy_zdjec_id",
                schema: "dbo");

            migrationBuilder.DropForeignKey(
                name: "FK_description_product_state_localized_KatalogOgnivoData_eancode_kse",
                table: "opisy_zdjec_id",
                schema: "dbo");

            // The new table has no foreign keys, so rows with any eancode_kse value can be stored
            // whether or not a matching KatalogOgnivoData row exists.
            migrationBuilder.CreateTable(
                name: "KatalogOgnivoMinimalnaDaneData",
                schema: "ognivo",
                columns: table => new
                {
                    id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    eancode_kse = table.Column<string>(type: "varchar(13)", unicode: false, maxLength: 13, nullable: false),
                    manufacturer = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: true),
                    category = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: true),
                    name = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true)
                },
                constraints: table =>
                {
                    // id is an identity column with seed 1 and step 1, so the first row gets 1,
                    // the next 2, and so on.
                    table.PrimaryKey("PK_KatalogOgnivoMinimalnaDaneData", x => x.id);
                });

            // The index is not unique, so several rows may share one eancode_kse.
            migrationBuilder.CreateIndex(
                name: "IX_KatalogOgnivoMinimalnaDaneData_eancode_kse",
                table: "KatalogOgnivoMinimalnaDaneData",
                column: "eancode_kse",
                schema: "ognivo");

            // With Cascade, deleting a KatalogOgnivoData row also deletes every opisy_zdjec_id row
            // whose id_opis_kse equals its eancode_kse.
            migrationBuilder.AddForeignKey(
                name: "FK_opisy_zdjec_id_opis_kse_KatalogOgnivoData_eancode_kse",
                table: "opisy_zdjec_id",
                column: "id_opis_kse",
                principalTable: "KatalogOgnivoData",
                schema: "dbo",
                principalSchema: "dbo",
                principalColumn: "eancode_kse",
                onDelete: ReferentialAction.Cascade);

            // This second key cascades on the eancode_kse column, so one catalog delete can remove
            // rows through either key.
            migrationBuilder.AddForeignKey(
                name: "FK_description_product_state_localized_KatalogOgnivoData_eancode_kse",
                table: "opisy_zdjec_id",
                column: "eancode_kse",
                principalTable: "KatalogOgnivoData",
                schema: "dbo",
                principalSchema: "dbo",
                principalColumn: "eancode_kse",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The keys are dropped before being recreated with the old rule, the reverse of the
            // steps in Up.
            migrationBuilder.DropForeignKey(
                name: "FK_opisy_zdjec_id_opis_kse_KatalogOgnivoData_eancode_kse",
                table: "opisy_zdjec_id",
                schema: "dbo");

            migrationBuilder.DropForeignKey(
                name: "FK_description_product_state_localized_KatalogOgnivoData_eancode_kse",
                table: "opisy_zdjec_id",
                schema: "dbo");

            // Dropping the table discards all rows stored in it since Up ran.
            migrationBuilder.DropTable(
                name: "KatalogOgnivoMinimalnaDaneData",
                schema: "ognivo");

            // Restrict restores the earlier rule: deleting a referenced KatalogOgnivoData row
            // fails while dependent rows exist.
            migrationBuilder.AddForeignKey(
                name: "FK_opisy_zdjec_id_opis_kse_KatalogOgnivoData_eancode_kse",
                table: "opisy_zdjec_id",
                column: "id_opis_kse",
                principalTable: "KatalogOgnivoData",
                schema: "dbo",
                principalSchema: "dbo",
                principalColumn: "eancode_kse",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_description_product_state_localized_KatalogOgnivoData_eancode_kse",
                table: "opisy_zdjec_id",
                column: "eancode_kse",
                principalTable: "KatalogOgnivoData",
                schema: "dbo",
                principalSchema: "dbo",
                principalColumn: "eancode_kse",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
