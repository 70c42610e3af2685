/*
 * Adds three tables for sample results and removes them again on rollback. Up creates
 * _sample_results, which refers to _samples_core and users. It then creates
 * _sample_results_devices, which refers to _sample_results, and a parameters table with no foreign
 * keys. Down drops them in an order that never leaves a referencing table behind its target.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id column has no default, so every insert here must supply its own key.
            // sample_result_id has no foreign key, so the database neither checks it against
            // _sample_results nor deletes these rows when a result is deleted.
            migrationBuilder.CreateTable(
                name: "_sample_results_parameters",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    sample_result_parameter_code = table.Column<string>(type: "Nvarchar2(50)", maxLength: 50, nullable: false),
                    sample_result_parameter_unit = table.Column<string>(type: "Nvarchar2(50)", maxLength: 50, nullable: true),
                    sample_result_parameter_value = table.Column<string>(type: "Nvarchar2(255)", maxLength: 255, nullable: true),
                    sample_result_id = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__sample_r__3213E83FD91143B7", x => x.id);
                },
                comment: "Parametry uzyskane z pomiarów/wyników analizy.");

            // This table must exist before _sample_results_devices is created, because that
            // table's foreign key names it as the principal.
            migrationBuilder.CreateTable(
                name: "_sample_results",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false, defaultValueSql: "newsequentialid()"),
                    sample_result_created_at = table.Column<DateTime>(type: "timestamp", nullable: false),
                    sample_result_name = table.Column<string>(type: "Nvarchar2(50)", maxLength: 50, nullable: false),
                    sample_result_created_by_user_id = table.Column<Guid>(type: "uuid", nullable: true),
                    sample_id = table.Column<long>(type: "bigint", nullable: false),
                    sample_result_device_type_name = table.Column<string>(type: "text", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__sample_r__3213E83F24924E72", x => x.id);
                    // Restrict makes deleting a user fail while any result still names that user
                    // as creator; because the column is nullable, a result with no creator passes
                    // the check.
                    table.ForeignKey(
                        name: "FK_sample_results_systems_users_sample_result_created_by_user_id",
                        column: x => x.sample_result_created_by_user_id,
                        principalTable: "users",
                        principalColumn: "user_id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade chains through two levels: deleting a _samples_core row deletes its
                    // results, and each deleted result then removes its device rows through the
                    // cascade on _sample_results_devices.
                    table.ForeignKey(
                        name: "FK_sample_results_sapmples_core_sample_id",
                        column: x => x.sample_id,
                        principalTable: "_samples_core",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Wyniki z pomiarów/analizy z badań.");

            // Device details are plain text columns with no links to other tables, so each row
            // holds its own values for one result; the server and interface names are required,
            // the rest may be null.
            migrationBuilder.CreateTable(
                name: "_sample_results_devices",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false, defaultValueSql: "newsequentialid()"),
                    sample_result_id = table.Column<Guid>(type: "uuid", nullable: false),
                    device_server_name_status_at_sample_time = table.Column<string>(type: "Nvarchar2(255)", maxLength: 255, nullable: false),
                    device_name_status_at_sample_time = table.Column<string>(type: "Nvarchar2(255)", maxLength: 255, nullable: true),
                    device_type_name_status_at_sample_time = table.Column<string>(type: "text", maxLength: 255, nullable: true),
                    device_interface_name_status_at_sample_time = table.Column<string>(type: "Nvarchar2(255)", maxLength: 255, nullable: false),
                    device_serial_number_status_at_sample_time = table.Column<string>(type: "Nvarchar2(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__sample_r__3213E83F0F61D10F", x => x.id);
                    table.ForeignKey(
                        name: "FK_sample_results_devices_devices_log_sample_result_id",
                        column: x => x.sample_result_id,
                        principalTable: "_sample_results",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Urządzenia, które pisaly dane podczas pobierania badania.");

            // One index per foreign-key column lets lookups by creator, sample or result,
            // including the searches made by the restrict check and by cascading deletes, avoid a
            // full table scan.
            migrationBuilder.CreateIndex(
                name: "IX__sample_results_sample_result_created_by_user_id",
                table: "_sample_results",
                column: "sample_result_created_by_user_id");

            migrationBuilder.CreateIndex(
                name: "IX__sample_results_sample_id",
                table: "_sample_results",
                column: "sample_id");

            migrationBuilder.CreateIndex(
                name: "IX__sample_results_devices_sample_result_id",
                table: "_sample_results_devices",
                column: "sample_result_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The devices table goes first because its foreign key references _sample_results, and
            // dropping _sample_results while that reference exists would fail.
            migrationBuilder.DropTable(
                name: "_sample_results_devices");

            migrationBuilder.DropTable(
                name: "_sample_results_parameters");

            // Dropping this table also removes its indexes and its outgoing foreign keys; users
            // and _samples_core are left untouched.
            migrationBuilder.DropTable(
                name: "_sample_results");
        }
    }
}
