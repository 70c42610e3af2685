/*
 * Creates one SQL Server table when this Entity Framework Core migration is applied, with an
 * identity integer key and twelve required columns of integer, string, decimal and date types. The
 * table name, the column annotation name, the table comment and the key name are all returned by
 * tE1kD1vbB for integer arguments.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// Entity Framework calls this when the migration is applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is created with nullable: false, so any insert must supply a value for
            // each one apart from the generated Id.
            migrationBuilder.CreateTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1450910446 ^ 1450869314),
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42004663), SqlServerValueGenerationStrategy.IdentityColumn),
                    EPUStatusId = table.Column<int>(nullable: false),
                    Ticket = table.Column<string>(nullable: false),
                    RentalTermId = table.Column<int>(nullable: false),
                    AvailableOnWeb = table.Column<decimal>(nullable: false),
                    DescriptionEPU = table.Column<string>(nullable: false),
                    ApartmentTypeId = table.Column<int>(nullable: false),
                    CostOnWeb = table.Column<string>(nullable: false),
                    AreaProfileId = table.Column<int>(nullable: false),
                    CompanyId = table.Column<int>(nullable: false),
                    DateCreated = table.Column<DateTime>(nullable: false),
                    DateUpdated = table.Column<DateTime>(nullable: false),
                    DateEnd = table.Column<DateTime>(nullable: false)
                },
                comment: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(848813356 ^ 821565308),
                constraints: table =>
                {
                    // The primary key covers Id alone, and the other Id-suffixed columns get no
                    // constraint here.
                    table.PrimaryKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1463021711), x => x.Id);
                });
        }
    }
}
