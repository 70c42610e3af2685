/*
 * Adds one required boolean flag column to the NasAccessSettings table in the ixnoria schema in
 * Up, and removes it in Down. It uses the same migration id as the table-creating migration in
 * this namespace.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231018063933_UpdateIxnoriaOgnivoStructure_8")]
    public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable with a default of false, so rows already in
            // NasAccessSettings receive false and the column can be added to a populated table.
            migrationBuilder.AddColumn<bool>(
                name: "IsIxnoriaAbleToSelectOgnivoProxyLocalhostAsAddress",
                schema: "ixnoria",
                table: "NasAccessSettings",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the column, so any values stored in it are lost on rollback.
            migrationBuilder.DropColumn(
                name: "IsIxnoriaAbleToSelectOgnivoProxyLocalhostAsAddress",
                schema: "ixnoria",
                table: "NasAccessSettings");
        }
    }
}
