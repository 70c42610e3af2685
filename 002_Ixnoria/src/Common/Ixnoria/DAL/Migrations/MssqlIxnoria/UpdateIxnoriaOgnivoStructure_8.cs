/*
 * Adds a non-nullable bool flag column to dbo.IxnoriaOgnivo, and Down drops it again.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using global::Ixnoria.Common.Ixnoria.DAL.Contexts;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <summary>
    /// Binds this migration to MssqlIxnoriaContext and its id; the timestamp prefix fixes its order
    /// among the other migrations.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231018063916_UpdateIxnoriaOgnivoStructure_8")]
    public class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of false fills every existing row. A non-nullable column added to a
            // table that already has rows needs such a value.
            migrationBuilder.AddColumn<bool>(
                name: "OgnivoAnydeskPasswordUsed",
                table: "IxnoriaOgnivo",
                schema: "dbo",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards whatever flag values were stored in it. Running Up
            // again brings every row back as false.
            migrationBuilder.DropColumn(
                name: "OgnivoAnydeskPasswordUsed",
                table: "IxnoriaOgnivo",
                schema: "dbo");
        }
    }
}
