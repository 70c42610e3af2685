/*
 * Entity Framework Core migration that adds SQL Server storage for SMS gateways. Up creates three
 * tables: gateways, gateway balances and gateway sending rates. Down drops the same three tables.
 * Each table gets only a primary key, with no foreign keys or indexes. SmsGateways refers to the
 * other two tables only through plain nullable Guid columns.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230726181608_UpdateIxnoriaSmartSMSStructure_1")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Balance uses the SQL Server money type, which stores a fixed-point value with four
            // decimal places rather than a floating value. A balance row has no column naming its
            // gateway.
            migrationBuilder.CreateTable(
                name: "sms_gateway_balance",
                columns: table => new
                {
                    SmsGatewayBalanceId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SavedBy = table.Column<DateTime>(type: "Date", nullable: false),
                    SavedDateTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Balance = table.Column<decimal>(type: "money", nullable: false)
                },
                constraints: table =>
                {
                    // The Guid key is the only constraint here, so nothing in this table ties a
                    // balance row to a gateway.
                    table.PrimaryKey("PK_sms_gateway_balance", x => x.SmsGatewayBalanceId);
                });

            // Rows are keyed by SmsGatewayConfigurationId, not by gateway. SmsGatewayId is
            // required, but this migration adds no foreign key for it. FillStatus,
            // LastTimeExecuted and ActualCountOfRequestInTimeUnit are nullable, so a new row can
            // leave them empty until they are first set.
            migrationBuilder.CreateTable(
                name: "sms_gateway_sending_rates",
                columns: table => new
                {
                    SmsGatewayConfigurationId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    UpdatedBy = table.Column<DateTime>(type: "Date", nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CountOfRequestInTimeUnit = table.Column<int>(type: "int", nullable: false),
                    TimeUnitInMinutes = table.Column<int>(type: "int", nullable: false),
                    ScheduledHourStart = table.Column<int>(type: "int", nullable: false),
                    ScheduledHourEnd = table.Column<int>(type: "int", nullable: false),
                    SmsGatewayId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    FillStatus = table.Column<int>(type: "int", nullable: true),
                    LastTimeExecuted = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ActualCountOfRequestInTimeUnit = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_sms_gateway_sending_rates", x => x.SmsGatewayConfigurationId);
                });

            // SmsGatewayConfigurationId and SmsGatewayBalanceId are nullable, so a gateway row can
            // be saved before any rate or balance row exists for it.
            migrationBuilder.CreateTable(
                name: "SmsGateways",
                columns: table => new
                {
                    SmsGatewayId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(512)", nullable: true),
                    SavedBy = table.Column<DateTime>(type: "Date", nullable: false),
                    SavedDateTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    LoginToApi = table.Column<string>(type: "nvarchar(900)", nullable: false),
                    PasswordToApi = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Url = table.Column<string>(type: "nvarchar(1024)", nullable: false),
                    ApiType = table.Column<int>(type: "int", nullable: false),
                    SmsGatewayConfigurationId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    SmsGatewayBalanceId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // Only SmsGatewayId is keyed; the link columns above are not constrained.
                    table.PrimaryKey("PK_SmsGateways", x => x.SmsGatewayId);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // None of the three tables has a foreign key to another, so they can be dropped in the
            // order they were created. If constraints are added between them, dependent tables
            // must be dropped before the tables they reference.
            migrationBuilder.DropTable(
                name: "sms_gateway_balance");

            migrationBuilder.DropTable(
                name: "sms_gateway_sending_rates");

            migrationBuilder.DropTable(
                name: "SmsGateways");
        }
    }
}
