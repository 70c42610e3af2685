/*
 * Extends the worker database schema with four tables for roles, application install attempts,
 * worker groups and worker-to-group links, plus indexes on their foreign key columns. Up and Down
 * are run by the EF Core migration tooling against the SQL Server context named in the attribute.
 * Up creates the tables in an order where each referenced table exists before any constraint
 * points at it. Down removes them in an order where dependent tables go first. The
 * WorkerApplicationVersions and Workers tables are referenced but not created here, so they must
 * already exist when Up runs.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231017123138_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Roles has no foreign keys, so GroupId and OrganizationId are plain Guid columns that
            // the database does not check against any table. No identity or default is set for Id,
            // so every insert must supply the Guid itself.
            migrationBuilder.CreateTable(
                name: "Roles",
                columns: b => new
                {
                    Id = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    Name = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    LocalizationName = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    Description = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    CreatedOn = b.Property<DateTimeOffset>(type: "datetimeoffset", nullable: false),
                    CreatedBy = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    UpdatedOn = b.Property<DateTimeOffset>(type: "datetimeoffset", nullable: false),
                    UpdatedBy = b.Property<string>(type: "nvarchar(max)", nullable: true),
                    IsDeleted = b.Property<bool>(type: "bit", nullable: false),
                    GroupId = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    OrganizationId = b.Property<Guid>(type: "uniqueidentifier", nullable: false),
                    Key = b.Property<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: b =>
                {
                    // The key is the Guid alone, and no unique constraint is placed on Name or
                    // Key, so duplicate names or keys are accepted.
                    b.PrimaryKey("PK_Roles", x => x.Id);
                });

            // Each attempt row has an identity Id and must point at an existing application
            // version. EndTime is the only nullable column, so a row can be stored before an end
            // time is known.
            migrationBuilder.CreateTable(
                name: "WorkerApplicationInstallAttemptHistories",
                columns: b => new
                {
                    Id = b.Property<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    Version = b.Property<string>(type: "nvarchar(max)", nullable: false),
                    Path = b.Property<string>(type: "nvarchar(max)", nullable: false),
                    StartTime = b.Property<DateTime>(type: "datetime2", nullable: false),
                    EndTime = b.Property<DateTime>(type: "datetime2", nullable: true),
                    ErrorCount = b.Property<int>(type: "int", nullable: false),
                    SuccessCount = b.Property<int>(type: "int", nullable: false),
                    WorkerApplicationVersionId = b.Property<int>(type: "int", nullable: false)
                },
                constraints: b =>
                {
                    b.PrimaryKey("PK_WorkerApplicationInstallAttemptHistories", x => x.Id);
                    // With cascade delete, removing a row from WorkerApplicationVersions also
                    // removes all of its attempt history rows.
                    b.ForeignKey(
                        name: "FK_WorkerApplicationInstallAttemptHistories_WorkerApplicationVersions_WorkerApplicationVersionId",
                        column: x => x.WorkerApplicationVersionId,
                        principalTable: "WorkerApplicationVersions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The defaults on ManualAssignmentEnabled (true) and TestOutsideGroup (false) apply
            // only when an insert leaves those columns out. ApplicationVersionForTests is limited
            // to 25 characters and OwnerEmail to 75, so longer values fail on insert.
            migrationBuilder.CreateTable(
                name: "WorkerGroups",
                columns: b => new
                {
                    Id = b.Property<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    ManualAssignmentEnabled = b.Property<bool>(type: "bit", nullable: false, defaultValue: true),
                    TestOutsideGroup = b.Property<bool>(type: "bit", nullable: false, defaultValue: false),
                    Priority = b.Property<int>(type: "int", nullable: false),
                    MaxThreads = b.Property<int>(type: "int", nullable: false),
                    MaxAttemptsPerTest = b.Property<int>(type: "int", nullable: false),
                    ApplicationVersionForTests = b.Property<string>(type: "nvarchar(25)", maxLength: 25, nullable: true),
                    PackageUpdateAfterIterations = b.Property<int>(type: "int", nullable: false),
                    MaxTimePerTest = b.Property<int>(type: "int", nullable: false),
                    LogMaxTime = b.Property<int>(type: "int", nullable: false),
                    ReportsMaxTime = b.Property<int>(type: "int", nullable: false),
                    TestCoreMaxTime = b.Property<int>(type: "int", nullable: false),
                    MaxMemoryConsumption = b.Property<int>(type: "int", nullable: false),
                    PortNumber = b.Property<int>(type: "int", maxLength: 99, nullable: false),
                    OwnerEmail = b.Property<string>(type: "nvarchar(75)", maxLength: 75, nullable: true)
                },
                constraints: b =>
                {
                    b.PrimaryKey("PK_WorkerGroups", x => x.Id);
                });

            // This is created after WorkerGroups because its GroupId foreign key needs that table
            // to exist. Id is a surrogate identity and no unique index covers WorkerId with
            // GroupId, so the same worker and group pair can be stored more than once.
            migrationBuilder.CreateTable(
                name: "WorkerGroupsMappings",
                columns: b => new
                {
                    Id = b.Property<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    WorkerId = b.Property<int>(type: "int", nullable: false),
                    GroupId = b.Property<int>(type: "int", nullable: false)
                },
                constraints: b =>
                {
                    b.PrimaryKey("PK_WorkerGroupsMappings", x => x.Id);
                    // Deleting a worker group cascades to its mapping rows, so that group's links
                    // to workers are removed with it.
                    b.ForeignKey(
                        name: "FK_WorkerGroupsMappings_WorkerGroups_GroupId",
                        column: x => x.GroupId,
                        principalTable: "WorkerGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a worker also cascades here. Both paths end at this table, and each
                    // removes only the rows that point at the deleted parent.
                    b.ForeignKey(
                        name: "FK_WorkerGroupsMappings_Workers_WorkerId",
                        column: x => x.WorkerId,
                        principalTable: "Workers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // SQL Server does not index foreign key columns on its own, so these three non-unique
            // indexes support lookups by parent and the row searches that cascade deletes make.
            migrationBuilder.CreateIndex(
                name: "IX_WorkerApplicationInstallAttemptHistories_WorkerApplicationVersionId",
                table: "WorkerApplicationInstallAttemptHistories",
                column: "WorkerApplicationVersionId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkerGroupsMappings_GroupId",
                table: "WorkerGroupsMappings",
                column: "GroupId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkerGroupsMappings_WorkerId",
                table: "WorkerGroupsMappings",
                column: "WorkerId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Roles and the attempt history table have no dependents among these tables, so they
            // can be dropped first. Dropping a table also removes its own indexes and foreign
            // keys, which is why Down has no DropIndex calls.
            migrationBuilder.DropTable(
                name: "Roles");

            migrationBuilder.DropTable(
                name: "WorkerApplicationInstallAttemptHistories");

            // The mapping table must be dropped before WorkerGroups. While its foreign key still
            // references WorkerGroups, SQL Server refuses to drop WorkerGroups.
            migrationBuilder.DropTable(
                name: "WorkerGroupsMappings");

            migrationBuilder.DropTable(
                name: "WorkerGroups");
        }
    }
}
