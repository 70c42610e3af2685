/*
 * Creates two SQL Server tables for diagnostics, a Guid-keyed DiagnosticStructures table and an
 * int-keyed DiagnosticScenarios table, then indexes the scenario name and modifying user. Entity
 * Framework runs Up when applying the migration identified by the Migration attribute against
 * MssqlIxnoriaContext. No foreign key links the two tables here, and their id types differ.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230711123641_UpdateDiagnosticStructure_2")]
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        /// <summary>
        /// Issues no operations, so rolling back past this migration leaves both tables and both
        /// indexes in the database.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// Creates DiagnosticStructures first and DiagnosticScenarios second, then builds the
        /// indexes, which need DiagnosticScenarios to exist already.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each Relational:ColumnOrder annotation fixes the column's position in the generated
            // CREATE TABLE, from 0 (Id) to 9. CreateDate uses datetimeoffset(7), so it keeps the
            // UTC offset. The three path columns, JobId and both name columns allow NULL.
            migrationBuilder.CreateTable(
                name: "DiagnosticStructures",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                        .Annotation("Relational:ColumnOrder", 0),
                    CreateDate = table.Column<DateTimeOffset>(type: "datetimeoffset(7)", nullable: false)
                        .Annotation("Relational:ColumnOrder", 1),
                    ComputerNamePath = table.Column<string>(type: "nvarchar(1024)", nullable: true)
                        .Annotation("Relational:ColumnOrder", 2),
                    UserNamePath = table.Column<string>(type: "nvarchar(1024)", nullable: true)
                        .Annotation("Relational:ColumnOrder", 3),
                    ServiceNamePath = table.Column<string>(type: "nvarchar(1024)", nullable: true)
                        .Annotation("Relational:ColumnOrder", 4),
                    IsReady = table.Column<bool>(type: "bit", nullable: false)
                        .Annotation("Relational:ColumnOrder", 5),
                    JobId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                        .Annotation("Relational:ColumnOrder", 6),
                    DiagnosticScenarioId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                        .Annotation("Relational:ColumnOrder", 7),
                    DiagnosticGroupName = table.Column<string>(type: "nvarchar(256)", nullable: true)
                        .Annotation("Relational:ColumnOrder", 8),
                    DiagnosticScenarioName = table.Column<string>(type: "nvarchar(256)", nullable: true)
                        .Annotation("Relational:ColumnOrder", 9)
                },
                constraints: table =>
                {
                    // The key is a plain uniqueidentifier with no identity or default annotation,
                    // so each insert has to supply its own Id.
                    table.PrimaryKey("PK_DiagnosticStructures", x => x.Id);

                });
            // Id is an identity column with seed 1 and step 1, so the first inserted row gets 1
            // and the next gets 2. Steps is nvarchar(max) and must not be NULL.
            // DiagnosticDetailSetting is decimal(5,2), which holds values from -999.99 to 999.99,
            // so 1000 would overflow.
            migrationBuilder.CreateTable(
                name: "DiagnosticScenarios",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnOrder", 0)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CreateDate = table.Column<DateTime>(type: "datetime2(7)", nullable: false)
                        .Annotation("Relational:ColumnOrder", 1),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2(7)", nullable: false)
                        .Annotation("Relational:ColumnOrder", 2),
                    Order = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnOrder", 3),
                    Steps = table.Column<string>(type: "nvarchar(max)", nullable: false)
                        .Annotation("Relational:ColumnOrder", 4),
                    Description = table.Column<string>(type: "nvarchar(512)", nullable: true)
                        .Annotation("Relational:ColumnOrder", 5),
                    DiagnosticDetailSetting = table.Column<decimal>(type: "decimal(5,2)", nullable: false)
                        .Annotation("Relational:ColumnOrder", 6),
                    ResultStatus = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnOrder", 7),
                    ModifiedByUserId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnOrder", 8),
                    DiagnosticScenarioName = table.Column<string>(type: "nvarchar(256)", nullable: false)
                        .Annotation("Relational:ColumnOrder", 9),
                    DiagnosticGroupId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Relational:ColumnOrder", 10)
                },
                constraints: table =>
                {
                    // Unlike DiagnosticStructures, this key comes from the identity column rather
                    // than from the inserting code.
                    table.PrimaryKey("PK_DiagnosticScenarios", x => x.Id);

                });

            // Unique, so inserting or renaming a scenario to a name already in the table fails.
            // DiagnosticScenarioName is NOT NULL, so every row takes part in this check.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticScenarios_DiagnosticScenarioName",
                table: "DiagnosticScenarios",
                column: "DiagnosticScenarioName",
                unique: true);

            // Non-unique, so many scenarios can share one ModifiedByUserId. It speeds lookups by
            // that user but does not constrain the values.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticScenarios_ModifiedByUserId",
                table: "DiagnosticScenarios",
                column: "ModifiedByUserId");
        }
    }
}
