/*
 * Builds the PostgreSQL schema for diagnostic data with six tables, their keys and their indexes,
 * and `Down` removes it again. `Up` always creates a table before any table that references it.
 * DiagnosticResult comes before DiagnosticSequence, and DiagnosticSession comes before
 * DiagnosticResultBox. Both of those come before DiagnosticSequenceResult, which in turn precedes
 * DiagnosticSequenceResultCountryResult. `Down` drops the tables in the opposite order so that no
 * foreign key still points at a table being dropped.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230711123741_UpdateDiagnosticStructure_2")]
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Created first because DiagnosticSequence holds a foreign key to its IxnoriaId
            // column. The identity-by-default Id lets PostgreSQL generate the value when an insert
            // omits it, while still accepting an explicit value. IxnoriaId is required and holds
            // at most 5 characters.
            migrationBuilder.CreateTable(
                name: "DiagnosticResult",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Value = table.Column<int>(type: "int", nullable: false),
                    SequenceStatusCode = table.Column<int>(type: "int", nullable: false),
                    CountryStatusCode = table.Column<int>(type: "int", nullable: false),
                    BoxStatusCode = table.Column<int>(type: "int", nullable: false),
                    ResultStatusCode = table.Column<int>(type: "int", nullable: false),
                    DelayMs = table.Column<int>(type: "int", nullable: false),
                    IxnoriaId = table.Column<string>(type: "varchar(5)", maxLength: 5, nullable: false)
                },
                constraints: table =>
                {
                    // Id is the row key, but other tables link to this one through IxnoriaId
                    // rather than through Id.
                    table.PrimaryKey("PK_DiagnosticResult", x => x.Id);
                });

            // This unique index is what makes IxnoriaId usable as the target of
            // FK_DiagnosticSequence_DiagnosticResult_SequenceCode. Dropping it or making it
            // non-unique breaks that link.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticResult_IxnoriaId",
                table: "DiagnosticResult",
                column: "IxnoriaId",
                unique: true);

            // SequenceCode is declared as varchar(10), but the foreign key below only accepts
            // values that already exist in DiagnosticResult.IxnoriaId, so any stored code is at
            // most 5 characters long.
            migrationBuilder.CreateTable(
                name: "DiagnosticSequence",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    SequenceCode = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false),
                    DelayMs = table.Column<int>(type: "int", nullable: false),
                    NumValue = table.Column<int>(type: "int", nullable: false),
                    Result = table.Column<int>(type: "int", nullable: false),
                    ResultCode = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    Iteration = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DiagnosticSequence", x => x.Id);
                    // Cascade here means deleting a DiagnosticResult row also removes every
                    // DiagnosticSequence row whose SequenceCode equals its IxnoriaId. The link is
                    // by string code, not by Id, so IxnoriaId has to stay unique for the reference
                    // to resolve to one row.
                    table.ForeignKey(
                        name: "FK_DiagnosticSequence_DiagnosticResult_SequenceCode",
                        column: x => x.SequenceCode,
                        principalTable: "DiagnosticResult",
                        principalColumn: "IxnoriaId",
                        onDelete: ReferentialAction.Cascade);
                });

            // The uuid Id carries no value-generation annotation here, so inserts must supply it.
            // Each uint column maps to PostgreSQL's oid type, an unsigned 32-bit integer. Created
            // and Completed are timestamps without time zone, and only Completed may be null.
            migrationBuilder.CreateTable(
                name: "DiagnosticSession",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Created = table.Column<DateTime>(type: "timestamp", nullable: false),
                    Completed = table.Column<DateTime>(type: "timestamp", nullable: true),
                    Commit = table.Column<string>(type: "text", nullable: true),
                    ExpositorSerial = table.Column<string>(type: "text", nullable: true),
                    DriverBoardSerial = table.Column<string>(type: "text", nullable: true),
                    DriverBoardVersion = table.Column<string>(type: "text", nullable: true),
                    BoxesAmount = table.Column<uint>(type: "oid", nullable: true),
                    BoxesIterations = table.Column<uint>(type: "oid", nullable: true),
                    BoxesPulses = table.Column<uint>(type: "oid", nullable: true),
                    Success = table.Column<bool>(type: "bool", nullable: false),
                    Manufacturer = table.Column<string>(type: "text", nullable: true),
                    Model = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // DiagnosticResultBox references this key, which is why this table must exist
                    // before that one is created.
                    table.PrimaryKey("PK_DiagnosticSession", x => x.Id);
                });

            // DiagnosticSessionId is nullable, so a result box may exist without belonging to any
            // session. ResultDelay and ResultValue are required uuid columns with no foreign key
            // declared on them.
            migrationBuilder.CreateTable(
                name: "DiagnosticResultBox",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    StatusCode4 = table.Column<string>(type: "text", nullable: true),
                    StatusCode3 = table.Column<string>(type: "text", nullable: true),
                    StatusCode2 = table.Column<string>(type: "text", nullable: true),
                    StatusCode1 = table.Column<string>(type: "text", nullable: true),
                    ResultDelay = table.Column<Guid>(type: "uuid", nullable: false),
                    ResultValue = table.Column<Guid>(type: "uuid", nullable: false),
                    ResultStatus = table.Column<bool>(type: "bool", nullable: false),
                    ResultCode = table.Column<string>(type: "text", nullable: true),
                    ResultEncoding = table.Column<string>(type: "text", nullable: true),
                    Location = table.Column<string>(type: "text", nullable: true),
                    DiagnosticSessionId = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    // This uuid key is referenced by DiagnosticSequenceResult.ResultId.
                    table.PrimaryKey("PK_DiagnosticResultBox", x => x.Id);
                    // No onDelete is given, so the migration builder's default of no action
                    // applies. Deleting a session that still has boxes then fails instead of
                    // cascading or setting the column to null.
                    table.ForeignKey(
                        name: "FK_DiagnosticResultBox_DiagnosticSession_DiagnosticSessionId",
                        column: x => x.DiagnosticSessionId,
                        principalTable: "DiagnosticSession",
                        principalColumn: "Id");
                });

            // Links at most one DiagnosticSequence row to at most one DiagnosticResultBox row.
            // Both link columns are nullable, so either side may be left empty.
            migrationBuilder.CreateTable(
                name: "DiagnosticSequenceResult",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    SequenceId = table.Column<int>(type: "int", nullable: true),
                    ResultId = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    // DiagnosticSequenceResultCountryResult points at this key, so that table has
                    // to be created after this one.
                    table.PrimaryKey("PK_DiagnosticSequenceResult", x => x.Id);
                    // With no onDelete given, a result box cannot be deleted while a row here
                    // still refers to it.
                    table.ForeignKey(
                        name: "FK_DiagnosticSequenceResult_DiagnosticResultBox_ResultId",
                        column: x => x.ResultId,
                        principalTable: "DiagnosticResultBox",
                        principalColumn: "Id");
                    // This link uses the integer Id of DiagnosticSequence, not its SequenceCode.
                    // Deleting a sequence that is still referenced is rejected.
                    table.ForeignKey(
                        name: "FK_DiagnosticSequenceResult_DiagnosticSequence_SequenceId",
                        column: x => x.SequenceId,
                        principalTable: "DiagnosticSequence",
                        principalColumn: "Id");
                });

            // CountryResultId is a required uuid with no foreign key declared in this migration.
            // Delay is stored as oid, so it holds values from 0 to 4294967295.
            migrationBuilder.CreateTable(
                name: "DiagnosticSequenceResultCountryResult",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    CountryResultId = table.Column<Guid>(type: "uuid", nullable: false),
                    BoxLocation = table.Column<string>(type: "text", nullable: true),
                    Delay = table.Column<uint>(type: "oid", nullable: false),
                    StatusCode = table.Column<string>(type: "text", nullable: true),
                    Value = table.Column<string>(type: "text", nullable: true),
                    DiagnosticSequenceResultId = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    // Rows here hang off a DiagnosticSequenceResult through the nullable
                    // DiagnosticSequenceResultId column.
                    table.PrimaryKey("PK_DiagnosticSequenceResultCountryResult", x => x.Id);
                    // The constraint name is cut short and ends in a tilde to fit PostgreSQL's
                    // 63-byte identifier limit. The index created at the end of Up uses the same
                    // shortened form.
                    table.ForeignKey(
                        name: "FK_DiagnosticSequenceResultCountryResult_DiagnosticSequenceRes~",
                        column: x => x.DiagnosticSequenceResultId,
                        principalTable: "DiagnosticSequenceResult",
                        principalColumn: "Id");
                });

            // PostgreSQL does not index referencing columns on its own. This index serves lookups
            // of boxes by session and the check made when a session is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticResultBox_DiagnosticSessionId",
                table: "DiagnosticResultBox",
                column: "DiagnosticSessionId");

            // The index is non-unique, so several sequences may carry the same code and thus
            // belong to one DiagnosticResult. A cascading delete of that result finds them through
            // this index.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticSequence_SequenceCode",
                table: "DiagnosticSequence",
                column: "SequenceCode");

            // Being unique, this index lets each result box be linked from at most one
            // DiagnosticSequenceResult. PostgreSQL treats NULLs as distinct by default, so any
            // number of rows may leave ResultId empty.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticSequenceResult_ResultId",
                table: "DiagnosticSequenceResult",
                column: "ResultId",
                unique: true);

            // Non-unique, so the same sequence may appear in many DiagnosticSequenceResult rows.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticSequenceResult_SequenceId",
                table: "DiagnosticSequenceResult",
                column: "SequenceId");

            // Indexes the referencing column of the shortened foreign key above, for joins and
            // parent-delete checks.
            migrationBuilder.CreateIndex(
                name: "IX_DiagnosticSequenceResultCountryResult_DiagnosticSequenceRes~",
                table: "DiagnosticSequenceResultCountryResult",
                column: "DiagnosticSequenceResultId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because nothing references it, while it references
            // DiagnosticSequenceResult. Its indexes and constraints go with the table.
            migrationBuilder.DropTable(
                name: "DiagnosticSequenceResultCountryResult");

            // Can go now that the country results are gone. Dropping it releases its references to
            // DiagnosticResultBox and DiagnosticSequence.
            migrationBuilder.DropTable(
                name: "DiagnosticSequenceResult");

            // Dropped before DiagnosticSession because its DiagnosticSessionId column references
            // that table.
            migrationBuilder.DropTable(
                name: "DiagnosticResultBox");

            // Must precede the drop of DiagnosticResult, since its SequenceCode foreign key
            // targets DiagnosticResult.IxnoriaId.
            migrationBuilder.DropTable(
                name: "DiagnosticSequence");

            // No table references it any more once DiagnosticResultBox is gone.
            migrationBuilder.DropTable(
                name: "DiagnosticSession");

            // Dropped last because DiagnosticSequence depended on it. The unique IxnoriaId index
            // is removed along with the table.
            migrationBuilder.DropTable(
                name: "DiagnosticResult");
        }
    }
}
