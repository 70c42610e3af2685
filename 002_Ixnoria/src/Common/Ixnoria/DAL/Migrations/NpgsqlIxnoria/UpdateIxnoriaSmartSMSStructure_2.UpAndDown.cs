/*
 * Entity Framework Core migration for PostgreSQL: Up leaves the schema unchanged, while Down, run
 * when rolling back, drops six SMS tables along with every row in them.
 */
#pragma warning disable CA1814
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "SMSMessages");

            migrationBuilder.DropTable(
                name: "SMSPack");

            migrationBuilder.DropTable(
                name: "SMSPhones");

            migrationBuilder.DropTable(
                name: "SMSTransactionLog");

            migrationBuilder.DropTable(
                name: "SMSWhitelist");

            // Npgsql quotes table names, so this mixed-case name is matched exactly, case
            // included, against the table in the database.
            migrationBuilder.DropTable(
                name: "SMSwallets");
        }
    }
}
