/*
 * Creates four tables: EPU commands, EPU types, routing entries, and a link table pairing types
 * with commands. It then adds unique indexes on the code columns and lookup indexes on the routing
 * and link columns, and Down drops the four tables again. No foreign keys are declared, so the
 * integer id columns that refer to other rows are not checked by the database. The code and name
 * columns of epu_command and epu_type also pass through the ExtTable extension from the project's
 * SqlExtensions.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Entities;
using Ixnoria.Common.Ixnoria.DAL.Migrations.SqlExtensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220615094013_RecreateEPUStructure")]
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// Tables are created before any index because each CreateIndex call names a table that
        /// must already exist when the statement runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The code column holds a C# byte stored as smallint, so every value from 0 to 255
            // fits without loss. The primary key constraint is named PK_gateway_command, and a
            // later migration that drops or renames it must use that exact name.
            migrationBuilder.CreateTable(
                "epu_command",
                columns: table => new
                {
                    epu_command_id = table.Column<int>("integer", nullable: false)
                        .Annotation("PostgreSQL:Identity",
                            "BY DEFAULT AS IDENTITY (INCREMENT BY 1, START WITH 1, MINVALUE 1, NO MAXVALUE, NO CYCLE)"),
                    code = table.Column<byte>("smallint", nullable: false)
                        .ExtTable("epu_command", "code"),
                    name = table.Column<string>(nullable: false)
                        .ExtTable("epu_command", "name")
                },
                constraints: table => { table.PrimaryKey("PK_gateway_command", x => x.epu_command_id); });

            // Unlike epu_command, this code column is a full int rather than a byte. Both code
            // columns get unique indexes further down.
            migrationBuilder.CreateTable(
                "epu_type",
                columns: table => new
                {
                    epu_type_id = table.Column<int>("integer", nullable: false)
                        .Annotation("PostgreSQL:Identity",
                            "BY DEFAULT AS IDENTITY (INCREMENT BY 1, START WITH 1, MINVALUE 1, NO MAXVALUE, NO CYCLE)"),
                    name = table.Column<string>(nullable: false)
                        .ExtTable("epu_type", "name"),
                    code = table.Column<int>(nullable: false)
                        .ExtTable("epu_type", "code")
                },
                constraints: table => { table.PrimaryKey("PK_epu_type", x => x.epu_type_id); });

            // All three id columns are required plain integers with no foreign keys, so any value
            // is accepted, including ids of rows that do not exist.
            migrationBuilder.CreateTable(
                "routing",
                columns: table => new
                {
                    routing_id = table.Column<int>("integer", nullable: false)
                        .Annotation("PostgreSQL:Identity",
                            "BY DEFAULT AS IDENTITY (INCREMENT BY 1, START WITH 1, MINVALUE 1, NO MAXVALUE, NO CYCLE)"),
                    gateway_id = table.Column<int>(nullable: false),
                    source_device_id = table.Column<int>(nullable: false),
                    destination_device_id = table.Column<int>(nullable: false)
                },
                constraints: table => { table.PrimaryKey("PK_routing", x => x.routing_id); });

            // The surrogate epu_type_command_id serves as primary key. Uniqueness of each type and
            // command pair comes only from the composite index created below.
            migrationBuilder.CreateTable(
                "epu_type_command",
                columns: table => new
                {
                    epu_type_command_id = table.Column<int>("integer", nullable: false)
                        .Annotation("PostgreSQL:Identity",
                            "BY DEFAULT AS IDENTITY (INCREMENT BY 1, START WITH 1, MINVALUE 1, NO MAXVALUE, NO CYCLE)"),
                    epu_type_id = table.Column<int>("integer", nullable: false),
                    epu_command_id = table.Column<int>("integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_epu_type_command", x => x.epu_type_command_id);
                });

            // Because this index is unique, inserting a second epu_command with an existing code
            // fails.
            migrationBuilder.CreateIndex(
                "IX_epu_command_code",
                "epu_command",
                "code",
                unique: true);

            migrationBuilder.CreateIndex(
                "IX_epu_type_code",
                "epu_type",
                "code",
                unique: true);

            // The three routing indexes are non-unique, so the same gateway, source and
            // destination combination may appear in several rows. These indexes only speed up
            // lookups by each column.
            migrationBuilder.CreateIndex(
                "IX_routing_destination_device_id",
                "routing",
                "destination_device_id");

            migrationBuilder.CreateIndex(
                "IX_routing_gateway_id",
                "routing",
                "gateway_id");

            migrationBuilder.CreateIndex(
                "IX_routing_source_device_id",
                "routing",
                "source_device_id");

            // The composite index below leads with epu_type_id, so it cannot serve lookups by
            // epu_command_id alone. This index covers those lookups.
            migrationBuilder.CreateIndex(
                "IX_epu_type_command_epu_command_id",
                "epu_type_command",
                "epu_command_id");

            // Each type and command pair may appear only once. For example, inserting (2, 5) twice
            // fails on the second insert.
            migrationBuilder.CreateIndex(
                "IX_epu_type_command_epu_type_id_epu_command_id",
                "epu_type_command",
                new[] { "epu_type_id", "epu_command_id" },
                unique: true);
        }

        /// <summary>
        /// PostgreSQL drops a table's indexes together with the table, so no DropIndex calls are
        /// needed. With no foreign keys between the four tables, the drop order does not matter.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                "epu_command");

            migrationBuilder.DropTable(
                "epu_type");

            migrationBuilder.DropTable(
                "routing");

            migrationBuilder.DropTable(
                "epu_type_command");
        }
    }
}
