/*
 * Renames table traceType to eventType. The foreign key from trace and the primary key named id
 * are dropped before the rename and recreated afterwards. The new foreign key still uses
 * trace.traceTypeId, since no column is renamed.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231003084436_change-name-tracetype-to-eventType")]
    public class changenametracetypetoeventType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropped first because SQL Server refuses to drop a primary key that a foreign key
            // still references.
            migrationBuilder.DropForeignKey(
                name: "FK_trace_traceType_traceTypeId",
                table: "trace");

            migrationBuilder.DropPrimaryKey(
                name: "id",
                table: "traceType");

            migrationBuilder.RenameTable(
                name: "traceType",
                newName: "eventType");

            migrationBuilder.AddPrimaryKey(
                name: "id",
                table: "eventType",
                column: "id");

            migrationBuilder.AddForeignKey(
                name: "ixnoria_trace_familyType_fk",
                table: "trace",
                column: "traceTypeId",
                principalTable: "eventType",
                principalColumn: "id");
        }
    }
}
