/*
 * An EF Core migration for MssqlIxnoriaContext that adds a nullable OsPattern text column to the
 * Diagnosis table and removes it again on rollback.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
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
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing Diagnosis rows need no default value, and
            // nvarchar(max) puts no length limit on the stored pattern.
            migrationBuilder.AddColumn<string>(
                name: "OsPattern",
                table: "Diagnosis",
                type: "nvarchar(max)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This reverses Up, and any values stored in OsPattern are lost when the column is
            // dropped.
            migrationBuilder.DropColumn(
                name: "OsPattern",
                table: "Diagnosis");
        }
    }
}
