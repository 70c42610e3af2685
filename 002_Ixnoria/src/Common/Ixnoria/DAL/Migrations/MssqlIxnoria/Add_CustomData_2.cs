using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class Add_CustomData_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created defaults to getdate(), so rows inserted without a value get the server's
            // local time, not UTC. All identity columns in this migration start at 1 and step by
            // 1.
            migrationBuilder.CreateTable(
                name: "Compatibility_Catotok_DisplayNetworks",
                columns: table => new
                {
                    ID_Compatibility_Catotok_DisplayNetwork = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    displayNetwork_ID = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    displayNetworkName = table.Column<string>(type: "nvarchar(256)", nullable: true),
                    UserResolutionWidth = table.Column<int>(type: "int", nullable: false),
                    UserResolutionLandscape = table.Column<bool>(type: "bit", nullable: false),
                    UserResolutionHeight = table.Column<int>(type: "int", nullable: true),
                    MasterLCID = table.Column<short>(type: "smallint", nullable: false),
                    KeyboardLayout = table.Column<short>(type: "smallint", nullable: false),
                    adminName_ID = table.Column<int>(type: "int", nullable: true),
                    catotokDisplayNetworkType_ID = table.Column<int>(type: "int", nullable: true),
                    TS_NetLayouts_ID = table.Column<int>(type: "int", nullable: true),
                    Created = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "getdate()")
                },
                constraints: table =>
                {
                    // The primary key is the only constraint on this table. displayNetwork_ID is
                    // required but not unique, so duplicate network IDs are allowed.
                    table.PrimaryKey("PK_Compatibility_Catotok_DisplayNetworks", x => x.ID_Compatibility_Catotok_DisplayNetwork);
                });

            // The string ID here is nvarchar(max), which cannot be an index key column. Lookups on
            // this table can use only the numeric layout ID and the language, which are indexed
            // below.
            migrationBuilder.CreateTable(
                name: "RDP_Keyboard_Layout",
                columns: table => new
                {
                    ID_RDP_Keyboard_Layout = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    rdKeyboardLayout_ID = table.Column<short>(type: "smallint", nullable: false),
                    rdKeyboardLayout_StringID = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    LastUpdateDateTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ID_Language = table.Column<byte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RDP_Keyboard_Layout", x => x.ID_RDP_Keyboard_Layout);
                });

            // The layout ID is int here but smallint in RDP_Keyboard_Layout. A value copied from
            // this table into that one must fit in -32768..32767.
            migrationBuilder.CreateTable(
                name: "RDP_KeyboardLayouts_Primary",
                columns: table => new
                {
                    ID_RDP_Keyboard_Layout_Primary = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    rdKeyboardLayout_StringID = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    rdKeyboardLayout_ID = table.Column<int>(type: "int", nullable: false),
                    LastUpdateDateTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ID_Language = table.Column<byte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RDP_KeyboardLayouts_Primary", x => x.ID_RDP_Keyboard_Layout_Primary);
                });

            // This table joins a primary keyboard layout to a network layouts ID. Both are plain
            // int columns with no foreign key, so the database accepts IDs that match no row.
            migrationBuilder.CreateTable(
                name: "TS_Net_KeyboardLayout",
                columns: table => new
                {
                    ID_TS_Net_KeyboardLayout = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RDP_Keyboard_Layout_Primary_ID = table.Column<int>(type: "int", nullable: false),
                    ID_TS__NetLayouts = table.Column<int>(type: "int", nullable: false),
                    LastUpdateDateTime = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TS_Net_KeyboardLayout", x => x.ID_TS_Net_KeyboardLayout);
                });

            // The index on Created supports range or ordered queries by creation time.
            migrationBuilder.CreateIndex(
                name: "IX_Compatibility_Catotok_DisplayNetworks_Created",
                table: "Compatibility_Catotok_DisplayNetworks",
                column: "Created");

            // TS_NetLayouts_ID is nullable, so rows without a layout set share the NULL key in
            // this non-unique index.
            migrationBuilder.CreateIndex(
                name: "IX_Compatibility_Catotok_DisplayNetworks_TS_NetLayouts_ID",
                table: "Compatibility_Catotok_DisplayNetworks",
                column: "TS_NetLayouts_ID");

            migrationBuilder.CreateIndex(
                name: "IX_RDP_Keyboard_Layout_ID_Language",
                table: "RDP_Keyboard_Layout",
                column: "ID_Language");

            migrationBuilder.CreateIndex(
                name: "IX_RDP_Keyboard_Layout_rdKeyboardLayout_ID",
                table: "RDP_Keyboard_Layout",
                column: "rdKeyboardLayout_ID");

            migrationBuilder.CreateIndex(
                name: "IX_RDP_KeyboardLayouts_Primary_ID_Language",
                table: "RDP_KeyboardLayouts_Primary",
                column: "ID_Language");

            migrationBuilder.CreateIndex(
                name: "IX_RDP_KeyboardLayouts_Primary_rdKeyboardLayout_ID",
                table: "RDP_KeyboardLayouts_Primary",
                column: "rdKeyboardLayout_ID");

            // The unique index makes a second row with the same string ID fail on insert. At
            // nvarchar(450) the key is at most 900 bytes (450 × 2), within the SQL Server index
            // key size limit.
            migrationBuilder.CreateIndex(
                name: "IX_RDP_KeyboardLayouts_Primary_rdKeyboardLayout_StringID",
                table: "RDP_KeyboardLayouts_Primary",
                column: "rdKeyboardLayout_StringID",
                unique: true);

            // ID_TS__NetLayouts, spelled with two underscores, is the actual column name. Queries
            // and later migrations must use that spelling.
            migrationBuilder.CreateIndex(
                name: "IX_TS_Net_KeyboardLayout_ID_TS__NetLayouts",
                table: "TS_Net_KeyboardLayout",
                column: "ID_TS__NetLayouts");

            migrationBuilder.CreateIndex(
                name: "IX_TS_Net_KeyboardLayout_RDP_Keyboard_Layout_Primary_ID",
                table: "TS_Net_KeyboardLayout",
                column: "RDP_Keyboard_Layout_Primary_ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops only the four tables created here, and with them their indexes and all
            // rows. No foreign keys join these tables, so the drop order does not matter.
            migrationBuilder.DropTable(
                name: "Compatibility_Catotok_DisplayNetworks");

            migrationBuilder.DropTable(
                name: "RDP_Keyboard_Layout");

            migrationBuilder.DropTable(
                name: "RDP_KeyboardLayouts_Primary");

            migrationBuilder.DropTable(
                name: "TS_Net_KeyboardLayout");
        }
    }
}
