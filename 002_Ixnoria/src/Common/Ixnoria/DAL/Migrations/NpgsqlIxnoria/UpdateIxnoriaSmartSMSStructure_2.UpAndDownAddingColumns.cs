/*
 * Replaces each phonebook group's single owning phonebook with a table of client memberships, on
 * PostgreSQL. Up drops the group's phonebook foreign key, its index and the column, then adds a
 * dynamic-group flag and a join table of groups and clients. Down undoes these steps in reverse
 * order, so the join table and flag go before the phonebook column, index and key come back.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230727085002_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped before the column it references, so the column can be
            // removed afterward.
            migrationBuilder.DropForeignKey(
                name: "FK_PhonebookGroups_Phonebooks_PhonebookId",
                table: "PhonebookGroups");

            migrationBuilder.DropIndex(
                name: "IX_PhonebookGroups_PhonebookId",
                table: "PhonebookGroups");

            migrationBuilder.DropColumn(
                name: "PhonebookId",
                table: "PhonebookGroups");

            // Since the column is non-null with default false, every existing group becomes a
            // non-dynamic group.
            migrationBuilder.AddColumn<bool>(
                name: "IsDynamicGroup",
                table: "PhonebookGroups",
                nullable: false,
                defaultValue: false);

            migrationBuilder.CreateTable(
                name: "ClientsInPhonebookGroups",
                columns: table => new
                {
                    PhonebookGroupId = table.Column<long>(type: "bigint", nullable: false),
                    ClientId = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets each client appear only once per group, and because
                    // PhonebookGroupId comes first it also serves lookups by group.
                    table.PrimaryKey("PK_ClientsInPhonebookGroups", x => new { x.PhonebookGroupId, x.ClientId });
                });

            migrationBuilder.CreateIndex(
                name: "IX_PhonebookGroups_IsDynamicGroup",
                table: "PhonebookGroups",
                column: "IsDynamicGroup");

            // The composite key is ordered group first, so lookups by client alone get their own
            // index.
            migrationBuilder.CreateIndex(
                name: "IX_ClientsInPhonebookGroups_ClientId",
                table: "ClientsInPhonebookGroups",
                column: "ClientId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ClientsInPhonebookGroups");

            migrationBuilder.DropIndex(
                name: "IX_PhonebookGroups_IsDynamicGroup",
                table: "PhonebookGroups");

            migrationBuilder.DropColumn(
                name: "IsDynamicGroup",
                table: "PhonebookGroups");

            // Rows still in the table at rollback get NULL, since Up dropped their phonebook
            // links; a nullable column lets the foreign key below be added over them.
            migrationBuilder.AddColumn<Guid>(
                name: "PhonebookId",
                table: "PhonebookGroups",
                type: "uuid",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_PhonebookGroups_PhonebookId",
                table: "PhonebookGroups",
                column: "PhonebookId");

            // With cascade, deleting a phonebook also deletes the groups that point at it, while
            // groups whose PhonebookId is NULL are not affected.
            migrationBuilder.AddForeignKey(
                name: "FK_PhonebookGroups_Phonebooks_PhonebookId",
                table: "PhonebookGroups",
                column: "PhonebookId",
                principalTable: "Phonebooks",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
