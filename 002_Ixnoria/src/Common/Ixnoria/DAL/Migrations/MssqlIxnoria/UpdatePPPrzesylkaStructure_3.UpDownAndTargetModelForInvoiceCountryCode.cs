/*
 * An Entity Framework Core migration for `MssqlIxnoriaContext` that, when applied, adds a nullable
 * invoice-address country code column to the `Przesylki.PPPrzesylka` table. The `Migration`
 * attribute's identifier sets its order among the other migrations.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230220085034_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, rows that already exist get NULL and need no default
            // value. `maxLength` 4 matches `nvarchar(4)`, so a stored code can be at most four
            // characters.
            migrationBuilder.AddColumn<string>(
                name: "InvoiceAddressCountryCode",
                schema: "Przesylki",
                table: "PPPrzesylka",
                type: "nvarchar(4)",
                maxLength: 4,
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
        }
    }
}
