/*
 * Changes the BodyDatas table on SQL Server and adds lookup data, with Down undoing each step in
 * reverse order. Up renames one column, adds an integer status column, creates the
 * CpfReadActionTypes table, and seeds that table and CpfAnimalStatuses. Down deletes the seeded
 * status rows, drops the new table and column, and restores the old column name.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
 
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// Ties this migration to MssqlIxnoriaContext; the timestamp in the id places it in the
    /// migration order.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230711121512_UpdateIxnoriaKRZStructure_1")]
    public partial class UpdateIxnoriaKRZStructure_1 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The rename keeps the values already stored in the column, where dropping and
            // re-adding it would lose them.
            migrationBuilder.RenameColumn(
                name: "IsIdentified",
                table: "BodyDatas",
                newName: "IsIdentifiedWithRawData",
                schema: "dbo");

            // Because the column is non-nullable, existing BodyDatas rows need a value, so each
            // one gets 0, the first status number seeded below.
            migrationBuilder.AddColumn<int>(
                name: "CpfAnimalStatus",
                table: "BodyDatas",
                schema: "dbo",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.CreateTable(
                name: "CpfReadActionTypes",
                columns: table => new
                {
                    StatusNumber = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                schema: "dbo",
                constraints: table =>
                {
                    // StatusNumber is the primary key, so each code can be inserted only once.
                    table.PrimaryKey("PK_CpfReadActionTypes", x => x.StatusNumber);
                });

            // This migration does not create CpfAnimalStatuses, so the table must already exist
            // when Up runs, or this insert fails.
            migrationBuilder.InsertData(
                table: "CpfAnimalStatuses",
                columns: new[] { "StatusNumber", "Description" },
                values: new object[,]
                {
                    { 0, "Nieidentyfikowane" },
                    { 1, "Proces usuwania się" },
                    { 2, "Proces rejestracji - id zajęte przed ukończeniem rejestracji" },
                    { 3, "Proces rejestracji - id zajęte po ukończeniu rejestracji" },
                    { 4, "Zidentyfikowane" },
                    { 5, "Usunięte" }
                },
                schema: "dbo");

            // These four rows use codes 0 to 3 in the table created just above.
            migrationBuilder.InsertData(
                table: "CpfReadActionTypes",
                columns: new[] { "StatusNumber", "Description" },
                values: new object[,]
                {
                    { 0, "Brak zaplanowanego odczytu" },
                    { 1, "Tylko odczyt" },
                    { 2, "Szybki odczyt" },
                    { 3, "Rejestracja" }
                },
                schema: "dbo");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // All six status codes from Up are listed, so every row that Up added is removed.
            migrationBuilder.DeleteData(
                table: "CpfAnimalStatuses",
                keyColumn: "StatusNumber",
                keyValues: new object[] { 0, 1, 2, 3, 4, 5 },
                schema: "dbo");

            // Dropping the table also removes its four seeded rows, so no separate DeleteData is
            // needed for them.
            migrationBuilder.DropTable(
                name: "CpfReadActionTypes",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "CpfAnimalStatus",
                table: "BodyDatas",
                schema: "dbo");

            // This runs last because it reverses the first step of Up.
            migrationBuilder.RenameColumn(
                name: "IsIdentifiedWithRawData",
                table: "BodyDatas",
                newName: "IsIdentified",
                schema: "dbo");
        }
    }
}
