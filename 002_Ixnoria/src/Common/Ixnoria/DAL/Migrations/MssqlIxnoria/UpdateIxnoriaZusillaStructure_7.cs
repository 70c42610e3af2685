/*
 * Entity Framework Core migration for the SQL Server Ixnoria context that adds a nullable string
 * column InstancePath to the dbo.Environments table in Up and removes it in Down.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230729153922_UpdateIxnoriaZusillaStructure_7")]
    public class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing Environments rows stay valid and receive NULL without any
            // default value.
            migrationBuilder.AddColumn<string>(
                name: "InstancePath",
                schema: "dbo",
                table: "Environments",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up; any InstancePath values stored since then are lost on rollback.
            migrationBuilder.DropColumn(
                name: "InstancePath",
                schema: "dbo",
                table: "Environments");
        }
    }
}
