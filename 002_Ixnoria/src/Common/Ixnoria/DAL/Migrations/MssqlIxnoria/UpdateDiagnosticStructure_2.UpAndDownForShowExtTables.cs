/*
 * Creates five Show* tables holding diagnostic snapshots, each keyed by an identity int: record
 * hashes per table and column, record counts per database version and table, create/update links,
 * related-record counts, and never-changed records. Three of them reference existing tables
 * through composite foreign keys with cascading delete, and each of those gets a matching index.
 * ShowExtTableRecordHashes and ShowExtTableVersionRecordsCount have no foreign key at all. The
 * [DbContext] and [Migration] attributes on the other part of this partial class tie Up and Down
 * to MssqlIxnoriaContext; Down drops all five tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only a key and three bigint columns; ExtTableId and ExtColumnId carry no constraint,
            // so the database doesn't check that they exist.
            migrationBuilder.CreateTable(
                name: "ShowExtTableRecordHashes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ExtTableId = table.Column<long>(type: "bigint", nullable: false),
                    ExtColumnId = table.Column<long>(type: "bigint", nullable: false),
                    Hash = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShowExtTableRecordHashes", x => x.Id);
                });

            // A records count per database version and table; like the hashes table, it has no
            // foreign keys.
            migrationBuilder.CreateTable(
                name: "ShowExtTableVersionRecordsCount",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ExtDbVersionId = table.Column<long>(type: "bigint", nullable: false),
                    ExtTableId = table.Column<long>(type: "bigint", nullable: false),
                    RecordsCount = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShowExtTableVersionRecordsCount", x => x.Id);
                });

            // Same shape as ShowNeverChangedRecords: the three ids together point at one
            // ext_columns_create_update row.
            migrationBuilder.CreateTable(
                name: "ShowExtAllRecordsCreateUpdate",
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
                    table.PrimaryKey("PK_ShowExtAllRecordsCreateUpdate", x => x.Id);
                    // Columns are listed in the principal key's order, RecordUpdateId first;
                    // deleting the ext_columns_create_update row cascades to these rows.
                    table.ForeignKey(
                        name: "FK_ShowExtAllRecordsCreateUpdate_ext_columns_create_update_RecordUpdateId_ExtTableId_ExtColumnId",
                        columns: x => new { x.RecordUpdateId, x.ExtTableId, x.ExtColumnId },
                        principalTable: "ext_columns_create_update",
                        principalColumns: new[] { "RecordUpdateId", "ExtTableId", "ExtColumnId" },
                        onDelete: ReferentialAction.Cascade);
                });

            // Keeps two version ids: ExtDbVersionId stands alone with no constraint, while
            // ExtRelatedRecordCountExtDbVersionId is part of the foreign key.
            migrationBuilder.CreateTable(
                name: "ShowExtRelatedRecordCounts",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ExtDbVersionId = table.Column<long>(type: "bigint", nullable: false),
                    ExtRelatedRecordCountExtTableId = table.Column<long>(type: "bigint", nullable: false),
                    ExtColumnId = table.Column<long>(type: "bigint", nullable: false),
                    ExtRelatedRecordCountExtDbVersionId = table.Column<long>(type: "bigint", nullable: false),
                    RecordsCount = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShowExtRelatedRecordCounts", x => x.Id);
                    // The composite key maps ExtRelatedRecordCountExtDbVersionId to
                    // ExtDbVersionId, ExtRelatedRecordCountExtTableId to ExtTableId and
                    // ExtColumnId to ExtColumnId in ext_related_records_counts.
                    table.ForeignKey(
                        name: "FK_ShowExtRelatedRecordCounts_ext_related_records_counts_ExtRelatedRecordCountExtDbVersionId_ExtRelatedRecordCountExtT~",
                        columns: x => new { x.ExtRelatedRecordCountExtDbVersionId, x.ExtRelatedRecordCountExtTableId, x.ExtColumnId },
                        principalTable: "ext_related_records_counts",
                        principalColumns: new[] { "ExtDbVersionId", "ExtTableId", "ExtColumnId" },
                        onDelete: ReferentialAction.Cascade);
                });

            // Same definition as in AddNeverChangedRecordsShow_1.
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
                    table.ForeignKey(
                        name: "FK_ShowNeverChangedRecords_ext_columns_create_update_RecordUpdateId_ExtTableId_ExtColumnId",
                        columns: x => new { x.RecordUpdateId, x.ExtTableId, x.ExtColumnId },
                        principalTable: "ext_columns_create_update",
                        principalColumns: new[] { "RecordUpdateId", "ExtTableId", "ExtColumnId" },
                        onDelete: ReferentialAction.Cascade);
                });

            // One index per foreign key, with columns in foreign-key order, so the database can
            // find the dependents of a deleted principal row without a scan.
            migrationBuilder.CreateIndex(
                name: "IX_ShowExtAllRecordsCreateUpdate_RecordUpdateId_ExtTableId_ExtColumnId",
                table: "ShowExtAllRecordsCreateUpdate",
                columns: new[] { "RecordUpdateId", "ExtTableId", "ExtColumnId" });

            migrationBuilder.CreateIndex(
                name: "IX_ShowExtRelatedRecordCounts_ExtRelatedRecordCountExtDbVersionId_ExtRelatedRecordCountExtTableId_ExtColumnId",
                table: "ShowExtRelatedRecordCounts",
                columns: new[] { "ExtRelatedRecordCountExtDbVersionId", "ExtRelatedRecordCountExtTableId", "ExtColumnId" });

            migrationBuilder.CreateIndex(
                name: "IX_ShowNeverChangedRecords_RecordUpdateId_ExtTableId_ExtColumnId",
                table: "ShowNeverChangedRecords",
                columns: new[] { "RecordUpdateId", "ExtTableId", "ExtColumnId" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also drops its keys and indexes, so no separate DropIndex or
            // DropForeignKey calls are needed. None of the five tables is referenced by another
            // table created here, so the drop order doesn't matter.
            migrationBuilder.DropTable(
                name: "ShowExtAllRecordsCreateUpdate");

            migrationBuilder.DropTable(
                name: "ShowExtRelatedRecordCounts");

            migrationBuilder.DropTable(
                name: "ShowExtTableRecordHashes");

            migrationBuilder.DropTable(
                name: "ShowExtTableVersionRecordsCount");

            migrationBuilder.DropTable(
                name: "ShowNeverChangedRecords");
        }
    }
}
