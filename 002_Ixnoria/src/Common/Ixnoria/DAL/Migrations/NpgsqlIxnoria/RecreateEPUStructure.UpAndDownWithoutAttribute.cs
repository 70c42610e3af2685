/*
 * Creates two EPU tables keyed by integer columns and seeds one report-type row with Id 5 into an
 * existing table; Down reverses both steps by dropping those tables and deleting that row by its
 * key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// Queues two table creations and then one seeded row on the builder; they run as this
        /// migration's operations.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "EPU_DLDS_INTEGRATION",
                columns: b => new
                {
                    DLDS_INTEGRATION_ID = b.Column<int>(type: "int4", nullable: false),
                    CHECK_EXISTS_DOC = b.Column<int>(type: "int4", nullable: false),
                    CREATE_MOVEMENT_DOC_FOR_WASTE = b.Column<int>(type: "int4", nullable: false),
                    CREATE_POZ_ORDER_OF_OTHER_WASTE = b.Column<int>(type: "int4", nullable: false),
                    CREATE_MOVEMENT_DOC_FOR_OTHER_WASTE = b.Column<int>(type: "int4", nullable: false),
                    KDG = b.Column<int>(type: "int4", maxLength: 5, nullable: false)
                },
                constraints: b =>
                {
                    // The lambda picks the key column from the anonymous columns object; no
                    // value-generation setting is given for it here.
                    b.PrimaryKey("PK_EPU_DLDS_INTEGRATION", x => x.DLDS_INTEGRATION_ID);
                });
            migrationBuilder.CreateTable(
                name: "EPU_DLDS_SCHEMAT",
                columns: b => new
                {
                    ID = b.Column<int>(type: "int4", nullable: false),
                    SYMBOL = b.Column<string>(type: "varchar(10)", maxLength: 10, nullable: true),
                    NAZWA = b.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    NIP = b.Column<string>(type: "varchar(11)", maxLength: 11, nullable: true),
                    ODDZIAL_FIRMY = b.Column<int>(type: "int4", nullable: false)
                },
                constraints: b =>
                {
                    b.PrimaryKey("PK_EPU_DLDS_SCHEMAT", x => x.ID);
                });
            // The seeded row sets Id 5, MonitorId 101 and a null Opis.
            migrationBuilder.InsertData(
                         table: "SMS_MONITOR_RAPORTU_TYP",
                         columns: new[] { "Id", "MonitorId", "NazwaTypu", "Opis" },
                         values: new object[,]
                         {
                            { 5, 101, "Harmonogram", null },
                         });
        }
        /// <summary>
        /// Drops both created tables and removes only the seeded row, so other rows of
        /// SMS_MONITOR_RAPORTU_TYP remain.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EPU_DLDS_INTEGRATION");
            migrationBuilder.DropTable(
                name: "EPU_DLDS_SCHEMAT");
            // Key value 5 must match the Id inserted in Up; if one changes without the other, Down
            // leaves the seeded row behind.
            migrationBuilder.DeleteData(
                table: "SMS_MONITOR_RAPORTU_TYP",
                keyColumn: "Id",
                keyValue: 5);
        }
    }
}
