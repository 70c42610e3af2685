/*
 * Reshapes the SQL Server schema for message types and bulk messages through Entity Framework Core
 * migrations. Up drops and re-creates four primary keys, adds a required MessageTypeId column to
 * IM_BULKMESSAGE, indexes it and ties it to CU_MESSAGETYPE with a foreign key. Down undoes these
 * steps in reverse dependency order, so each constraint is removed before whatever it depends on.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The four keys are re-added below under the same names, and only CU_MESSAGETYPE
            // changes its key column, to TypeID.
            migrationBuilder.DropPrimaryKey(
                name: "PK_CU_MESSAGETYPE",
                table: "CU_MESSAGETYPE");

            migrationBuilder.DropPrimaryKey(
                name: "PK_IM_BULKMESSAGE",
                table: "IM_BULKMESSAGE");

            migrationBuilder.DropPrimaryKey(
                name: "PK_IM_SENDERSTATUS",
                table: "IM_SENDERSTATUS");

            migrationBuilder.DropPrimaryKey(
                name: "PK_IM_MESSAGE",
                table: "IM_MESSAGE");

            // Existing bulk message rows receive 0, so the foreign key added at the end can only
            // be created if CU_MESSAGETYPE holds a row whose TypeID is 0 or IM_BULKMESSAGE is
            // empty.
            migrationBuilder.AddColumn<int>(
                name: "MessageTypeId",
                table: "IM_BULKMESSAGE",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This key must exist before the foreign key below, which needs a primary or unique
            // key on TypeID to reference.
            migrationBuilder.AddPrimaryKey(
                name: "PK_CU_MESSAGETYPE",
                table: "CU_MESSAGETYPE",
                column: "TypeID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_IM_MESSAGE",
                table: "IM_MESSAGE",
                column: "MessageID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_IM_SENDERSTATUS",
                table: "IM_SENDERSTATUS",
                column: "SenderStatusID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_IM_BULKMESSAGE",
                table: "IM_BULKMESSAGE",
                column: "BulkMessageID");

            migrationBuilder.CreateIndex(
                name: "IX_IM_BULKMESSAGE_MessageTypeId",
                table: "IM_BULKMESSAGE",
                column: "MessageTypeId");

            // With cascade, deleting a message type also deletes every bulk message that points to
            // it.
            migrationBuilder.AddForeignKey(
                name: "FK_IM_BULKMESSAGE_CU_MESSAGETYPE_MessageTypeId",
                table: "IM_BULKMESSAGE",
                column: "MessageTypeId",
                principalTable: "CU_MESSAGETYPE",
                principalColumn: "TypeID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first, since SQL Server will not drop the CU_MESSAGETYPE key
            // while a constraint still references it.
            migrationBuilder.DropForeignKey(
                name: "FK_IM_BULKMESSAGE_CU_MESSAGETYPE_MessageTypeId",
                table: "IM_BULKMESSAGE");

            migrationBuilder.DropPrimaryKey(
                name: "PK_CU_MESSAGETYPE",
                table: "CU_MESSAGETYPE");

            migrationBuilder.DropPrimaryKey(
                name: "PK_IM_MESSAGE",
                table: "IM_MESSAGE");

            migrationBuilder.DropPrimaryKey(
                name: "PK_IM_SENDERSTATUS",
                table: "IM_SENDERSTATUS");

            migrationBuilder.DropPrimaryKey(
                name: "PK_IM_BULKMESSAGE",
                table: "IM_BULKMESSAGE");

            // The index is removed before its column, because SQL Server refuses to drop a column
            // that an index still uses.
            migrationBuilder.DropIndex(
                name: "IX_IM_BULKMESSAGE_MessageTypeId",
                table: "IM_BULKMESSAGE");

            migrationBuilder.DropColumn(
                name: "MessageTypeId",
                table: "IM_BULKMESSAGE");

            // Down keys CU_MESSAGETYPE on MessageTypeID, while Up keys it on TypeID, so this step
            // must name the column the table had before Up ran.
            migrationBuilder.AddPrimaryKey(
                name: "PK_CU_MESSAGETYPE",
                table: "CU_MESSAGETYPE",
                column: "MessageTypeID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_IM_MESSAGE",
                table: "IM_MESSAGE",
                column: "MessageID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_IM_SENDERSTATUS",
                table: "IM_SENDERSTATUS",
                column: "SenderStatusID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_IM_BULKMESSAGE",
                table: "IM_BULKMESSAGE",
                column: "BulkMessageID");
        }
    }

}
