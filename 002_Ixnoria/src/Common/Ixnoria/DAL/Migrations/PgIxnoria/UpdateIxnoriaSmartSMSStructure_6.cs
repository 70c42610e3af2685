/*
 * Adds one PostgreSQL schema step. Up creates the IxnoriaWorkingTime table and puts four
 * single-column indexes on the existing employee calendar tables. Down removes that table and the
 * same four indexes. Entity Framework runs Up when migrating forward past this step and Down when
 * rolling back.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.PgIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only Id is keyed, and EmployeeUserId and InputUserId carry no foreign key here.
            // DateTimeEnd, WorkingTimeMinutes and StopDelayTimeMinutes accept null.
            // PauseTimeMinutes has no default, so every insert must supply a value for it.
            migrationBuilder.CreateTable(
                name: "IxnoriaWorkingTime",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    EmployeeUserId = table.Column<Guid>(type: "uuid", nullable: false),
                    DateTimeStart = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    DateTimeEnd = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    WorkingTimeMinutes = table.Column<int>(type: "integer", nullable: true),
                    StopDelayTimeMinutes = table.Column<int>(type: "integer", nullable: true),
                    PauseTimeMinutes = table.Column<int>(type: "integer", nullable: false),
                    DateTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    InputUserId = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IxnoriaWorkingTime", x => x.Id);
                });

            // Each index covers one column of a table this migration does not create, so those
            // tables and columns must already exist when Up runs.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaEmployeeCalendarEventTypes_IxnoriaEmployeeId",
                table: "IxnoriaEmployeeCalendarEventTypes",
                column: "IxnoriaEmployeeId");

            // The trailing tilde is part of the stored index name. The DropIndex call in Down must
            // use the identical string, or rollback will not find the index.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaEmployeeCalendarEventBreakTimes_IxnoriaEmployeeCalenda~",
                table: "IxnoriaEmployeeCalendarEventBreakTimes",
                column: "IxnoriaEmployeeCalendarEventTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaEmployeeCalendarEvents_IxnoriaEmployeeId",
                table: "IxnoriaEmployeeCalendarEvents",
                column: "IxnoriaEmployeeId");

            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaEmployeeCalendarEvents_IxnoriaEmployeeCalendarEventType~",
                table: "IxnoriaEmployeeCalendarEvents",
                column: "IxnoriaEmployeeCalendarEventTypeId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down mirrors Up. The table is dropped whole, discarding its rows, and each index is
            // dropped by the exact name and table that Up gave it.
            migrationBuilder.DropTable(
                name: "IxnoriaWorkingTime");

            migrationBuilder.DropIndex(
                name: "IX_IxnoriaEmployeeCalendarEventTypes_IxnoriaEmployeeId",
                table: "IxnoriaEmployeeCalendarEventTypes");

            migrationBuilder.DropIndex(
                name: "IX_IxnoriaEmployeeCalendarEventBreakTimes_IxnoriaEmployeeCalenda~",
                table: "IxnoriaEmployeeCalendarEventBreakTimes");

            migrationBuilder.DropIndex(
                name: "IX_IxnoriaEmployeeCalendarEvents_IxnoriaEmployeeId",
                table: "IxnoriaEmployeeCalendarEvents");

            migrationBuilder.DropIndex(
                name: "IX_IxnoriaEmployeeCalendarEvents_IxnoriaEmployeeCalendarEventType~",
                table: "IxnoriaEmployeeCalendarEvents");
        }
    }
}
