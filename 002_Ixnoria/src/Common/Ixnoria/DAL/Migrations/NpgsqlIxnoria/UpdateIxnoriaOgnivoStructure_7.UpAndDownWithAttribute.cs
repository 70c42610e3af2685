/*
 * Adds a Farm_Shed_Areas table under Farm_Sheds and switches the two foreign keys on Push from
 * Restrict to Cascade delete, for the PostgreSQL Ixnoria context. EF Core runs Up to apply the
 * change and Down to revert it, so each step in one has a mirror in the other. The Push
 * constraints keep their names; only the delete action changes, done by dropping each key and
 * adding it again.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231017123355_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both Push keys are dropped before being re-added under the same names, since adding
            // a constraint whose name already exists on the table would fail.
            migrationBuilder.DropForeignKey(
                name: "FK_Push_Devices_PushDeviceId",
                table: "Push");

            migrationBuilder.DropForeignKey(
                name: "FK_Push_Push_Query_PushQueryId",
                table: "Push");

            // Id is a serial column, so PostgreSQL fills it. Identifier is required and at most 5
            // characters, and only ExportName may be null.
            migrationBuilder.CreateTable(
                name: "Farm_Shed_Areas",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    ShedId = table.Column<int>(type: "integer", nullable: false),
                    Identifier = table.Column<string>(type: "character varying(5)", maxLength: 5, nullable: false),
                    Name = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    ExportName = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Farm_Shed_Areas", x => x.Id);
                    // Cascade means deleting a Farm_Sheds row also deletes all of its areas.
                    table.ForeignKey(
                        name: "FK_Farm_Shed_Areas_Farm_Sheds_ShedId",
                        column: x => x.ShedId,
                        principalTable: "Farm_Sheds",
                        principalColumn: "ShedId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the foreign key column so lookups by shed and cascade deletes from
            // Farm_Sheds do not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Farm_Shed_Areas_ShedId",
                table: "Farm_Shed_Areas",
                column: "ShedId");

            // With Cascade, deleting a Push_Devices row now removes every Push row that references
            // it.
            migrationBuilder.AddForeignKey(
                name: "FK_Push_Devices_PushDeviceId",
                table: "Push",
                column: "PushDeviceId",
                principalTable: "Push_Devices",
                principalColumn: "PushDeviceId",
                onDelete: ReferentialAction.Cascade);

            // Links PushQueryId to Push_Query's QueryId column, also with cascade delete.
            migrationBuilder.AddForeignKey(
                name: "FK_Push_Push_Query_PushQueryId",
                table: "Push",
                column: "PushQueryId",
                principalTable: "Push_Query",
                principalColumn: "QueryId",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Reverts Up: the table is removed and both Push keys go back to Restrict.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Push_Devices_PushDeviceId",
                table: "Push");

            migrationBuilder.DropForeignKey(
                name: "FK_Push_Push_Query_PushQueryId",
                table: "Push");

            // Dropping the table also removes its index and its key to Farm_Sheds.
            migrationBuilder.DropTable(
                name: "Farm_Shed_Areas");

            // Restrict makes deleting a device fail while Push rows still reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_Push_Devices_PushDeviceId",
                table: "Push",
                column: "PushDeviceId",
                principalTable: "Push_Devices",
                principalColumn: "PushDeviceId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Push_Push_Query_PushQueryId",
                table: "Push",
                column: "PushQueryId",
                principalTable: "Push_Query",
                principalColumn: "QueryId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
