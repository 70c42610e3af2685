/*
 * Reshapes the SQL Server schema for multipart smart SMS tracking. Up replaces the single
 * Channels.IxnoriaSmartSMSData table and three per-dose part counters with a part-data table and
 * two link tables: one ties parts to Doses rows and the other ties them to Shipments rows. Across
 * all three tables a part is identified by the same four-column composite of prefix timestamp,
 * total parts, size in bytes and current part, and a unique index on the data table makes that
 * composite referenceable. Up creates the data table and that index before either link table, and
 * Down drops the link tables before the data table, because otherwise the foreign keys would have
 * no target or would block the drop. Neither direction copies rows: dropped tables and columns
 * lose their contents, and added columns start at their defaults.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// EF Core uses the context type to tie this migration to a model, and it orders pending
    /// migrations by the identifier string in the Migration attribute. Changing that identifier
    /// therefore moves where the migration runs in the sequence, and a database that already
    /// applied it would see it as new.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230801072818_UpdateIxnoriaSmartSMSStructure_3")]
    public class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the old table first discards any rows it holds. Nothing here moves them
            // into the new part-data table, so existing message-part records do not survive Up.
            migrationBuilder.DropTable(
                name: "IxnoriaSmartSMSData",
                schema: "Channels");

            // The three old counters are removed rather than renamed, so their current values are
            // lost. The replacement columns added below start every existing Doses row at 0.
            migrationBuilder.DropColumn(
                name: "IxnoriaSmartSMSMessagesPartsCurrent",
                schema: "Doses",
                table: "Doses");

            migrationBuilder.DropColumn(
                name: "IxnoriaSmartSMSMessagesPartsSizeInBytes",
                schema: "Doses",
                table: "Doses");

            migrationBuilder.DropColumn(
                name: "IxnoriaSmartSMSMessagesPartsTotal",
                schema: "Doses",
                table: "Doses");

            // Non-nullable columns added to a populated table need a default, so existing Doses
            // rows get false here and 0 in the three int columns that follow.
            migrationBuilder.AddColumn<bool>(
                name: "IsIxnoriaSmartSMSMessagePartUsed",
                schema: "Doses",
                table: "Doses",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<int>(
                name: "IxnoriaSmartSMSMessagesPartsCurrentInShipment",
                schema: "Doses",
                table: "Doses",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "IxnoriaSmartSMSMessagesPartsSizeInBytesInShipment",
                schema: "Doses",
                table: "Doses",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "IxnoriaSmartSMSMessagesPartsTotalInShipment",
                schema: "Doses",
                table: "Doses",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Each row holds the part metadata together with a fixed 11-character phone number and
            // a fixed 10-character status, which nchar pads with spaces when shorter. It also
            // holds an optional description and a required gateway name.
            migrationBuilder.CreateTable(
                name: "IxnoriaSmartSMSMessagesPartsDatas",
                schema: "Channels",
                columns: table => new
                {
                    IxnoriaSmartSMSMessagePartDataID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IxnoriaSmartSMSMessagePrefixID = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IxnoriaSmartSMSMessagePrefixTotalParts = table.Column<int>(type: "int", nullable: false),
                    IxnoriaSmartSMSMessagePrefixSizeInBytes = table.Column<int>(type: "int", nullable: false),
                    IxnoriaSmartSMSMessagePrefixCurrentPart = table.Column<int>(type: "int", nullable: false),
                    PhoneNumber = table.Column<string>(type: "nchar(11)", fixedLength: true, maxLength: 11, nullable: false),
                    IxnoriaSmartSMSStatus = table.Column<string>(type: "nchar(10)", fixedLength: true, maxLength: 10, nullable: false),
                    StatusDescription = table.Column<string>(type: "nvarchar(103)", maxLength: 103, nullable: true),
                    IxnoriaSmartSMSGateway = table.Column<string>(type: "nvarchar(49)", maxLength: 49, nullable: false)
                },
                constraints: table =>
                {
                    // The identity column is the primary key, but the link tables below reference
                    // the four-column composite instead, so that composite needs its own
                    // uniqueness.
                    table.PrimaryKey("PK_IxnoriaSmartSMSMessagesPartsDatas", x => x.IxnoriaSmartSMSMessagePartDataID);
                });

            // This unique index must exist before the two link tables are created, because SQL
            // Server only accepts a foreign key whose target columns are covered by a primary key
            // or a unique constraint or index. It also rejects a second data row with the same
            // four values, for example two rows that both describe part 2 of 3 under the same
            // prefix timestamp and size. The trailing tilde in the name is EF Core shortening an
            // identifier that would exceed SQL Server's 128-character limit.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaSmartSMSMessagesPartsDatas_IxnoriaSmartSMSMessagePrefixID_IxnoriaSmartSMSMessagePrefixTotalParts_IxnoriaSmartSMSMessagePrefix~",
                schema: "Channels",
                table: "IxnoriaSmartSMSMessagesPartsDatas",
                columns: new[] { "IxnoriaSmartSMSMessagePrefixID", "IxnoriaSmartSMSMessagePrefixTotalParts", "IxnoriaSmartSMSMessagePrefixSizeInBytes", "IxnoriaSmartSMSMessagePrefixCurrentPart" },
                unique: true);

            // Each row links one message part to one Doses row and holds up to 30 characters of
            // text for that part.
            migrationBuilder.CreateTable(
                name: "IxnoriaSmartSMSMessagesPartsDoses",
                schema: "Channels",
                columns: table => new
                {
                    IxnoriaSmartSMSMessagePartDoseID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IxnoriaSmartSMSMessagePrefixID = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IxnoriaSmartSMSMessagePrefixTotalParts = table.Column<int>(type: "int", nullable: false),
                    IxnoriaSmartSMSMessagePrefixSizeInBytes = table.Column<int>(type: "int", nullable: false),
                    IxnoriaSmartSMSMessagePrefixCurrentPart = table.Column<int>(type: "int", nullable: false),
                    MessageText = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: false),
                    DoseID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The constraint name does not follow this table's name, so any script or code
                    // that refers to this primary key by name has to use this exact string.
                    table.PrimaryKey("PK_DoseSmartSMSMessagePartDoses", x => x.IxnoriaSmartSMSMessagePartDoseID);
                    // Restrict means a data row cannot be deleted while a dose link still points
                    // at it, so the link must be removed first.
                    table.ForeignKey(
                        name: "FK_IxnoriaSmartSMSMessagesPartsDoses_IxnoriaSmartSMSMessagesPartsDatas_IxnoriaSmartSMSMessagePrefixID_IxnoriaSmartSMSMessagePrefixTotalPa~",
                        columns: x => new { x.IxnoriaSmartSMSMessagePrefixID, x.IxnoriaSmartSMSMessagePrefixTotalParts, x.IxnoriaSmartSMSMessagePrefixSizeInBytes, x.IxnoriaSmartSMSMessagePrefixCurrentPart },
                        principalSchema: "Channels",
                        principalTable: "IxnoriaSmartSMSMessagesPartsDatas",
                        principalColumns: new[] { "IxnoriaSmartSMSMessagePrefixID", "IxnoriaSmartSMSMessagePrefixTotalParts", "IxnoriaSmartSMSMessagePrefixSizeInBytes", "IxnoriaSmartSMSMessagePrefixCurrentPart" },
                        onDelete: ReferentialAction.Restrict);
                    // Likewise, a Doses row with attached part links cannot be deleted until those
                    // links are gone.
                    table.ForeignKey(
                        name: "FK_IxnoriaSmartSMSMessagesPartsDoses_Doses_DoseID",
                        column: x => x.DoseID,
                        principalSchema: "Doses",
                        principalTable: "Doses",
                        principalColumn: "DoseID",
                        onDelete: ReferentialAction.Restrict);
                });

            // Links message parts to Shipments rows, with an IsUsed flag on each link. Unlike the
            // dose links, the same part may appear here more than once, as the non-unique index
            // below allows.
            migrationBuilder.CreateTable(
                name: "IxnoriaSmartSMSMessagesPartsShipments",
                schema: "Channels",
                columns: table => new
                {
                    IxnoriaSmartSMSMessagePartShipmentID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IxnoriaSmartSMSMessagePrefixID = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IxnoriaSmartSMSMessagePrefixTotalParts = table.Column<int>(type: "int", nullable: false),
                    IxnoriaSmartSMSMessagePrefixSizeInBytes = table.Column<int>(type: "int", nullable: false),
                    IxnoriaSmartSMSMessagePrefixCurrentPart = table.Column<int>(type: "int", nullable: false),
                    ShipmentID = table.Column<int>(type: "int", nullable: false),
                    IsUsed = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IxnoriaSmartSMSMessagesPartsShipments", x => x.IxnoriaSmartSMSMessagePartShipmentID);
                    // Uses the same composite reference and Restrict behaviour as the dose links,
                    // so deleting a referenced data row fails.
                    table.ForeignKey(
                        name: "FK_IxnoriaSmartSMSMessagesPartsShipments_IxnoriaSmartSMSMessagesPartsDatas_IxnoriaSmartSMSMessagePrefixID_IxnoriaSmartSMSMessagePrefixTotal~",
                        columns: x => new { x.IxnoriaSmartSMSMessagePrefixID, x.IxnoriaSmartSMSMessagePrefixTotalParts, x.IxnoriaSmartSMSMessagePrefixSizeInBytes, x.IxnoriaSmartSMSMessagePrefixCurrentPart },
                        principalSchema: "Channels",
                        principalTable: "IxnoriaSmartSMSMessagesPartsDatas",
                        principalColumns: new[] { "IxnoriaSmartSMSMessagePrefixID", "IxnoriaSmartSMSMessagePrefixTotalParts", "IxnoriaSmartSMSMessagePrefixSizeInBytes", "IxnoriaSmartSMSMessagePrefixCurrentPart" },
                        onDelete: ReferentialAction.Restrict);
                    // A Shipments row with part links cannot be deleted while those links remain.
                    table.ForeignKey(
                        name: "FK_IxnoriaSmartSMSMessagesPartsShipments_Shipments_ShipmentID",
                        column: x => x.ShipmentID,
                        principalSchema: "Shipments",
                        principalTable: "Shipments",
                        principalColumn: "ShipmentID",
                        onDelete: ReferentialAction.Restrict);
                });

            // This index is unique, so a part can be linked to at most one dose row; inserting a
            // second dose link with the same four values fails.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaSmartSMSMessagesPartsDoses_IxnoriaSmartSMSMessagePrefixID_IxnoriaSmartSMSMessagePrefixTotalParts_IxnoriaSmartSMSMessagePref~",
                schema: "Channels",
                table: "IxnoriaSmartSMSMessagesPartsDoses",
                columns: new[] { "IxnoriaSmartSMSMessagePrefixID", "IxnoriaSmartSMSMessagePrefixTotalParts", "IxnoriaSmartSMSMessagePrefixSizeInBytes", "IxnoriaSmartSMSMessagePrefixCurrentPart" },
                unique: true);

            // This non-unique index backs the DoseID foreign key, so one dose can have many part
            // links and lookups by dose are indexed.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaSmartSMSMessagesPartsDoses_DoseID",
                schema: "Channels",
                table: "IxnoriaSmartSMSMessagesPartsDoses",
                column: "DoseID");

            // This index is not unique, so several shipment links may share one part; it only
            // serves lookups and the composite foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaSmartSMSMessagesPartsShipments_IxnoriaSmartSMSMessagePrefixID_IxnoriaSmartSMSMessagePrefixTotalParts_IxnoriaSmartSMSMessageP~",
                schema: "Channels",
                table: "IxnoriaSmartSMSMessagesPartsShipments",
                columns: new[] { "IxnoriaSmartSMSMessagePrefixID", "IxnoriaSmartSMSMessagePrefixTotalParts", "IxnoriaSmartSMSMessagePrefixSizeInBytes", "IxnoriaSmartSMSMessagePrefixCurrentPart" });

            // Backs the ShipmentID foreign key and lookups of part links by shipment.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaSmartSMSMessagesPartsShipments_ShipmentID",
                schema: "Channels",
                table: "IxnoriaSmartSMSMessagesPartsShipments",
                column: "ShipmentID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both link tables reference the data table with Restrict, so they must be dropped
            // before it; dropping the data table first would fail.
            migrationBuilder.DropTable(
                name: "IxnoriaSmartSMSMessagesPartsDoses",
                schema: "Channels");

            migrationBuilder.DropTable(
                name: "IxnoriaSmartSMSMessagesPartsShipments",
                schema: "Channels");

            // Dropped only after both tables referencing it are gone, and any part rows it holds
            // are lost.
            migrationBuilder.DropTable(
                name: "IxnoriaSmartSMSMessagesPartsDatas",
                schema: "Channels");

            // The four columns added by Up are removed and their values are lost. The three old
            // counters re-added below come back at 0 on every row, not at their values from before
            // Up.
            migrationBuilder.DropColumn(
                name: "IsIxnoriaSmartSMSMessagePartUsed",
                schema: "Doses",
                table: "Doses");

            migrationBuilder.DropColumn(
                name: "IxnoriaSmartSMSMessagesPartsCurrentInShipment",
                schema: "Doses",
                table: "Doses");

            migrationBuilder.DropColumn(
                name: "IxnoriaSmartSMSMessagesPartsSizeInBytesInShipment",
                schema: "Doses",
                table: "Doses");

            migrationBuilder.DropColumn(
                name: "IxnoriaSmartSMSMessagesPartsTotalInShipment",
                schema: "Doses",
                table: "Doses");

            migrationBuilder.AddColumn<int>(
                name: "IxnoriaSmartSMSMessagesPartsCurrent",
                schema: "Doses",
                table: "Doses",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "IxnoriaSmartSMSMessagesPartsSizeInBytes",
                schema: "Doses",
                table: "Doses",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "IxnoriaSmartSMSMessagesPartsTotal",
                schema: "Doses",
                table: "Doses",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The restored table uses IxnoriaSMSDataID and IxnoriaSmartSMSDataPrefixID, which
            // differ from the column names in the new data table. Code built against the
            // pre-migration model expects these names.
            migrationBuilder.CreateTable(
                name: "IxnoriaSmartSMSData",
                schema: "Channels",
                columns: table => new
                {
                    IxnoriaSMSDataID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IxnoriaSmartSMSDataPrefixID = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IxnoriaSmartSMSMessagePrefixCurrentPart = table.Column<int>(type: "int", nullable: false),
                    IxnoriaSmartSMSMessagePrefixSizeInBytes = table.Column<int>(type: "int", nullable: false),
                    IxnoriaSmartSMSMessagePrefixTotalParts = table.Column<int>(type: "int", nullable: false),
                    PhoneNumber = table.Column<string>(type: "nchar(11)", fixedLength: true, maxLength: 11, nullable: false),
                    IxnoriaSmartSMSStatus = table.Column<string>(type: "nchar(10)", fixedLength: true, maxLength: 10, nullable: false),
                    StatusDescription = table.Column<string>(type: "nvarchar(103)", maxLength: 103, nullable: true),
                    IxnoriaSmartSMSGateway = table.Column<string>(type: "nvarchar(49)", maxLength: 49, nullable: false)
                },
                constraints: table =>
                {
                    // Restored with the identity column as primary key, but the table comes back
                    // empty.
                    table.PrimaryKey("PK_IxnoriaSmartSMSData", x => x.IxnoriaSMSDataID);
                });

            // Recreates the unique index over the restored composite using the old prefix-ID
            // column name. Despite the AK_ prefix in its name, it is created as a plain unique
            // index rather than as a constraint.
            migrationBuilder.CreateIndex(
                name: "AK_IxnoriaSmartSMSData_IxnoriaSmartSMSDataPrefixID_IxnoriaSmartSMSMessagePrefixTotalParts_IxnoriaSmartSMSMessagePrefixSizeInBytes~",
                schema: "Channels",
                table: "IxnoriaSmartSMSData",
                columns: new[] { "IxnoriaSmartSMSDataPrefixID", "IxnoriaSmartSMSMessagePrefixTotalParts", "IxnoriaSmartSMSMessagePrefixSizeInBytes", "IxnoriaSmartSMSMessagePrefixCurrentPart" },
                unique: true);
        }
    }
}
