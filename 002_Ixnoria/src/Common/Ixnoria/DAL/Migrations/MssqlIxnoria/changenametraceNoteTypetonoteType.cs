/*
 * Renames table traceNoteType to noteType and column trace.traceNoteTypeId to noteTypeId. Up
 * rebuilds the primary key named id around the table rename and then links trace.noteTypeId to
 * noteType.id with a new foreign key.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231005050457_change-name-traceNoteType-to-noteType-")]
    public class changenametraceNoteTypetonoteType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped first because SQL Server will not drop a primary key that
            // a foreign key still references. The new key is added last, once both renames are
            // done.
            migrationBuilder.DropForeignKey(
                name: "FK_trace_traceNoteType_traceNoteTypeId",
                table: "trace");

            migrationBuilder.DropPrimaryKey(
                name: "id",
                table: "traceNoteType");

            migrationBuilder.RenameTable("traceNoteType", null, "noteType");

            migrationBuilder.AddPrimaryKey(
                name: "id",
                table: "noteType",
                column: "id");

            migrationBuilder.RenameColumn(
                name: "traceNoteTypeId",
                table: "trace",
                newName: "noteTypeId");

            migrationBuilder.AddForeignKey(
                name: "ixnoria_trace_noteType_fk",
                table: "trace",
                column: "noteTypeId",
                principalTable: "noteType",
                principalColumn: "id");
        }
    }
}
