/*
 * Creates two PostgreSQL tables for NpgsqlIxnoriaContext: one holds service log rows and one holds
 * products, with a unique index on the products' external_id. Down drops both tables again. EF
 * Core orders and records this step by the id in the Migration attribute.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230729154040_UpdateIxnoriaZusillaStructure_7")]
    public partial class UpdateIxnoriaZusillaStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The database fills the key and created_at through gen_random_uuid() and now(), so
            // inserts that leave them out still get values. No foreign key is declared for
            // sap_service_connection_config_id.
            migrationBuilder.CreateTable(
                name: "sap_service_logs",
                columns: b => new
                {
                    sap_service_log_id = b.Column<Guid>(type: "uuid", nullable: false, defaultValueSql: "gen_random_uuid()"),
                    worker_name = b.Column<string>(type: "character varying(140)", maxLength: 140, nullable: false),
                    request = b.Column<string>(type: "text", nullable: false),
                    complete = b.Column<bool>(type: "boolean", nullable: false),
                    error = b.Column<bool>(type: "boolean", nullable: false),
                    sap_service_connection_config_id = b.Column<Guid>(type: "uuid", nullable: false),
                    created_at = b.Column<DateTime>(type: "timestamp with time zone", nullable: false, defaultValueSql: "now()")
                },
                constraints: table =>
                {
                    // Naming the key explicitly sets the constraint name in the database instead
                    // of leaving it to the provider's naming convention.
                    table.PrimaryKey("sap_service_logs_pkey", x => x.sap_service_log_id);
                });

            // Unlike the log table, zusilla_product_id has no database default, so each insert
            // must supply it. In PostgreSQL, character(14) pads shorter values with spaces.
            migrationBuilder.CreateTable(
                name: "zusilla_products",
                columns: b => new
                {
                    zusilla_product_id = b.Column<Guid>(type: "uuid", nullable: false),
                    external_id = b.Column<decimal>(type: "numeric", nullable: false),
                    name = b.Column<string>(type: "character varying(256)", maxLength: 256, nullable: false),
                    base_product_number = b.Column<string>(type: "character(14)", nullable: false),
                    sale_price = b.Column<decimal>(type: "numeric(10,6)", precision: 10, scale: 2, nullable: false),
                    unit = b.Column<string>(type: "character varying(1)", maxLength: 1, nullable: false),
                },
                constraints: table =>
                {
                    table.PrimaryKey("zusilla_products_pkey", x => x.zusilla_product_id);
                });

            // Because the index is unique, inserting a second row with an external_id that is
            // already used fails.
            migrationBuilder.CreateIndex(
                name: "ix_sap_batch_charges_crmcode",
                table: "zusilla_products",
                column: "external_id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table deletes all its rows, so a rollback discards every stored log
            // entry.
            migrationBuilder.DropTable(
                name: "sap_service_logs");

            // The order of the two drops does not matter, because no foreign key links the tables.
            // The index is removed together with its table.
            migrationBuilder.DropTable(
                name: "zusilla_products");
        }
    }
}
