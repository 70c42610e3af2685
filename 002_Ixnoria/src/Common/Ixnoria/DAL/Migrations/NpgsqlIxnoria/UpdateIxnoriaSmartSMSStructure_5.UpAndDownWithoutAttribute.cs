/*
 * Applying this migration creates six PostgreSQL tables for Smart SMS report info and settings,
 * companies, contributions, installations and policy groups, each with a primary key named after
 * its table, and then adds indexes to them. Rolling it back drops the same six tables. Up creates
 * every table before any index because each CreateIndex names a table that must already exist. No
 * foreign keys are declared, so the tables do not depend on one another and Down can drop them in
 * any order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identity-by-default columns let PostgreSQL number rows when an insert leaves the key
            // out, yet still accept an explicit key. CreateProductCardCharges, NotBadChannel and
            // RecipientsCostDelta default to 0 when an insert leaves them out. numeric(18,12)
            // keeps 12 digits after the point and 6 before it, so its largest value is
            // 999999.999999999999.
            migrationBuilder.CreateTable(
                name: "IxnoriaSmartSMSReportInfo",
                columns: table => new
                {
                    ReportsInfoId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CompanyInstallationId = table.Column<int>(type: "integer", nullable: false),
                    LastCreateProductCardChargesCalculate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreateProductCardChargesReportDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreateProductCardCharges = table.Column<int>(type: "integer", nullable: false, defaultValue: 0),
                    CreateProductCardChargesNeighborReportDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    MasterAppStatus = table.Column<int>(type: "integer", nullable: false),
                    MasterAppLastStatusTime = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    NotBadChannel = table.Column<int>(type: "integer", nullable: false, defaultValue: 0),
                    RecipientsCostDelta = table.Column<decimal>(type: "numeric(18,12)", nullable: false, defaultValue: 0m)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IxnoriaSmartSMSReportInfo", x => x.ReportsInfoId);
                });

            // Both int[] columns are nullable, so a row can hold no array at all, which differs
            // from an empty array. The real columns hold single-precision floats, and
            // SurplusMinDeposit has the same numeric(18,12) range as RecipientsCostDelta.
            migrationBuilder.CreateTable(
                name: "IxnoriaSmartSMSSettings",
                columns: table => new
                {
                    SettingsId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ChargesNotBadAddChannelSortNumber = table.Column<int>(type: "integer", nullable: false),
                    RecipientCountDeltaRoundingCriteria = table.Column<int[]>(type: "integer[]", nullable: true),
                    RecipientDataDownloadLimitCriteria = table.Column<int[]>(type: "integer[]", nullable: true),
                    RemovingUnusedCaseFilesOlderThanDays = table.Column<int>(type: "integer", nullable: false),
                    RemovingUnusedCaseFilesChargesAmendmentMonthlyDifferenceThreshold = table.Column<float>(type: "real", nullable: false),
                    RemovingUnusedCaseFilesOlderThanDaysWhenAllCaseFilesAreEmpty = table.Column<int>(type: "integer", nullable: false),
                    RemovingUnusedCaseFilesMaxFileAgePercentForEmptyCaseFilesDeletion = table.Column<float>(type: "real", nullable: false),
                    SmsDeliveryFailuresLookupDays = table.Column<int>(type: "integer", nullable: false),
                    SurplusMinDeposit = table.Column<decimal>(type: "numeric(18,12)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IxnoriaSmartSMSSettings", x => x.SettingsId);
                });

            // Email is required and capped at 100 characters, Comment at 10 and PhoneNumber at 11.
            // PostgreSQL rejects a longer string on insert rather than cutting it, so a 12-digit
            // phone number fails.
            migrationBuilder.CreateTable(
                name: "Company",
                columns: table => new
                {
                    CompanyId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    PolicyGroupId = table.Column<int>(type: "integer", nullable: false),
                    Email = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false),
                    Comment = table.Column<string>(type: "character varying(10)", maxLength: 10, nullable: true),
                    PhoneNumber = table.Column<string>(type: "character varying(11)", maxLength: 11, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Company", x => x.CompanyId);
                });

            // contributionId has no value-generation annotation, so the database assigns nothing
            // and every insert must supply the uuid. productName is the only nullable column in
            // this table.
            migrationBuilder.CreateTable(
                name: "Contributions",
                columns: table => new
                {
                    contributionId = table.Column<Guid>(type: "uuid", nullable: false),
                    companyInstallationId = table.Column<int>(type: "integer", nullable: false),
                    productName = table.Column<string>(type: "text", nullable: true),
                    charges = table.Column<int>(type: "integer", nullable: false),
                    amendmentSum = table.Column<int>(type: "integer", nullable: false),
                    chargesNotBad = table.Column<int>(type: "integer", nullable: false),
                    description = table.Column<int>(type: "integer", nullable: false),
                    year = table.Column<int>(type: "integer", nullable: false),
                    month = table.Column<int>(type: "integer", nullable: false),
                    day = table.Column<int>(type: "integer", nullable: false),
                    sortNumber = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The key pairs contributionId with description, so one contributionId may
                    // appear on several rows as long as each row has a different description
                    // value.
                    table.PrimaryKey("PK_Contributions", x => new { x.contributionId, x.description });
                });

            // companyInstallationId is generated as an identity here. companyId and installationId
            // are plain integers with no default, so every insert must give both.
            migrationBuilder.CreateTable(
                name: "Installation",
                columns: table => new
                {
                    companyInstallationId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    companyId = table.Column<int>(type: "integer", nullable: false),
                    installationId = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Installation", x => x.companyInstallationId);
                });

            // Each policy group needs a name of at most 100 characters, and its integer key is
            // generated in the same way as in the other identity tables.
            migrationBuilder.CreateTable(
                name: "PolicyGroup",
                columns: table => new
                {
                    PolicyGroupId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    PolicyGroupName = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PolicyGroup", x => x.PolicyGroupId);
                });

            // Because this index is unique, at most one report-info row can exist for each
            // CompanyInstallationId value, and a second insert with the same value fails.
            migrationBuilder.CreateIndex(
                name: "IX_IxnoriaSmartSMSReportInfo_CompanyInstallationId",
                table: "IxnoriaSmartSMSReportInfo",
                column: "CompanyInstallationId",
                unique: true);

            // Uniqueness means no two Company rows can share a PolicyGroupId, so each policy group
            // id belongs to at most one company.
            migrationBuilder.CreateIndex(
                name: "IX_Company_PolicyGroupId",
                table: "Company",
                column: "PolicyGroupId",
                unique: true);

            // This non-unique index serves filters on installation alone. The composite index
            // below leads with year, so it cannot do that efficiently.
            migrationBuilder.CreateIndex(
                name: "IX_Contributions_companyInstallationId",
                table: "Contributions",
                column: "companyInstallationId");

            // A contribution is unique per year, month, installation and product: a second row
            // with the same year and month, installation 5 and product "A" is rejected. PostgreSQL
            // treats NULLs as distinct in unique indexes, so rows whose productName is null never
            // conflict with one another.
            migrationBuilder.CreateIndex(
                name: "IX_Contributions_year_month_companyInstallationId_productName",
                table: "Contributions",
                columns: new[] { "year", "month", "companyInstallationId", "productName" },
                unique: true);

            // Each pair of companyId and installationId may occur only once, and because the index
            // leads with companyId it also serves lookups of every installation of one company.
            migrationBuilder.CreateIndex(
                name: "IX_Installation_companyId_installationId",
                table: "Installation",
                columns: new[] { "companyId", "installationId" },
                unique: true);

            // This single-column index is stricter than the pair above: an installationId may
            // occur on only one row, whatever its companyId.
            migrationBuilder.CreateIndex(
                name: "IX_Installation_installationId",
                table: "Installation",
                column: "installationId",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table in PostgreSQL also removes its primary key and indexes, so Down
            // needs no DropIndex calls.
            migrationBuilder.DropTable(
                name: "IxnoriaSmartSMSReportInfo");

            migrationBuilder.DropTable(
                name: "IxnoriaSmartSMSSettings");

            migrationBuilder.DropTable(
                name: "Company");

            migrationBuilder.DropTable(
                name: "Contributions");

            migrationBuilder.DropTable(
                name: "Installation");

            // After this last drop none of the six tables that Up created remain, and any rows
            // they held are lost, because Down restores no data.
            migrationBuilder.DropTable(
                name: "PolicyGroup");
        }
    }
}
