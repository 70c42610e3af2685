/*
 * Defines the schema step that, when applied, creates five PostgreSQL tables with their keys and
 * indexes for the Npgsql context, and removes them again when rolled back. Up creates EdataEvent
 * before Z9999 because Z9999 holds the only foreign key, which points at EdataEvent. Down drops
 * the tables in an order that removes that dependent table before its principal. Apart from that
 * single link, relations between these tables exist only as plain Guid columns with no database
 * constraint.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230710104451_InitialKRZStructure")]
    public partial class InitialKRZStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Changelog rows need a timestamp and a target table Guid, while Object may be null;
            // nothing here ties either Guid to another table.
            migrationBuilder.CreateTable(
                name: "EdataChangelog",
                columns: table => new
                {
                    Guid = table.Column<Guid>(type: "uuid", nullable: false),
                    TimeStamp = table.Column<DateTime>(type: "timestamptz", nullable: false),
                    TargetTableGuid = table.Column<Guid>(type: "uuid", nullable: false),
                    Object = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EdataChangelog", x => x.Guid);
                });

            // Gmid is nullable text yet gets a unique index further down, so two areas can never
            // share a non-null Gmid.
            migrationBuilder.CreateTable(
                name: "EdataDataArea",
                columns: table => new
                {
                    Guid = table.Column<Guid>(type: "uuid", nullable: false),
                    Gmid = table.Column<string>(type: "text", nullable: true),
                    Teryt = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EdataDataArea", x => x.Guid);
                });

            // DataAreaGuid is a nullable uuid with no foreign key, so the database does not check
            // it against EdataDataArea.
            migrationBuilder.CreateTable(
                name: "EdataEvent",
                columns: table => new
                {
                    Guid = table.Column<Guid>(type: "uuid", nullable: false),
                    Identifier = table.Column<string>(type: "text", nullable: true),
                    DataAreaGuid = table.Column<Guid>(type: "uuid", nullable: true),
                    Created = table.Column<DateTime>(type: "timestamptz", nullable: false),
                    IxnoriaVersion = table.Column<string>(type: "text", nullable: true),
                    VersionAtCreation = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EdataEvent", x => x.Guid);
                });

            // Every Z9999 row must name an event, since EventGuid is non-nullable and constrained
            // below.
            migrationBuilder.CreateTable(
                name: "Z9999",
                columns: table => new
                {
                    Guid = table.Column<Guid>(type: "uuid", nullable: false),
                    Version = table.Column<int>(type: "integer", nullable: false),
                    CreationTimeStamp = table.Column<DateTime>(type: "timestamptz", nullable: false),
                    ModificationTimeStamp = table.Column<DateTime>(type: "timestamptz", nullable: false),
                    EventGuid = table.Column<Guid>(type: "uuid", nullable: false),
                    GeneratorID1 = table.Column<double>(type: "double precision", nullable: false),
                    GeneratorID2 = table.Column<double>(type: "double precision", nullable: false),
                    OtherData = table.Column<double>(type: "double precision", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Z9999", x => x.Guid);
                    // With Cascade, deleting an EdataEvent row also deletes each Z9999 row whose
                    // EventGuid matches it.
                    table.ForeignKey(
                        name: "FK_Z9999_EdataEvent_EventGuid",
                        column: x => x.EventGuid,
                        principalTable: "EdataEvent",
                        principalColumn: "Guid",
                        onDelete: ReferentialAction.Cascade);
                });

            // Every column is required, but EventGuid and DataAreaGuid have no foreign keys, so
            // version rows can outlive the event or area they name.
            migrationBuilder.CreateTable(
                name: "Z9999Version",
                columns: table => new
                {
                    Guid = table.Column<Guid>(type: "uuid", nullable: false),
                    ObjectID = table.Column<Guid>(type: "uuid", nullable: false),
                    DzialNazwa = table.Column<string>(type: "text", nullable: false),
                    DataAreaGuid = table.Column<Guid>(type: "uuid", nullable: false),
                    CreationTimeStamp = table.Column<DateTime>(type: "timestamptz", nullable: false),
                    ModificationTimeStamp = table.Column<DateTime>(type: "timestamptz", nullable: false),
                    EventGuid = table.Column<Guid>(type: "uuid", nullable: false),
                    Version = table.Column<int>(type: "integer", nullable: false),
                    DataViewId = table.Column<int>(type: "integer", nullable: false),
                    GeneratorID1 = table.Column<double>(type: "double precision", nullable: false),
                    GeneratorID2 = table.Column<double>(type: "double precision", nullable: false),
                    OtherData = table.Column<double>(type: "double precision", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the only constraint, so nothing in the database enforces
                    // uniqueness on ObjectID and Version together.
                    table.PrimaryKey("PK_Z9999Version", x => x.Guid);
                });

            // PostgreSQL treats NULLs in a unique index as distinct by default, so several areas
            // may still leave Gmid null.
            migrationBuilder.CreateIndex(
                name: "IX_EdataDataArea_Gmid",
                table: "EdataDataArea",
                column: "Gmid",
                unique: true);

            // A non-unique index on the foreign key column lets lookups by event, and the cascade
            // deletes from EdataEvent, avoid scanning all of Z9999.
            migrationBuilder.CreateIndex(
                name: "IX_Z9999_EventGuid",
                table: "Z9999",
                column: "EventGuid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables without incoming foreign keys can be dropped in any order, so only
            // EdataEvent's position matters.
            migrationBuilder.DropTable(
                name: "EdataChangelog");

            migrationBuilder.DropTable(
                name: "EdataDataArea");

            migrationBuilder.DropTable(
                name: "Z9999");

            migrationBuilder.DropTable(
                name: "Z9999Version");

            // EdataEvent goes last because FK_Z9999_EdataEvent_EventGuid depends on it, and a
            // plain DROP TABLE fails while another table still references it.
            migrationBuilder.DropTable(
                name: "EdataEvent");
        }
    }
}
