/*
 * Adds the non-nullable int column CzyScalicPDF to the pp.Ognivo_PocztaPolska_Przesylka table, and
 * Down removes it again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class AddedColumnToPocztaPolskaPrzesylka : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of 0 fills rows that already exist, because a NOT NULL column cannot
            // otherwise be added to a table holding data.
            migrationBuilder.AddColumn<int>(
                name: "CzyScalicPDF",
                schema: "pp",
                table: "Ognivo_PocztaPolska_Przesylka",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "CzyScalicPDF",
                schema: "pp",
                table: "Ognivo_PocztaPolska_Przesylka");
        }
    }
}
