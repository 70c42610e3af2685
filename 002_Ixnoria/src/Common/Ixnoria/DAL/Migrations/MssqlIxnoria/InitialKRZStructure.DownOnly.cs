/*
 * Reverses a migration by dropping seven tables from the krz schema, one DropTable call per table
 * in the order listed; Down is the only member declared in this part of the class.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class InitialKRZStructure : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Every call passes schema krz, so each statement targets the table inside krz rather
            // than a same-named table in another schema.
            migrationBuilder.DropTable(
                name: "tab_devices",
                schema: "krz");

            migrationBuilder.DropTable(
                name: "tab_ppols",
                schema: "krz");

            migrationBuilder.DropTable(
                name: "tab_rdsets",
                schema: "krz");

            migrationBuilder.DropTable(
                name: "tab_sensors",
                schema: "krz");

            migrationBuilder.DropTable(
                name: "tab_states",
                schema: "krz");

            migrationBuilder.DropTable(
                name: "tab_substations",
                schema: "krz");

            migrationBuilder.DropTable(
                name: "tab_suggestions",
                schema: "krz");
        }
    }
}
