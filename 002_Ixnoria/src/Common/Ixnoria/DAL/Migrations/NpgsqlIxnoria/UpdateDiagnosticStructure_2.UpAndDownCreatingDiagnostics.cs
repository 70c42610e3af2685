/*
 * Adds a PostgreSQL table of diagnostic records through an Entity Framework Core migration bound
 * to the Npgsql context. Up first creates the table with an identity primary key, then adds an
 * index on the registrar employee column, which must come after the table exists. Down reverses
 * the step by dropping the whole table. The migration attribute's identifier is what the
 * migrations history records, so it sets when this step runs relative to others for the same
 * context.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230711123741_UpdateDiagnosticStructure_2")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is new, so no existing rows need values. The id column is generated as an
            // identity "by default", so PostgreSQL supplies the next number unless an insert gives
            // one explicitly. Only is_detailed (true) and is_closed (false) have database
            // defaults; the other non-nullable booleans, the status text, both timestamps and
            // registrar_employee_id have no default, so any insert that omits them fails. Text
            // columns typed "character varying" with no maxLength are unbounded in PostgreSQL,
            // while the four holter_type columns reject values over 20 characters.
            migrationBuilder.CreateTable(
                name: "diagnostics",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    status = table.Column<string>(type: "character varying", nullable: false),
                    is_detailed = table.Column<bool>(type: "boolean", nullable: false, defaultValue: true),
                    is_closed = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    should_send_data = table.Column<bool>(type: "boolean", nullable: false),
                    last_sync = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    time_of_measurement = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    time_of_interpretation = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    time_of_approval = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    measurement_duration = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    data_source = table.Column<string>(type: "character varying", nullable: true),
                    drug_id = table.Column<int>(type: "integer", nullable: true),
                    drug_dose = table.Column<string>(type: "character varying", nullable: true),
                    serial_number = table.Column<string>(type: "character varying", nullable: true),
                    holter_id = table.Column<string>(type: "character varying", nullable: true),
                    scanner_id = table.Column<string>(type: "character varying", nullable: true),
                    holter_type = table.Column<string>(type: "character varying", maxLength: 20, nullable: true),
                    holter_type_quick_analysis = table.Column<string>(type: "character varying", maxLength: 20, nullable: true),
                    holter_type_detailed_analysis = table.Column<string>(type: "character varying", maxLength: 20, nullable: true),
                    holter_type_full_log = table.Column<string>(type: "character varying", maxLength: 20, nullable: true),
                    had_quick_analysis = table.Column<bool>(type: "boolean", nullable: false),
                    had_detailed_analysis = table.Column<bool>(type: "boolean", nullable: false),
                    requested_quick_analysis = table.Column<string>(type: "character varying", nullable: true),
                    requested_detailed_analysis = table.Column<string>(type: "character varying", nullable: true),
                    unique_number = table.Column<string>(type: "character varying", nullable: true),
                    record_id = table.Column<string>(type: "character varying", nullable: true),
                    subscriber_id = table.Column<string>(type: "character varying", nullable: true),
                    registrar_doctor_id = table.Column<string>(type: "character varying", nullable: true),
                    doctor_closure = table.Column<string>(type: "character varying", nullable: true),
                    registrar_employee_id = table.Column<int>(type: "integer", nullable: false),
                    patient_id = table.Column<long>(type: "bigint", nullable: true),
                    patient_data_diagnostics_id = table.Column<long>(type: "bigint", nullable: true),
                    patient_data_id = table.Column<long>(type: "bigint", nullable: true),
                    scanner_uploader_id = table.Column<string>(type: "character varying", nullable: true),
                    device_uploader_id = table.Column<string>(type: "character varying", nullable: true),
                    device_firmware = table.Column<string>(type: "character varying", nullable: true),
                    recommendations = table.Column<string>(type: "character varying", nullable: true),
                    drugs = table.Column<string>(type: "character varying", nullable: true)
                },
                constraints: table =>
                {
                    // The constraint name is set explicitly rather than generated. The constraints
                    // block declares only this primary key and no foreign keys, so columns such as
                    // patient_id and drug_id hold plain values that the database does not check
                    // against other tables.
                    table.PrimaryKey("diagnostics_pkey", x => x.id);
                });

            // The index is non-unique, so many diagnostics may share one registrar_employee_id. It
            // speeds up filtering and joins on that column.
            migrationBuilder.CreateIndex(
                name: "IX_diagnostics_registrar_employee_id",
                table: "diagnostics",
                column: "registrar_employee_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table in PostgreSQL also removes its primary key and the index created
            // in Up, so no separate DropIndex is needed. All rows stored in the table are lost
            // when this runs.
            migrationBuilder.DropTable(
                name: "diagnostics");
        }
    }
}
