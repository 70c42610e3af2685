/*
 * Entity Framework Core migration for the attributed context that adds a non-nullable boolean
 * column to smslog and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Migration("20230901112106_UpdateIxnoriaSmartSMSStructure_8")]
    public partial class UpdateIxnoriaSmartSMSStructure_8 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills rows already in the table, which a non-nullable column needs
            // when it is added.
            migrationBuilder.AddColumn<bool>(
                name: "new_flag_column",
                table: "smslog",
                schema: "schema_name",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses any values stored in it since Up ran.
            migrationBuilder.DropColumn(
                name: "new_flag_column",
                table: "smslog",
                schema: "schema_name");
        }
    }
}
