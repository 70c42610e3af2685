/*
 * Migration that adds the ShowNeverChangedRecords table: an identity int key plus ExtTableId,
 * ExtColumnId and RecordUpdateId, which together reference one row of ext_columns_create_update.
 * Down drops the table again, and its key, foreign key and index go with it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class AddNeverChangedRecordsShow_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ShowNeverChangedRecords",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ExtTableId = table.Column<long>(type: "bigint", nullable: false),
                    ExtColumnId = table.Column<long>(type: "bigint", nullable: false),
                    RecordUpdateId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShowNeverChangedRecords", x => x.Id);
                    // The column order RecordUpdateId, ExtTableId, ExtColumnId must match the
                    // principal key of ext_columns_create_update column by column; Cascade removes
                    // these rows when that principal row is deleted.
                    table.ForeignKey(
                        name: "FK_ShowNeverChangedRecords_ext_columns_create_update_RecordUpdateId_ExtTableId_ExtColumnId",
                        columns: x => new { x.RecordUpdateId, x.ExtTableId, x.ExtColumnId },
                        principalTable: "ext_columns_create_update",
                        principalColumns: new[] { "RecordUpdateId", "ExtTableId", "ExtColumnId" },
                        onDelete: ReferentialAction.Cascade);
                });

            // Non-unique index over the same three columns, so finding the dependents of a
            // principal row needs no table scan.
            migrationBuilder.CreateIndex(
                name: "IX_ShowNeverChangedRecords_RecordUpdateId_ExtTableId_ExtColumnId",
                table: "ShowNeverChangedRecords",
                columns: new[] { "RecordUpdateId", "ExtTableId", "ExtColumnId" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ShowNeverChangedRecords");
        }
    }
}
