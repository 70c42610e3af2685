/*
 * An Entity Framework Core migration for PostgreSQL that creates eight tables. Four hold reference
 * data: income sources, operational programmes, related income sources and report classifications.
 * A self-referencing expense type class tree sits on top of the classifications, report versions
 * belong to an operational programme, and plan and realization budget tables each tie one version,
 * one expense class and one income source to an amount. Up creates every referenced table before
 * the tables that point at it, then indexes each foreign key column. Down drops the tables in
 * reverse dependency order.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220615094013_RecreateEPUStructure")]
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// Tables are created in dependency order, because a foreign key needs its principal table
        /// to exist first. INCOME_SOURCES, OPERATIONAL_PROGRAMMES and REPORT_CLASSIFICATIONS come
        /// first. EXPENSE_TYPE_CLASSES must follow REPORT_CLASSIFICATIONS, EPU_REPORT_VERSIONS must
        /// follow OPERATIONAL_PROGRAMMES, and the two budget tables come last. Indexes are added
        /// once every table exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdentityByDefaultColumn makes PostgreSQL generate the key when an insert leaves it
            // out, but an explicit key value is still accepted. The trailing audit columns repeat
            // in every table: DELETED, CRT_DATE and CRT_USER are required, while the MOD_ fields,
            // ACTIONID and EXPORTDATE may be null. EXPORTDATE alone is stored with time zone.
            migrationBuilder.CreateTable(
                name: "INCOME_SOURCES",
                columns: table => new
                {
                    ID_INCOME_SOURCE = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    INCOME_SOURCE_CODE = table.Column<string>(type: "character varying", nullable: true),
                    INCOME_SOURCE_NAME = table.Column<string>(type: "character varying", nullable: true),
                    INCOME_SOURCE_ICON = table.Column<byte[]>(type: "bytea", nullable: true),
                    DELETED = table.Column<bool>(type: "boolean", nullable: false),
                    CRT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CRT_USER = table.Column<int>(type: "integer", nullable: false),
                    MOD_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    MOD_USER = table.Column<int>(type: "integer", nullable: true),
                    ACTIONID = table.Column<int>(type: "integer", nullable: true),
                    EXPORTDATE = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Principal key for the ID_INCOME_SOURCE foreign keys on both budget tables.
                    table.PrimaryKey("PK_INCOME_SOURCES", x => x.ID_INCOME_SOURCE);
                });

            // Code and name are required here, unlike in INCOME_SOURCES. ID_STATUS is a .NET byte
            // stored as smallint, because PostgreSQL has no one-byte integer type.
            migrationBuilder.CreateTable(
                name: "OPERATIONAL_PROGRAMMES",
                columns: table => new
                {
                    ID_OPERATIONAL_PROGRAMME = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CODE_OPERATIONAL_PROGRAMME = table.Column<string>(type: "character varying", nullable: false),
                    NAME_OPERATIONAL_PROGRAMME = table.Column<string>(type: "character varying", nullable: false),
                    ID_STATUS = table.Column<byte>(type: "smallint", nullable: false),
                    DELETED = table.Column<bool>(type: "boolean", nullable: false),
                    CRT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CRT_USER = table.Column<int>(type: "integer", nullable: false),
                    MOD_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    MOD_USER = table.Column<int>(type: "integer", nullable: true),
                    ACTIONID = table.Column<int>(type: "integer", nullable: true),
                    EXPORTDATE = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Principal key for EPU_REPORT_VERSIONS, which cascades on delete from this
                    // table.
                    table.PrimaryKey("PK_OPERATIONAL_PROGRAMMES", x => x.ID_OPERATIONAL_PROGRAMME);
                });

            // This table has no foreign keys, so the database does not check that its codes match
            // any row in INCOME_SOURCES. Only RELATED_INCOME_SOURCE_CODE is required, and the two
            // name columns use unbounded text rather than character varying.
            migrationBuilder.CreateTable(
                name: "RELATED_INCOME_SOURCES",
                columns: table => new
                {
                    ID_RELATED_INCOME_SOURCE = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    INCOME_SOURCE_CODE = table.Column<string>(type: "character varying", nullable: true),
                    INCOME_SOURCE_NAME = table.Column<string>(type: "text", nullable: true),
                    RELATED_INCOME_SOURCE_CODE = table.Column<string>(type: "character varying", nullable: false),
                    RELATED_INCOME_SOURCE_NAME = table.Column<string>(type: "text", nullable: true),
                    DELETED = table.Column<bool>(type: "boolean", nullable: false),
                    CRT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CRT_USER = table.Column<int>(type: "integer", nullable: false),
                    MOD_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    MOD_USER = table.Column<int>(type: "integer", nullable: true),
                    ACTIONID = table.Column<int>(type: "integer", nullable: true),
                    EXPORTDATE = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RELATED_INCOME_SOURCES", x => x.ID_RELATED_INCOME_SOURCE);
                });

            // ENDING_YEAR may be null while STARTING_YEAR is required. ID_PARENT and PATH are
            // required, but no foreign key is declared on ID_PARENT, so the database does not
            // check that a parent row exists.
            migrationBuilder.CreateTable(
                name: "REPORT_CLASSIFICATIONS",
                columns: table => new
                {
                    ID_REPORT_CLASSIFICATION = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    STARTING_YEAR = table.Column<int>(type: "integer", nullable: false),
                    ENDING_YEAR = table.Column<int>(type: "integer", nullable: true),
                    REPORT_CLASSIFICATION_CODE = table.Column<string>(type: "character varying", nullable: false),
                    REPORT_CLASSIFICATION_NAME = table.Column<string>(type: "character varying", nullable: false),
                    ID_PARENT = table.Column<int>(type: "integer", nullable: false),
                    PATH = table.Column<string>(type: "character varying", nullable: false),
                    DELETED = table.Column<bool>(type: "boolean", nullable: false),
                    CRT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CRT_USER = table.Column<int>(type: "integer", nullable: false),
                    MOD_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    MOD_USER = table.Column<int>(type: "integer", nullable: true),
                    ACTIONID = table.Column<int>(type: "integer", nullable: true),
                    EXPORTDATE = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Principal key for EXPENSE_TYPE_CLASSES.ID_REPORT_CLASSIFICATION.
                    table.PrimaryKey("PK_REPORT_CLASSIFICATIONS", x => x.ID_REPORT_CLASSIFICATION);
                });

            // The code column is capped at 20 characters, giving character varying(20). The parent
            // column is nullable, so top-level classes store null there.
            migrationBuilder.CreateTable(
                name: "EXPENSE_TYPE_CLASSES",
                columns: table => new
                {
                    ID_EXPENSE_TYPE_CLASSE = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ID_EXPENSE_TYPE_CLASSE_PARENT = table.Column<int>(type: "integer", nullable: true),
                    EXPENSE_TYPE_CLASSE_CODE = table.Column<string>(type: "character varying", maxLength: 20, nullable: false),
                    EXPENSE_TYPE_CLASSE_NAME = table.Column<string>(type: "character varying", nullable: false),
                    ID_REPORT_CLASSIFICATION = table.Column<int>(type: "integer", nullable: false),
                    DELETED = table.Column<bool>(type: "boolean", nullable: false),
                    CRT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CRT_USER = table.Column<int>(type: "integer", nullable: false),
                    MOD_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    MOD_USER = table.Column<int>(type: "integer", nullable: true),
                    ACTIONID = table.Column<int>(type: "integer", nullable: true),
                    EXPORTDATE = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Key that both the self-reference and the budget tables point at.
                    table.PrimaryKey("PK_EXPENSE_TYPE_CLASSES", x => x.ID_EXPENSE_TYPE_CLASSE);
                    // Self-referencing cascade: deleting a class deletes its children, and they
                    // delete theirs in turn, all the way down the tree. The name ends in ~ because
                    // the provider shortens identifiers to fit PostgreSQL's 63-byte limit.
                    table.ForeignKey(
                        name: "FK_EXPENSE_TYPE_CLASSES_EXPENSE_TYPE_CLASSES_ID_EXPENSE_TYPE_C~",
                        column: x => x.ID_EXPENSE_TYPE_CLASSE_PARENT,
                        principalTable: "EXPENSE_TYPE_CLASSES",
                        principalColumn: "ID_EXPENSE_TYPE_CLASSE",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a report classification removes its expense classes. Through the
                    // budget foreign keys below, it also removes every plan and realization row
                    // that references those classes.
                    table.ForeignKey(
                        name: "FK_EXPENSE_TYPE_CLASSES_REPORT_CLASSIFICATIONS_ID_REPORT_CLASSI~",
                        column: x => x.ID_REPORT_CLASSIFICATION,
                        principalTable: "REPORT_CLASSIFICATIONS",
                        principalColumn: "ID_REPORT_CLASSIFICATION",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each row is a version tied to one operational programme. The year and the three
            // timestamps are all required.
            migrationBuilder.CreateTable(
                name: "EPU_REPORT_VERSIONS",
                columns: table => new
                {
                    ID_EPU_VERSION = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ID_OPERATIONAL_PROGRAMME = table.Column<int>(type: "integer", nullable: false),
                    EVERSION_YEAR = table.Column<int>(type: "integer", nullable: false),
                    EPU_VERSION_DATE_FROM = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    EPU_VERSION_REAL_REPORT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    EPU_VERSION_VALID_DATE_TIME_FROM = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    DELETED = table.Column<bool>(type: "boolean", nullable: false),
                    CRT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CRT_USER = table.Column<int>(type: "integer", nullable: false),
                    MOD_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    MOD_USER = table.Column<int>(type: "integer", nullable: true),
                    ACTIONID = table.Column<int>(type: "integer", nullable: true),
                    EXPORTDATE = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Principal key referenced by both budget tables.
                    table.PrimaryKey("PK_EPU_REPORT_VERSIONS", x => x.ID_EPU_VERSION);
                    // Deleting an operational programme removes its versions, and through them the
                    // budget rows of those versions.
                    table.ForeignKey(
                        name: "FK_EPU_REPORT_VERSIONS_OPERATIONAL_PROGRAMMES_ID_OPERATIONAL_PR~",
                        column: x => x.ID_OPERATIONAL_PROGRAMME,
                        principalTable: "OPERATIONAL_PROGRAMMES",
                        principalColumn: "ID_OPERATIONAL_PROGRAMME",
                        onDelete: ReferentialAction.Cascade);
                });

            // PLAN_BUDGETS holds one amount per row for a combination of version, expense class
            // and income source. No unique constraint covers that combination, so duplicate rows
            // are possible. Numeric without precision stores the amount exactly with no fixed
            // scale.
            migrationBuilder.CreateTable(
                name: "PLAN_BUDGETS",
                columns: table => new
                {
                    ID_PLAN_BUDGET = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ID_EPU_VERSION = table.Column<int>(type: "integer", nullable: false),
                    ID_EXPENSE_TYPE_CLASSE = table.Column<int>(type: "integer", nullable: false),
                    ID_INCOME_SOURCE = table.Column<int>(type: "integer", nullable: false),
                    PLAN_BUDGET_AMOUNT = table.Column<decimal>(type: "numeric", nullable: false),
                    DELETED = table.Column<bool>(type: "boolean", nullable: false),
                    CRT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CRT_USER = table.Column<int>(type: "integer", nullable: false),
                    MOD_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    MOD_USER = table.Column<int>(type: "integer", nullable: true),
                    ACTIONID = table.Column<int>(type: "integer", nullable: true),
                    EXPORTDATE = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Surrogate key only; the three references are not part of it.
                    table.PrimaryKey("PK_PLAN_BUDGETS", x => x.ID_PLAN_BUDGET);
                    // Deleting a version removes its plan rows.
                    table.ForeignKey(
                        name: "FK_PLAN_BUDGETS_EPU_REPORT_VERSIONS_ID_EPU_VERSION",
                        column: x => x.ID_EPU_VERSION,
                        principalTable: "EPU_REPORT_VERSIONS",
                        principalColumn: "ID_EPU_VERSION",
                        onDelete: ReferentialAction.Cascade);
                    // A plan row can be reached by cascade from several sides: its version, its
                    // expense class, or the classification above that class. PostgreSQL accepts
                    // these multiple cascade paths.
                    table.ForeignKey(
                        name: "FK_PLAN_BUDGETS_EXPENSE_TYPE_CLASSES_ID_EXPENSE_TYPE_CLASSE",
                        column: x => x.ID_EXPENSE_TYPE_CLASSE,
                        principalTable: "EXPENSE_TYPE_CLASSES",
                        principalColumn: "ID_EXPENSE_TYPE_CLASSE",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an income source deletes every plan row that uses it.
                    table.ForeignKey(
                        name: "FK_PLAN_BUDGETS_INCOME_SOURCES_ID_INCOME_SOURCE",
                        column: x => x.ID_INCOME_SOURCE,
                        principalTable: "INCOME_SOURCES",
                        principalColumn: "ID_INCOME_SOURCE",
                        onDelete: ReferentialAction.Cascade);
                });

            // REALIZATION_BUDGETS has the same shape and the same three cascading references as
            // PLAN_BUDGETS, with REALIZATION_BUDGET_AMOUNT in place of the plan amount.
            migrationBuilder.CreateTable(
                name: "REALIZATION_BUDGETS",
                columns: table => new
                {
                    ID_REALIZATION_BUDGET = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    ID_EPU_VERSION = table.Column<int>(type: "integer", nullable: false),
                    ID_EXPENSE_TYPE_CLASSE = table.Column<int>(type: "integer", nullable: false),
                    ID_INCOME_SOURCE = table.Column<int>(type: "integer", nullable: false),
                    REALIZATION_BUDGET_AMOUNT = table.Column<decimal>(type: "numeric", nullable: false),
                    DELETED = table.Column<bool>(type: "boolean", nullable: false),
                    CRT_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    CRT_USER = table.Column<int>(type: "integer", nullable: false),
                    MOD_DATE = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    MOD_USER = table.Column<int>(type: "integer", nullable: true),
                    ACTIONID = table.Column<int>(type: "integer", nullable: true),
                    EXPORTDATE = table.Column<DateTime>(type: "timestamp with time zone", nullable: true)
                },
                constraints: table =>
                {
                    // Surrogate key, as in PLAN_BUDGETS.
                    table.PrimaryKey("PK_REALIZATION_BUDGETS", x => x.ID_REALIZATION_BUDGET);
                    // Deleting a version removes its realization rows along with its plan rows.
                    table.ForeignKey(
                        name: "FK_REALIZATION_BUDGETS_EPU_REPORT_VERSIONS_ID_EPU_VERSION",
                        column: x => x.ID_EPU_VERSION,
                        principalTable: "EPU_REPORT_VERSIONS",
                        principalColumn: "ID_EPU_VERSION",
                        onDelete: ReferentialAction.Cascade);
                    // Name shortened to the 63-byte identifier limit, like the other names ending
                    // in ~.
                    table.ForeignKey(
                        name: "FK_REALIZATION_BUDGETS_EXPENSE_TYPE_CLASSES_ID_EXPENSE_TYPE_CLA~",
                        column: x => x.ID_EXPENSE_TYPE_CLASSE,
                        principalTable: "EXPENSE_TYPE_CLASSES",
                        principalColumn: "ID_EXPENSE_TYPE_CLASSE",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an income source removes realization rows as well as plan rows.
                    table.ForeignKey(
                        name: "FK_REALIZATION_BUDGETS_INCOME_SOURCES_ID_INCOME_SOURCE",
                        column: x => x.ID_INCOME_SOURCE,
                        principalTable: "INCOME_SOURCES",
                        principalColumn: "ID_INCOME_SOURCE",
                        onDelete: ReferentialAction.Cascade);
                });

            // PostgreSQL does not index the referencing side of a foreign key by itself. These
            // non-unique indexes speed up joins and the row lookups that each cascading delete
            // runs on the child table.
            migrationBuilder.CreateIndex(
                name: "IX_EPU_REPORT_VERSIONS_ID_OPERATIONAL_PROGRAMME",
                table: "EPU_REPORT_VERSIONS",
                column: "ID_OPERATIONAL_PROGRAMME");

            // Used when a deleted parent class is cascaded to its children, and when walking the
            // tree downwards.
            migrationBuilder.CreateIndex(
                name: "IX_EXPENSE_TYPE_CLASSES_ID_EXPENSE_TYPE_CLASSE_PARENT",
                table: "EXPENSE_TYPE_CLASSES",
                column: "ID_EXPENSE_TYPE_CLASSE_PARENT");

            // Supports the classification cascade and lookups of the classes under one
            // classification.
            migrationBuilder.CreateIndex(
                name: "IX_EXPENSE_TYPE_CLASSES_ID_REPORT_CLASSIFICATION",
                table: "EXPENSE_TYPE_CLASSES",
                column: "ID_REPORT_CLASSIFICATION");

            // Lets the rows of one version be found without scanning the whole table, on reads and
            // on cascade.
            migrationBuilder.CreateIndex(
                name: "IX_PLAN_BUDGETS_ID_EPU_VERSION",
                table: "PLAN_BUDGETS",
                column: "ID_EPU_VERSION");

            // Supports the cascade from EXPENSE_TYPE_CLASSES into plan rows.
            migrationBuilder.CreateIndex(
                name: "IX_PLAN_BUDGETS_ID_EXPENSE_TYPE_CLASSE",
                table: "PLAN_BUDGETS",
                column: "ID_EXPENSE_TYPE_CLASSE");

            // Supports the cascade from INCOME_SOURCES into plan rows.
            migrationBuilder.CreateIndex(
                name: "IX_PLAN_BUDGETS_ID_INCOME_SOURCE",
                table: "PLAN_BUDGETS",
                column: "ID_INCOME_SOURCE");

            // The same per-version lookup as in PLAN_BUDGETS.
            migrationBuilder.CreateIndex(
                name: "IX_REALIZATION_BUDGETS_ID_EPU_VERSION",
                table: "REALIZATION_BUDGETS",
                column: "ID_EPU_VERSION");

            // Supports the expense class cascade into realization rows.
            migrationBuilder.CreateIndex(
                name: "IX_REALIZATION_BUDGETS_ID_EXPENSE_TYPE_CLASSE",
                table: "REALIZATION_BUDGETS",
                column: "ID_EXPENSE_TYPE_CLASSE");

            // The last index; Up ends here with every foreign key column indexed.
            migrationBuilder.CreateIndex(
                name: "IX_REALIZATION_BUDGETS_ID_INCOME_SOURCE",
                table: "REALIZATION_BUDGETS",
                column: "ID_INCOME_SOURCE");
        }

        /// <summary>
        /// Reverses Up by dropping all eight tables, which destroys their data. Dropping a table
        /// also removes its indexes and its own foreign keys, so no separate DropIndex or
        /// DropForeignKey calls are needed. The order still matters, because a table cannot be
        /// dropped while another table's foreign key points at it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The budget tables go first, since they reference versions, expense classes and
            // income sources.
            migrationBuilder.DropTable(
                name: "PLAN_BUDGETS");

            migrationBuilder.DropTable(
                name: "REALIZATION_BUDGETS");

            // With no foreign keys in or out, this table's place in the order is free.
            migrationBuilder.DropTable(
                name: "RELATED_INCOME_SOURCES");

            // Safe once both budget tables are gone. Its own reference to OPERATIONAL_PROGRAMMES
            // disappears with it.
            migrationBuilder.DropTable(
                name: "EPU_REPORT_VERSIONS");

            // No table references INCOME_SOURCES once the budgets are dropped.
            migrationBuilder.DropTable(
                name: "INCOME_SOURCES");

            // The self-reference is dropped together with the table, so the parent links do not
            // block this step. It must come before REPORT_CLASSIFICATIONS, which it references.
            migrationBuilder.DropTable(
                name: "EXPENSE_TYPE_CLASSES");

            // No longer referenced after EPU_REPORT_VERSIONS is gone.
            migrationBuilder.DropTable(
                name: "OPERATIONAL_PROGRAMMES");

            // Dropped last, once EXPENSE_TYPE_CLASSES, the only table that references it, no
            // longer exists.
            migrationBuilder.DropTable(
                name: "REPORT_CLASSIFICATIONS");
        }
    }
}
