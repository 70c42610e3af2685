/*
 * Reshapes the ixnoria schema for EF Core on PostgreSQL. Up removes the router_input_id link from
 * router_input_many_to_router_output and adds an is_active flag to it. It then creates
 * router_input_configuration, which pairs router inputs with scheduler balancers, and indexes both
 * changes. Down undoes these steps in reverse order and re-creates the dropped key, index and
 * column under their earlier names.
 */
#region Using Directives

using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using System;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230803124117_UpdateIxnoriaSmartSMSStructure_5")]
    public class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint and index are dropped by name before their column, and Down
            // re-creates them under these same names.
            migrationBuilder.DropForeignKey(
                name: "fk_routerinputmany_to_routeroutput_routerinput_router_input_id",
                table: "router_input_many_to_router_output",
                schema: "ixnoria");

            // Down shows this index as unique over router_input_id and router_output_id, so
            // dropping it also drops that pair's uniqueness.
            migrationBuilder.DropIndex(
                name: "ix_router_input_many_to_router_output_router_input_id",
                table: "router_input_many_to_router_output",
                schema: "ixnoria");

            // Values in this column are discarded and cannot be brought back by Down.
            migrationBuilder.DropColumn(
                name: "router_input_id",
                table: "router_input_many_to_router_output",
                schema: "ixnoria");

            // Existing rows are filled with false, so every link already stored starts out
            // inactive after the upgrade.
            migrationBuilder.AddColumn<bool>(
                name: "is_active",
                table: "router_input_many_to_router_output",
                schema: "ixnoria",
                nullable: false,
                defaultValue: false);

            migrationBuilder.CreateTable(
                name: "router_input_configuration",
                schema: "ixnoria",
                columns: table => new
                {
                    router_input_id = table.Column<Guid>(type: "uuid", nullable: false),
                    scheduler_balancer_id = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets one input pair with many balancers, but the same
                    // input and balancer pair can be stored only once.
                    table.PrimaryKey("pk_router_input_configuration", x => new { x.router_input_id, x.scheduler_balancer_id });
                    // With Restrict, deleting a router_input row fails while any configuration row
                    // still points to it.
                    table.ForeignKey(
                        name: "fk_router_input_configuration_router_input_router_input_id",
                        column: x => x.router_input_id,
                        principalSchema: "ixnoria",
                        principalTable: "router_input",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    // Scheduler_balancers rows are protected the same way, so configuration rows
                    // must be removed before either side they point to.
                    table.ForeignKey(
                        name: "fk_router_input_configuration_scheduler_balancers_scheduler_b",
                        column: x => x.scheduler_balancer_id,
                        principalSchema: "ixnoria",
                        principalTable: "scheduler_balancers",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "ix_router_output_configuration_is_active",
                table: "router_input_many_to_router_output",
                column: "is_active",
                schema: "ixnoria");

            // Lookups by router_input_id can use the primary key, because it leads with that
            // column, so only scheduler_balancer_id gets its own index.
            migrationBuilder.CreateIndex(
                name: "ix_router_input_configuration_scheduler_balancer_id",
                table: "router_input_configuration",
                column: "scheduler_balancer_id",
                schema: "ixnoria");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The table added last by Up is dropped first, and nothing else in this migration
            // depends on it.
            migrationBuilder.DropTable(
                name: "router_input_configuration",
                schema: "ixnoria");

            // The name given here must match the one Up used in CreateIndex, or the drop fails.
            migrationBuilder.DropIndex(
                name: "ix_router_output_configuration_is_active",
                table: "router_input_many_to_router_output",
                schema: "ixnoria");

            migrationBuilder.DropColumn(
                name: "is_active",
                table: "router_input_many_to_router_output",
                schema: "ixnoria");

            // The column comes back non-nullable, and existing rows get the stated default instead
            // of their former values.
            migrationBuilder.AddColumn<Guid>(
                name: "router_input_id",
                table: "router_input_many_to_router_output",
                type: "uuid",
                schema: "ixnoria",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            // This restores the unique index over the pair, so two rows with the same input and
            // output are rejected again.
            migrationBuilder.CreateIndex(
                name: "ix_router_input_many_to_router_output_router_input_id",
                table: "router_input_many_to_router_output",
                columns: new[] { "router_input_id", "router_output_id" },
                schema: "ixnoria",
                unique: true);

            // This re-creates the original Cascade rule, so deleting a router_input row also
            // deletes its link rows.
            migrationBuilder.AddForeignKey(
                name: "fk_routerinputmany_to_routeroutput_routerinput_router_input_id",
                table: "router_input_many_to_router_output",
                column: "router_input_id",
                principalTable: "router_input",
                schema: "ixnoria",
                principalSchema: "ixnoria",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
