/*
 * Entity Framework Core migration that adds two SQL Server tables: a table keyed by IdempotencyId,
 * and a table of SMS operation responses keyed by MessageId, where each response row points to one
 * idempotency row. Up must create the idempotency table before the responses table, because the
 * responses table's foreign key refers to it. Down drops the two tables in the reverse order.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230801072818_UpdateIxnoriaSmartSMSStructure_3")]
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column here is non-nullable, and IdempotencyId is the primary key, so
            // inserting the same IdempotencyId twice fails with a key violation.
            migrationBuilder.CreateTable(
                name: "ixnoria_request_idempotencies",
                columns: table => new
                {
                    IdempotencyId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedOn = table.Column<DateTime>(type: "datetime2(7)", nullable: false),
                    CarpartMakeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IsSuccedeed = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table => { table.PrimaryKey("PK_ixnoria_request_idempotencies", x => x.IdempotencyId); });

            // Only ErrorMessage and KsefId accept null; every row must supply DeliveredOn,
            // LatestUpdateOn and OperationStatus.
            migrationBuilder.CreateTable(
                name: "ixnoria_sms_operation_responses",
                columns: table => new
                {
                    MessageId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IdempotencyId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    LatestUpdateOn = table.Column<DateTime>(type: "datetime2(7)", nullable: false),
                    CarpartMakeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ErrorMessage = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    KsefId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DeliveredOn = table.Column<DateTime>(type: "datetime2(7)", nullable: false),
                    OperationStatus = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key is MessageId alone, so one IdempotencyId may appear on many response
                    // rows.
                    table.PrimaryKey("PK_ixnoria_sms_operation_responses", x => x.MessageId);
                    // An insert fails unless its IdempotencyId already exists in the idempotency
                    // table; deleting an idempotency row also deletes all of its responses.
                    table.ForeignKey(
                        name: "FK_ixnoria_sms_operation_responses_ixnoria_request_idempotencies_IdempotencyId",
                        column: x => x.IdempotencyId,
                        principalTable: "ixnoria_request_idempotencies",
                        principalColumn: "IdempotencyId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the foreign key column, so lookups of responses by IdempotencyId and the
            // cascade deletes avoid full table scans.
            migrationBuilder.CreateIndex(
                name: "IX_ixnoria_sms_operation_responses_IdempotencyId",
                table: "ixnoria_sms_operation_responses",
                column: "IdempotencyId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The responses table is dropped first, because its foreign key would otherwise block
            // dropping the table it references.
            migrationBuilder.DropTable(
                name: "ixnoria_sms_operation_responses");

            // By this point no foreign key refers to this table, so it can be dropped.
            migrationBuilder.DropTable(
                name: "ixnoria_request_idempotencies");
        }
    }
}
