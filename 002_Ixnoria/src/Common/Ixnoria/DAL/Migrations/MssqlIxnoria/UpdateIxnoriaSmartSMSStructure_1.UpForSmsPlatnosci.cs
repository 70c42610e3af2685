/*
 * Creates the SMSPlatnosci table through EF Core's migration builder, with each row pointing to a
 * row in SMSDluznicy through DluznikId.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using System;
    using Ixnoria.Common.Ixnoria.DAL.Contexts;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <summary>
    /// The DbContext attribute binds this migration to MssqlIxnoriaContext, and the timestamp
    /// prefix of the Migration id sets its order among that context's migrations.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230726181608_UpdateIxnoriaSmartSMSStructure_1")]
    public class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only TS_delete and UWAGI accept null; every other column is required.
            migrationBuilder.CreateTable(
                name: "SMSPlatnosci",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    DluznikId = table.Column<Guid>(nullable: false),
                    Kwota_ogolem = table.Column<decimal>(nullable: false),
                    Kwota_odsetki = table.Column<int>(nullable: false),
                    Kwota_wplaty = table.Column<int>(nullable: false),
                    TS_wplaty = table.Column<DateTime>(nullable: false),
                    TS_create = table.Column<DateTime>(nullable: false),
                    TS_update = table.Column<DateTime>(nullable: false),
                    TS_delete = table.Column<DateTime>(nullable: true),
                    UWAGI = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SMSPlatnosci", x => x.Id);
                    // SMSDluznicy with its ID column must already exist when this runs, and the
                    // cascade rule makes deleting an SMSDluznicy row delete every SMSPlatnosci row
                    // whose DluznikId matches it.
                    table.ForeignKey(
                        name: "FK_SMSPlatnosci_SMSDluznicy_DluznikId",
                        column: x => x.DluznikId,
                        principalTable: "SMSDluznicy",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
