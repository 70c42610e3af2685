/*
 * Creates, as an Entity Framework Core migration for the PostgreSQL context, five tables:
 * calendars, scenarios, per-column details of external tables, scenario details and schedulers. It
 * then indexes the foreign-key columns. Three of the tables have foreign keys to ext_DataType,
 * Ext_Tables and ext_DB_Versions, which this migration does not create, so those tables must
 * already exist when Up runs. The indexes are created last because each one needs its table to
 * exist first.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231017123355_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each calendar row must have a name and its CREATED_* audit pair. MODIFIED_WHO and
            // MODIFIED_DATE are nullable, so a row that has never been changed can leave them
            // empty. The "timestamp without time zone" type keeps no offset, so the database
            // stores each DateTime as it is given.
            migrationBuilder.CreateTable(
                name: "ogn_Calendars",
                columns: table => new
                {
                    CALENDAR_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    CALENDAR_NAME = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    CREATED_WHO = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    CREATED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    MODIFIED_WHO = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    MODIFIED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the single uuid CALENDAR_ID, so the database enforces no
                    // uniqueness on CALENDAR_NAME.
                    table.PrimaryKey("ogn_Calendars_PK", x => x.CALENDAR_ID);
                });

            // Unlike the other tables, scenarios carry only MODIFIED_* audit columns and no
            // CREATED_* pair. TST is a nullable bytea marked rowVersion, which EF Core treats as a
            // concurrency token on updates.
            migrationBuilder.CreateTable(
                name: "ogn_Scenarios",
                columns: table => new
                {
                    SCENARIO_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    SCENARIO_NAME = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: false),
                    SCENARIO_DESCR = table.Column<string>(type: "character varying(1024)", maxLength: 1024, nullable: true),
                    ENABLE = table.Column<bool>(type: "boolean", nullable: false),
                    MODIFIED_WHO = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    MODIFIED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    TST = table.Column<byte[]>(type: "bytea", rowVersion: true, nullable: true)
                },
                constraints: table =>
                {
                    // Two scenarios may share a SCENARIO_NAME, because only SCENARIO_ID is keyed.
                    table.PrimaryKey("ogn_Scenarios_PK", x => x.SCENARIO_ID);
                });

            // Each row describes one column of an external table: its data type, length or numeric
            // precision and scale, nullability and position. MAX_LENGTH, NUMERIC_PRECISION and
            // NUMERIC_SCALE are nullable, so a column type that needs none of them can leave them
            // empty.
            migrationBuilder.CreateTable(
                name: "ogn_Detail_Tables",
                columns: table => new
                {
                    TABLE_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    TABLE_NAME = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    DATA_TYPE_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    COLUMN_NAME = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    COLUMN_DESCR = table.Column<string>(type: "character varying(1024)", maxLength: 1024, nullable: true),
                    MAX_LENGTH = table.Column<int>(type: "integer", nullable: true),
                    NUMERIC_PRECISION = table.Column<int>(type: "integer", nullable: true),
                    NUMERIC_SCALE = table.Column<int>(type: "integer", nullable: true),
                    NULLABLE = table.Column<bool>(type: "boolean", nullable: false),
                    SORT_ORDER = table.Column<int>(type: "integer", nullable: false),
                    ENABLED = table.Column<bool>(type: "boolean", nullable: false),
                    CREATED_WHO = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    CREATED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    MODIFIED_WHO = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    MODIFIED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // The key is TABLE_ID with COLUMN_NAME, so an external table has one row here
                    // for each of its columns, and no row can exist before its Ext_Tables row.
                    table.PrimaryKey("ogn_Detail_Tables_PK", x => new { x.TABLE_ID, x.COLUMN_NAME });
                    // Deleting an ext_DataType row cascades and removes every column description
                    // that uses that data type.
                    table.ForeignKey(
                        name: "ogn_Detail_Tables_DataTypes_FK",
                        column: x => x.DATA_TYPE_ID,
                        principalTable: "ext_DataType",
                        principalColumn: "DATA_TYPE_ID",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an Ext_Tables row cascades and removes its rows here too. The
                    // principal table names are quoted identifiers in PostgreSQL, so "Ext_Tables"
                    // and "ext_DataType" must match the existing tables' casing exactly.
                    table.ForeignKey(
                        name: "ogn_Detail_Tables_ExtTables_FK",
                        column: x => x.TABLE_ID,
                        principalTable: "Ext_Tables",
                        principalColumn: "TABLE_ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Stores per-table rows for a scenario at a given database version. HASH_CRC_ROW is
            // text of up to 128 characters. CONTROL_HASH_CRC_ROW is numeric with no precision, so
            // PostgreSQL accepts any size of number. LINE_JSON is plain varchar(1024), so the
            // database does not check that it holds valid JSON.
            migrationBuilder.CreateTable(
                name: "ogn_Scenarios_Details",
                columns: table => new
                {
                    SCENARIO_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    DB_VERSION_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    TABLE_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    HASH_CRC_ROW = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    CONTROL_HASH_CRC_ROW = table.Column<decimal>(type: "numeric", nullable: true),
                    LINE_JSON = table.Column<string>(type: "character varying(1024)", maxLength: 1024, nullable: true),
                    CREATED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    MODIFIED_WHO = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    MODIFIED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // The key is SCENARIO_ID alone, so the table can hold at most one row for each
                    // scenario id, whatever its DB_VERSION_ID or TABLE_ID. SCENARIO_ID has no
                    // foreign key to ogn_Scenarios here.
                    table.PrimaryKey("ogn_Scenarios_Details_PK", x => x.SCENARIO_ID);
                    // Deleting an ext_DB_Versions row cascades to the scenario-detail rows that
                    // point at it.
                    table.ForeignKey(
                        name: "ogn_Scenarios_Details_ExtDbVersions_FK",
                        column: x => x.DB_VERSION_ID,
                        principalTable: "ext_DB_Versions",
                        principalColumn: "DB_VERSION_ID",
                        onDelete: ReferentialAction.Cascade);
                    // Together with the cascade on ogn_Detail_Tables, this means deleting one
                    // Ext_Tables row removes its rows from both ogn_Detail_Tables and
                    // ogn_Scenarios_Details.
                    table.ForeignKey(
                        name: "ogn_Scenarios_Details_ExtTables_FK",
                        column: x => x.TABLE_ID,
                        principalTable: "Ext_Tables",
                        principalColumn: "TABLE_ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // HOURS_START and MINUTES_START are plain integers, and the database puts no range on
            // them. COUNT, DATE_FINISH, DATE_NEXT and DATE_RUN are nullable, while DATE_START is
            // required. SCENARIO_ID, CALENDAR_ID and CANCELED_ID get no foreign keys here, so the
            // database does not check them against ogn_Scenarios or ogn_Calendars. TST is again a
            // rowVersion concurrency token.
            migrationBuilder.CreateTable(
                name: "ogn_Schedulers",
                columns: table => new
                {
                    SCHEDULER_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    SCENARIO_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    CALENDAR_ID = table.Column<Guid>(type: "uuid", nullable: false),
                    CANCELED_ID = table.Column<Guid>(type: "uuid", nullable: true),
                    TYPE_TIME = table.Column<int>(type: "integer", nullable: false),
                    HOURS_START = table.Column<int>(type: "integer", nullable: false),
                    MINUTES_START = table.Column<int>(type: "integer", nullable: false),
                    IS_BEFORE = table.Column<bool>(type: "boolean", nullable: false),
                    COUNT = table.Column<int>(type: "integer", nullable: true),
                    STATUS = table.Column<int>(type: "integer", nullable: false),
                    DATE_START = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    DATE_FINISH = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DATE_NEXT = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DATE_RUN = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    CREATED_WHO = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    CREATED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    MODIFIED_WHO = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    MODIFIED_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    TST = table.Column<byte[]>(type: "bytea", rowVersion: true, nullable: true)
                },
                constraints: table =>
                {
                    // Keyed on SCHEDULER_ID only, so one scenario and calendar pair may have
                    // several schedulers.
                    table.PrimaryKey("ogn_Schedulers_PK", x => x.SCHEDULER_ID);
                });

            // PostgreSQL does not index foreign-key columns on its own. Without this index, a
            // cascade from ext_DataType would have to scan ogn_Detail_Tables to find the matching
            // rows. TABLE_ID needs no separate index, since it leads the composite primary key.
            migrationBuilder.CreateIndex(
                name: "ogn_Detail_Tables_DataTypes_FK_IDX",
                table: "ogn_Detail_Tables",
                column: "DATA_TYPE_ID");

            // Supports the cascade and joins from ext_DB_Versions. DB_VERSION_ID is not part of
            // this table's primary key, so no other index covers it.
            migrationBuilder.CreateIndex(
                name: "ogn_Scenarios_Details_ExtDbVersions_FK_IDX",
                table: "ogn_Scenarios_Details",
                column: "DB_VERSION_ID");

            // Likewise covers TABLE_ID, which is also outside the SCENARIO_ID primary key, so that
            // deletes from Ext_Tables can find their scenario-detail rows without a full scan.
            migrationBuilder.CreateIndex(
                name: "ogn_Scenarios_Details_ExtTables_FK_IDX",
                table: "ogn_Scenarios_Details",
                column: "TABLE_ID");
        }
    }
}
