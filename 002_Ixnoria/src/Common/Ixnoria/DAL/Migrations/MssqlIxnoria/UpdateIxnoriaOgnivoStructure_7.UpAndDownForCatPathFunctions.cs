/*
 * Changes how SQL Server stores the link between path functions and their categories, from a
 * direct foreign key on each row to a separate link table, and can undo the change. Up removes the
 * two existing foreign keys and their indexes, then creates the link table with an index on each
 * of its link columns. Down runs the same steps in reverse order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231017123138_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <summary>
        /// Only the constraints and indexes go; the category_id and function_group_id columns stay
        /// in place, so Down can restore the keys on them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key names must match the ones Down re-adds exactly, including the truncated
            // first name, so that a rollback recreates the same constraints.
            migrationBuilder.DropForeignKey(
                name: "FK_cat_path_function_categories_cat_path_function_groups_category_~",
                table: "cat_path_function_categories");

            migrationBuilder.DropForeignKey(
                name: "FK_cat_path_functions_cat_path_function_categories_category_id",
                table: "cat_path_functions");

            migrationBuilder.DropIndex(
                name: "IX_cat_path_functions_category_id",
                table: "cat_path_functions");

            migrationBuilder.DropIndex(
                name: "IX_cat_path_function_categories_function_group_id",
                table: "cat_path_function_categories");

            // The link table has no foreign keys, so the database does not check function_id or
            // function_category_id against any other table.
            migrationBuilder.CreateTable(
                name: "cat_path_function_category_xrefs",
                columns: table => new
                {
                    id = table
                        .Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    function_id = table.Column<int>(
                        name: "function_id",
                        type: "int",
                        nullable: false
                    ),
                    function_category_id = table.Column<int>(
                        name: "function_category_id",
                        type: "int",
                        nullable: false
                    )
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_cat_path_function_category_xrefs", x => x.id);
                }
            );

            // One index per column lets lookups by category or by function each use an index,
            // instead of scanning the link table.
            migrationBuilder.CreateIndex(
                name: "IX_cat_path_function_category_xrefs_function_category_id",
                table: "cat_path_function_category_xrefs",
                column: "function_category_id"
            );

            migrationBuilder.CreateIndex(
                name: "IX_cat_path_function_category_xrefs_function_id",
                table: "cat_path_function_category_xrefs",
                column: "function_id"
            );
        }

        /// <summary>
        /// The link table is dropped first, so any links stored in it are lost when rolling back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(name: "cat_path_function_category_xrefs");

            migrationBuilder.CreateIndex(
                name: "IX_cat_path_functions_category_id",
                table: "cat_path_functions",
                column: "category_id"
            );

            migrationBuilder.CreateIndex(
                name: "IX_cat_path_function_categories_function_group_id",
                table: "cat_path_function_categories",
                column: "function_group_id"
            );

            // Cascade deletes chain: deleting a function group row deletes its categories, and
            // each of those deletes its functions.
            migrationBuilder.AddForeignKey(
                name: "FK_cat_path_function_categories_cat_path_function_groups_category_~",
                table: "cat_path_function_categories",
                column: "function_group_id",
                principalTable: "cat_path_function_groups",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade
            );

            migrationBuilder.AddForeignKey(
                name: "FK_cat_path_functions_cat_path_function_categories_category_id",
                table: "cat_path_functions",
                column: "category_id",
                principalTable: "cat_path_function_categories",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade
            );
        }
    }
}
