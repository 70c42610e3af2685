/*
 * Creates a device table and a district_printing_settings table, and Down drops both. The device
 * table holds identifiers, startup and mode flags, temporary driver details and a receipt printing
 * delay. The settings table holds boolean printing options plus a buffer size and a printer
 * software version. Neither table declares indexes or foreign keys, so district_id and distrcit_id
 * are unchecked integers.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220615094013_RecreateEPUStructure")]
    public partial class RecreateEPUStructure : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The id column uses SerialColumn, which gets its values from a sequence default,
            // unlike the identity column in the other table. Strings declared with maxLength 20
            // reject longer values. Of these, serial_number and operator_serial_number are
            // required, while external_id and distributor_serial_number may be null.
            migrationBuilder.CreateTable(
                name: "device",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn),
                    district_id = table.Column<int>(nullable: false),
                    external_id = table.Column<string>(maxLength: 20, nullable: true),
                    distributor_serial_number = table.Column<string>(maxLength: 20, nullable: true),
                    serial_number = table.Column<string>(maxLength: 20, nullable: false),
                    operator_serial_number = table.Column<string>(maxLength: 20, nullable: false),
                    temporary_driver_address = table.Column<string>(nullable: false),
                    startup_delay_seconds = table.Column<int>(nullable: false),
                    test_mode = table.Column<bool>(nullable: false),
                    is_production = table.Column<bool>(nullable: false),
                    open_session_on_no_connection = table.Column<bool>(nullable: false),
                    training_mode = table.Column<bool>(nullable: false),
                    save_backup = table.Column<bool>(nullable: false),
                    disable_autostart = table.Column<bool>(nullable: false),
                    temporary_driver_name = table.Column<string>(nullable: true),
                    temporary_driver_password = table.Column<string>(nullable: true),
                    receipt_printing_delay_milliseconds = table.Column<long>(nullable: false),
                    recreated_at = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // id is the only key and there is no unique index, so two devices may share
                    // the same serial_number.
                    table.PrimaryKey("PK_device", x => x.id);
                });

            // IdentityByDefaultColumn generates id values unless an insert supplies an explicit
            // id. Every flag and number here is non-nullable, so each row must carry a value for
            // all of them.
            migrationBuilder.CreateTable(
                name: "district_printing_settings",
                columns: table => new
                {
                    id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    distrcit_id = table.Column<int>(type: "integer", nullable: false),
                    double_print_movements = table.Column<bool>(type: "boolean", nullable: false),
                    manual_printing = table.Column<bool>(type: "boolean", nullable: false),
                    encode_line = table.Column<bool>(type: "boolean", nullable: false),
                    empty_line = table.Column<bool>(type: "boolean", nullable: false),
                    select_printed_products = table.Column<bool>(type: "boolean", nullable: false),
                    print_order_on_to_prepare_printing = table.Column<bool>(type: "boolean", nullable: false),
                    printing_buffer_size = table.Column<int>(type: "integer", nullable: false),
                    printer_software_version = table.Column<int>(type: "integer", nullable: false),
                    look_for_price_warning = table.Column<bool>(type: "boolean", nullable: false),
                    take_the_waiter_for_the_fiscal_receipt_and_the_internal_receipt_per_print = table.Column<bool>(type: "boolean", nullable: false),
                    serial_reporting_per_print = table.Column<bool>(type: "boolean", nullable: false),
                    gastro_receipt_per_print = table.Column<bool>(type: "boolean", nullable: false),
                    slimmer_font_size_per_print = table.Column<bool>(type: "boolean", nullable: false),
                    protocol_per_print = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // Only id is a key, so several rows may hold the same distrcit_id.
                    table.PrimaryKey("PK_district_printing_settings", x => x.id);
                });
        }

        /// <summary>
        /// No foreign keys link the two tables, so they can be dropped in either order.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "device");

            migrationBuilder.DropTable(
                name: "district_printing_settings");
        }
    }
}
