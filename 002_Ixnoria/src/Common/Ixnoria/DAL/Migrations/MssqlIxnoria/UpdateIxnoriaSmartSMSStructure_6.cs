/*
 * Adds SQL Server schema for split SMS data: Up creates the SmartSmsMessage and SmartSmsRecipient
 * tables in the ixnoria schema, then links the existing SmartSms table to them through two new
 * nullable GUID columns. Each new table carries the same audit columns, with server-side defaults
 * for the key, timestamps and IsActive, and a ModifiedByAccountGuid that must match an Account
 * row. The order inside Up matters, because the new tables must exist before SmartSms can take
 * foreign keys to them. Down undoes the steps in reverse dependency order: constraints first, then
 * indexes, columns and finally the tables.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230804111817_UpdateIxnoriaSmartSMSStructure_6")]
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is created empty. Up creates the structure only and moves no rows into
            // it.
            migrationBuilder.CreateTable(
                name: "SmartSmsMessage",
                schema: "ixnoria",
                columns: table => new
                {
                    MessageGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWSEQUENTIALID()"),
                    Content = table.Column<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: true),
                    CreatedDateTime = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "SYSUTCDATETIME()"),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    MessageTypesEnumId = table.Column<int>(type: "int", nullable: false),
                    ModifiedByAccountGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ModifiedDateTime = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "SYSUTCDATETIME()"),
                    SendDateTime = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The key defaults to NEWSEQUENTIALID(), so inserts that omit MessageGuid get
                    // a server-generated value. That SQL Server function may only be used as a
                    // column default.
                    table.PrimaryKey("PK_SmartSmsMessage", x => x.MessageGuid);
                    // NoAction on delete blocks deleting an Account row while any message still
                    // names it in ModifiedByAccountGuid. Cascade on update carries a changed
                    // AccountGuid into these rows.
                    table.ForeignKey(
                        name: "FK_SmartSmsMessage_Account_ModifiedByAccountGuid",
                        column: x => x.ModifiedByAccountGuid,
                        principalSchema: "ixnoria",
                        principalTable: "Account",
                        principalColumn: "AccountGuid",
                        onDelete: ReferentialAction.NoAction,
                        onUpdate: ReferentialAction.Cascade);
                });

            // Status and RecipientTypesEnumId are non-nullable and have no default, so every
            // insert must supply them. Destination allows at most 32 characters and RecipientName
            // at most 256.
            migrationBuilder.CreateTable(
                name: "SmartSmsRecipient",
                schema: "ixnoria",
                columns: table => new
                {
                    RecipientGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWSEQUENTIALID()"),
                    CreatedDateTime = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "SYSUTCDATETIME()"),
                    Destination = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    MessageGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ModifiedByAccountGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ModifiedDateTime = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "SYSUTCDATETIME()"),
                    RecipientName = table.Column<string>(type: "nvarchar(256)", maxLength: 256, nullable: true),
                    RecipientTypesEnumId = table.Column<int>(type: "int", nullable: false),
                    Status = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Uses the same sequential-GUID key scheme as SmartSmsMessage.
                    table.PrimaryKey("PK_SmartSmsRecipient", x => x.RecipientGuid);
                    // Has the same Account link rules as the message table: Account deletes are
                    // blocked while referenced, and key updates cascade.
                    table.ForeignKey(
                        name: "FK_SmartSmsRecipient_Account_ModifiedByAccountGuid",
                        column: x => x.ModifiedByAccountGuid,
                        principalSchema: "ixnoria",
                        principalTable: "Account",
                        principalColumn: "AccountGuid",
                        onDelete: ReferentialAction.NoAction,
                        onUpdate: ReferentialAction.Cascade);
                });

            // Indexes the Account foreign key column, which lets SQL Server check quickly for
            // referencing rows when an Account is deleted or its key changes.
            migrationBuilder.CreateIndex(
                name: "IX_SmartSmsMessage_ModifiedByAccountGuid",
                schema: "ixnoria",
                table: "SmartSmsMessage",
                column: "ModifiedByAccountGuid");

            migrationBuilder.CreateIndex(
                name: "IX_SmartSmsRecipient_ModifiedByAccountGuid",
                schema: "ixnoria",
                table: "SmartSmsRecipient",
                column: "ModifiedByAccountGuid");

            // The column is nullable, so existing SmartSms rows receive NULL and need no backfill
            // or default value.
            migrationBuilder.AddColumn<Guid>(
                name: "MessageGuid",
                schema: "ixnoria",
                table: "SmartSms",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "RecipientGuid",
                schema: "ixnoria",
                table: "SmartSms",
                nullable: true);

            // Lookups of SmartSms rows by message, and the SET NULL pass run when a message row is
            // deleted, both use this index.
            migrationBuilder.CreateIndex(
                name: "IX_SmartSms_MessageGuid",
                schema: "ixnoria",
                table: "SmartSms",
                column: "MessageGuid");

            migrationBuilder.CreateIndex(
                name: "IX_SmartSms_RecipientGuid",
                schema: "ixnoria",
                table: "SmartSms",
                column: "RecipientGuid");

            // SetNull means deleting a SmartSmsRecipient row clears RecipientGuid on the SmartSms
            // rows that point at it, and those rows stay in place. This only works because the
            // column is nullable.
            migrationBuilder.AddForeignKey(
                name: "FK_SmartSms_SmartSmsRecipient_RecipientGuid",
                schema: "ixnoria",
                table: "SmartSms",
                column: "RecipientGuid",
                principalSchema: "ixnoria",
                principalTable: "SmartSmsRecipient",
                principalColumn: "RecipientGuid",
                onDelete: ReferentialAction.SetNull);

            // This applies the same SET NULL rule to messages. For example, deleting one
            // SmartSmsMessage that three SmartSms rows reference leaves those three rows with
            // MessageGuid set to NULL.
            migrationBuilder.AddForeignKey(
                name: "FK_SmartSms_SmartSmsMessage_MessageGuid",
                schema: "ixnoria",
                table: "SmartSms",
                column: "MessageGuid",
                principalSchema: "ixnoria",
                principalTable: "SmartSmsMessage",
                principalColumn: "MessageGuid",
                onDelete: ReferentialAction.SetNull);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys are removed first, because SQL Server refuses to drop a table that
            // a constraint still references.
            migrationBuilder.DropForeignKey(
                name: "FK_SmartSms_SmartSmsRecipient_RecipientGuid",
                schema: "ixnoria",
                table: "SmartSms");

            migrationBuilder.DropForeignKey(
                name: "FK_SmartSms_SmartSmsMessage_MessageGuid",
                schema: "ixnoria",
                table: "SmartSms");

            // The indexes must go before their columns, because SQL Server will not drop a column
            // that an index still uses.
            migrationBuilder.DropIndex(
                name: "IX_SmartSms_MessageGuid",
                schema: "ixnoria",
                table: "SmartSms");

            migrationBuilder.DropIndex(
                name: "IX_SmartSms_RecipientGuid",
                schema: "ixnoria",
                table: "SmartSms");

            // Dropping the column discards every message link stored on SmartSms rows, and a later
            // Up will not restore those links.
            migrationBuilder.DropColumn(
                name: "MessageGuid",
                schema: "ixnoria",
                table: "SmartSms");

            migrationBuilder.DropColumn(
                name: "RecipientGuid",
                schema: "ixnoria",
                table: "SmartSms");

            // Dropping the table deletes all of its rows. Neither new table references the other
            // in this migration, so the order of these two drops between themselves is free.
            migrationBuilder.DropTable(
                name: "SmartSmsMessage",
                schema: "ixnoria");

            migrationBuilder.DropTable(
                name: "SmartSmsRecipient",
                schema: "ixnoria");
        }
    }
}
