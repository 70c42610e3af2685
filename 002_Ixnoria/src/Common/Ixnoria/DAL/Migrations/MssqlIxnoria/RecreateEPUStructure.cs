/*
 * Defines an Entity Framework Core migration for the SQL Server context. When applied, it creates
 * the xinx schema if needed, then four tables: import bundles, import records, and a status lookup
 * list for each. It then adds six indexes over their Guid link columns and status codes. Up runs
 * strictly in the order written: schema first, then tables, then indexes, because each index needs
 * its table to exist. The id in the Migration attribute fixes where this step falls in the
 * sequence EF Core applies and records in its migration history table.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220615091848_RecreateEPUStructure")]
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// EF Core calls this when the database is migrated forward past this migration, and each
        /// builder call becomes its own SQL statement in the generated script.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the schema only when it is absent, so this step does not fail on a database
            // where xinx already exists.
            migrationBuilder.EnsureSchema(
                name: "xinx");

            // Each bundle row holds its batch and its bundle status as plain Guid columns. The two
            // event key columns may be left null, while every other column, including
            // order_ekp_external_id, external_id and source_system_id, needs a value on insert.
            migrationBuilder.CreateTable(
                name: "bundle_epu_import_bundles",
                schema: "xinx",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    epu_import_batch_fk = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    epu_bundle_type_code = table.Column<string>(type: "nvarchar(45)", maxLength: 45, nullable: false),
                    epu_import_bundle_status_fk = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    order_created_event_key = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true),
                    bulky_order_created_event_key = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true),
                    order_ekp_external_id = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: false),
                    record_created_at = table.Column<DateTime>(type: "datetime2", nullable: false),
                    record_updated_at = table.Column<DateTime>(type: "datetime2", nullable: false),
                    external_id = table.Column<string>(type: "nvarchar(45)", maxLength: 45, nullable: false),
                    source_system_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The Guid id is the only key and has no default declared here, so every
                    // insert must carry its own id value.
                    table.PrimaryKey("PK_bundle_epu_import_bundles", x => x.id);
                });

            // Lookup list for the values stored in
            // bundle_epu_import_bundles.epu_import_bundle_status_fk; its code column has the same
            // 45-character width as the other code columns in this migration.
            migrationBuilder.CreateTable(
                name: "ref_epu_import_bundle_statuses",
                schema: "xinx",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    code = table.Column<string>(type: "nvarchar(45)", maxLength: 45, nullable: false),
                    name = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    description = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true),
                    record_created_at = table.Column<DateTime>(type: "datetime2", nullable: false),
                    record_updated_at = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ref_epu_import_bundle_statuses", x => x.id);
                });

            // Each record row points to both a batch and a bundle and carries its own status.
            // parcel_hdl is capped at 35 characters. record_index is a bigint, so positions beyond
            // the int range still fit. imported_date and the four error and failure text columns
            // are nullable.
            migrationBuilder.CreateTable(
                name: "record_epu_import_records",
                schema: "xinx",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    epu_import_batch_fk = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    epu_import_bundle_fk = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    epu_record_type_code = table.Column<string>(type: "nvarchar(45)", maxLength: 45, nullable: false),
                    epu_import_record_status_fk = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    parcel_hdl = table.Column<string>(type: "nvarchar(35)", maxLength: 35, nullable: false),
                    record_index = table.Column<long>(type: "bigint", nullable: false),
                    imported_date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    other_import_error = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true),
                    epu_import_failure_code = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true),
                    epu_import_failure_description = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true),
                    epu_import_failure_explanation = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true),
                    record_created_at = table.Column<DateTime>(type: "datetime2", nullable: false),
                    record_updated_at = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_record_epu_import_records", x => x.id);
                });

            // Same column layout as the bundle status table, but a separate list, so record
            // statuses and bundle statuses are stored apart.
            migrationBuilder.CreateTable(
                name: "ref_epu_import_record_statuses",
                schema: "xinx",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    code = table.Column<string>(type: "nvarchar(45)", maxLength: 45, nullable: false),
                    name = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    description = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: true),
                    record_created_at = table.Column<DateTime>(type: "datetime2", nullable: false),
                    record_updated_at = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ref_epu_import_record_statuses", x => x.id);
                });

            // These two indexes let queries filter bundles by batch or by status without scanning
            // the table. They are not unique, so many bundles may share one batch or one status.
            migrationBuilder.CreateIndex(
                name: "IX_bundle_epu_import_bundles_epu_import_batch_fk",
                schema: "xinx",
                table: "bundle_epu_import_bundles",
                column: "epu_import_batch_fk");

            migrationBuilder.CreateIndex(
                name: "IX_bundle_epu_import_bundles_epu_import_bundle_status_fk",
                schema: "xinx",
                table: "bundle_epu_import_bundles",
                column: "epu_import_bundle_status_fk");

            // Unlike the record status code index below, this one is not unique, so the database
            // will accept two bundle statuses with the same code.
            migrationBuilder.CreateIndex(
                name: "IX_ref_epu_import_bundle_statuses_code",
                schema: "xinx",
                table: "ref_epu_import_bundle_statuses",
                column: "code");

            // Record rows are indexed by bundle and by status but not by epu_import_batch_fk, so a
            // lookup by batch alone gets no index from this migration.
            migrationBuilder.CreateIndex(
                name: "IX_record_epu_import_records_epu_import_bundle_fk",
                schema: "xinx",
                table: "record_epu_import_records",
                column: "epu_import_bundle_fk");

            migrationBuilder.CreateIndex(
                name: "IX_record_epu_import_records_epu_import_record_status_fk",
                schema: "xinx",
                table: "record_epu_import_records",
                column: "epu_import_record_status_fk");

            // unique: true makes SQL Server reject a second record status row with an already-used
            // code, which lets code act as a one-to-one lookup key for record statuses.
            migrationBuilder.CreateIndex(
                name: "IX_ref_epu_import_record_statuses_code",
                schema: "xinx",
                table: "ref_epu_import_record_statuses",
                column: "code",
                unique: true);
        }
    }
}
