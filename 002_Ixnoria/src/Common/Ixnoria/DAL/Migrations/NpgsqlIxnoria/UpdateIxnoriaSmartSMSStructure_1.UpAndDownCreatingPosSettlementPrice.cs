/*
 * An Entity Framework Core migration for the PostgreSQL context that adds three tables:
 * SettlementsPrices and PosSettlementPrice, which hang off tables that must already exist, and the
 * standalone PosVehicleType. Up creates the tables with their keys and cascading foreign keys,
 * then adds indexes on the foreign-key columns. Down drops the same three tables, and every row in
 * them is lost. The id in the Migration attribute is the value EF Core records in its history
 * table to decide whether this step has already been applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.Common.Ixnoria.DAL.Converters;
using Ixnoria.Common.Core.Modules.Enums;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230726181837_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-null except the ones marked nullable: true.
            // SpecialDeliveryStartMethod is written as the integer value of the
            // DeliveryStartMethod enum. The TimeSpan columns use PostgreSQL TIME, so only a time
            // of day is kept.
            migrationBuilder.CreateTable(
                name: "SettlementsPrices",
                columns: table => new
                {
                    SettlementPriceId = table.Column<Guid>(type: "uuid", nullable: false),
                    SettlementId = table.Column<Guid>(type: "uuid", nullable: false),
                    IsSpecialPriceFromSpecialCompany = table.Column<bool>(type: "BOOLEAN", nullable: false),
                    EqualizedPriceWithNotSpecificCompany = table.Column<bool>(type: "BOOLEAN", nullable: false),
                    PriceEqualizedWithPrice = table.Column<decimal>(type: "NUMERIC", nullable: true),
                    PriceOurSettlementPriceKey = table.Column<string>(type: "TEXT", nullable: true),
                    DeliverCompanyId = table.Column<Guid>(type: "uuid", nullable: false),
                    DeliverTypeId = table.Column<Guid>(type: "uuid", nullable: false),
                    DeliveryDays = table.Column<short>(type: "SMALLINT", nullable: false),
                    DeliveryStart = table.Column<TimeSpan>(type: "TIME", nullable: true),
                    DeliveryEnd = table.Column<TimeSpan>(type: "TIME", nullable: true),
                    SpecialDeliveryStartMethod = table.Column<DeliveryStartMethod>(type: "integer", nullable: true),
                    MinOrderValue = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    AddCost = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    DaysEstimateToDelivery = table.Column<int>(type: "INTEGER", nullable: false),
                    DoubleMaxDeliveryWeight = table.Column<double>(type: "DOUBLE PRECISION", nullable: false),
                    DoubleMaxWeight = table.Column<double>(type: "DOUBLE PRECISION", nullable: false),
                    Kilometers = table.Column<int>(type: "INTEGER", nullable: false),
                    DeliversSatuday = table.Column<int>(type: "INTEGER", nullable: false),
                    DeliversSunday = table.Column<int>(type: "INTEGER", nullable: false),
                    PriceTest = table.Column<string>(type: "TEXT", nullable: true),
                    OurCalcPriceType = table.Column<string>(type: "TEXT", nullable: true),
                    OurCalcPriceResult = table.Column<string>(type: "TEXT", nullable: true),
                    BasePrice = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    AddDeliverPriceValue = table.Column<decimal>(type: "NUMERIC", nullable: false),
                    OrderPosition = table.Column<int>(type: "INTEGER", nullable: false),
                    VehicleTypes = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // No database default is declared for SettlementPriceId, so each insert must
                    // carry its own Guid.
                    table.PrimaryKey("PK_SettlementsPrices", x => x.SettlementPriceId);
                    // Cascade means deleting a DeliverCompanies row also deletes every
                    // SettlementsPrices row that points at it. DeliverCompanies must already exist
                    // when Up runs, or creating this constraint fails and the migration stops.
                    table.ForeignKey(
                        name: "FK_SettlementsPrices_DeliverCompanies_DeliverCompanyId",
                        column: x => x.DeliverCompanyId,
                        principalTable: "DeliverCompanies",
                        principalColumn: "DeliverCompanyId",
                        onDelete: ReferentialAction.Cascade);
                    // The local column is DeliverTypeId but the principal column is
                    // DeliveryTypeId, so the two names differ by design. Deleting a delivery type
                    // cascades to its prices.
                    table.ForeignKey(
                        name: "FK_SettlementsPrices_DeliveryTypes_DeliverTypeId",
                        column: x => x.DeliverTypeId,
                        principalTable: "DeliveryTypes",
                        principalColumn: "DeliveryTypeId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a Settlements row removes all of its price rows through this
                    // cascade.
                    table.ForeignKey(
                        name: "FK_SettlementsPrices_Settlements_SettlementId",
                        column: x => x.SettlementId,
                        principalTable: "Settlements",
                        principalColumn: "SettlementId",
                        onDelete: ReferentialAction.Cascade);
                });

            // The varchar limits are enforced by PostgreSQL, so a value longer than, for example,
            // the 32 characters of ExternalId is rejected on insert. AddDate and ModDate are DATE
            // columns, so any time-of-day part of the DateTime is not stored.
            migrationBuilder.CreateTable(
                name: "PosSettlementPrice",
                columns: table => new
                {
                    PosSettlementPriceId = table.Column<Guid>(type: "uuid", nullable: false),
                    PosSettlementId = table.Column<Guid>(type: "uuid", nullable: false),
                    ExternalId = table.Column<string>(type: "character varying(32)", maxLength: 32, nullable: true),
                    PostalCode = table.Column<string>(type: "character varying(125)", maxLength: 125, nullable: true),
                    PostalPhone = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    PostalEmail = table.Column<string>(type: "character varying(125)", maxLength: 125, nullable: true),
                    City = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    AddDate = table.Column<DateTime>(type: "DATE", nullable: false),
                    ModDate = table.Column<DateTime>(type: "DATE", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PosSettlementPrice", x => x.PosSettlementPriceId);
                    // Deleting a PosSettlements row also deletes its PosSettlementPrice row.
                    // PosSettlements must exist before this migration runs.
                    table.ForeignKey(
                        name: "FK_PosSettlementPrice_PosSettlements_PosSettlementId",
                        column: x => x.PosSettlementId,
                        principalTable: "PosSettlements",
                        principalColumn: "PosSettlementId",
                        onDelete: ReferentialAction.Cascade);
                });

            // This table has no foreign keys, so it can be created or dropped independently of the
            // other two. Name is required and capped at 125 characters, while Symbol may be null.
            migrationBuilder.CreateTable(
                name: "PosVehicleType",
                columns: table => new
                {
                    PosVehicleTypeId = table.Column<Guid>(type: "uuid", nullable: false),
                    Name = table.Column<string>(type: "character varying(125)", maxLength: 125, nullable: false),
                    Symbol = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: true),
                    OrderPosition = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PosVehicleType", x => x.PosVehicleTypeId);
                });

            // PostgreSQL does not index foreign-key columns on its own. These three indexes serve
            // lookups by company, type and settlement, and they also help the cascading deletes
            // find the child rows.
            migrationBuilder.CreateIndex(
                name: "IX_SettlementsPrices_DeliverCompanyId",
                table: "SettlementsPrices",
                column: "DeliverCompanyId");

            migrationBuilder.CreateIndex(
                name: "IX_SettlementsPrices_DeliverTypeId",
                table: "SettlementsPrices",
                column: "DeliverTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_SettlementsPrices_SettlementId",
                table: "SettlementsPrices",
                column: "SettlementId");

            // Unique allows at most one PosSettlementPrice per PosSettlementId, which makes the
            // relation one-to-one. A second row with the same PosSettlementId fails on insert.
            migrationBuilder.CreateIndex(
                name: "IX_PosSettlementPrice_PosSettlementId",
                table: "PosSettlementPrice",
                column: "PosSettlementId",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // None of the three tables references another, so they can be dropped in any order.
            // Dropping a table also removes its indexes and foreign keys, but the referenced
            // parent tables are left untouched.
            migrationBuilder.DropTable(
                name: "SettlementsPrices");

            migrationBuilder.DropTable(
                name: "PosSettlementPrice");

            migrationBuilder.DropTable(
                name: "PosVehicleType");
        }
    }
}
