/*
 * Moves the SQL Server database for MssqlIxnoriaContext forward and back. Up widens catalog_name
 * in both sid_information tables (schemas view_ad_ref and view_ad_hd), creates the
 * ad_dc_configuration and dc_customer_access tables, and indexes service_log_entry_id in both
 * sid_information tables. Down undoes each step: it drops the two tables and the two indexes, then
 * narrows catalog_name back.
 */
using System;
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
            // Widening from 241 to 256 characters keeps every existing value. The column stays NOT
            // NULL, so no row needs a default.
            migrationBuilder.AlterColumn<string>(
                name: "catalog_name",
                schema: "view_ad_ref",
                table: "sid_information",
                type: "varchar(256)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(241)");

            // Same change for the copy of sid_information in view_ad_hd, so both schemas keep the
            // same width.
            migrationBuilder.AlterColumn<string>(
                name: "catalog_name",
                schema: "view_ad_hd",
                table: "sid_information",
                type: "varchar(256)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(241)");

            // No schema argument is given, so this table and dc_customer_access are created in the
            // connection's default schema, not in view_ad_ref or view_ad_hd.
            migrationBuilder.CreateTable(
                name: "ad_dc_configuration",
                columns: table => new
                {
                    service_log_entry_id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    dc_hostname = table.Column<string>(type: "varchar(256)", nullable: false),
                    create_date_time = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // Keying on service_log_entry_id allows at most one row per service log entry,
                    // so a second insert with the same id fails.
                    table.PrimaryKey("pk_ad_dc_configuration", x => x.service_log_entry_id);
                });

            // object_dn and object_class are the only nullable columns. The two masks and
            // access_result are ints that every insert must supply.
            migrationBuilder.CreateTable(
                name: "dc_customer_access",
                columns: table => new
                {
                    service_log_entry_id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    guid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    object_dn = table.Column<string>(type: "varchar(512)", nullable: true),
                    object_class = table.Column<string>(type: "varchar(128)", nullable: true),
                    input_access_mask = table.Column<int>(type: "int", nullable: false),
                    output_access_mask = table.Column<int>(type: "int", nullable: false),
                    access_result = table.Column<int>(type: "int", nullable: false),
                    audit_event_timestamp = table.Column<DateTime>(type: "datetime2", nullable: false),
                    create_date_time = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_dc_customer_access", x => x.service_log_entry_id);
                });

            // This index is not unique. The same name is used in both schemas, which SQL Server
            // allows because index names only need to be unique per table.
            migrationBuilder.CreateIndex(
                name: "ix_findings_sid_information_service_log_entry_id",
                schema: "view_ad_ref",
                table: "sid_information",
                column: "service_log_entry_id");

            migrationBuilder.CreateIndex(
                name: "ix_findings_sid_information_service_log_entry_id",
                schema: "view_ad_hd",
                table: "sid_information",
                column: "service_log_entry_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the tables removes all their rows, so any data written after Up is lost on
            // rollback.
            migrationBuilder.DropTable(
                name: "ad_dc_configuration");

            migrationBuilder.DropTable(
                name: "dc_customer_access");

            migrationBuilder.DropIndex(
                name: "ix_findings_sid_information_service_log_entry_id",
                schema: "view_ad_ref",
                table: "sid_information");

            migrationBuilder.DropIndex(
                name: "ix_findings_sid_information_service_log_entry_id",
                schema: "view_ad_hd",
                table: "sid_information");

            // Narrowing back to 241 fails if any catalog_name is now longer than 241 characters,
            // because SQL Server rejects an ALTER COLUMN that would truncate data. Such values
            // must be shortened first.
            migrationBuilder.AlterColumn<string>(
                name: "catalog_name",
                schema: "view_ad_ref",
                table: "sid_information",
                type: "varchar(241)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(256)");

            // Same narrowing for view_ad_hd, with the same failure on values over 241 characters.
            migrationBuilder.AlterColumn<string>(
                name: "catalog_name",
                schema: "view_ad_hd",
                table: "sid_information",
                type: "varchar(241)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(256)");
        }
    }
}
