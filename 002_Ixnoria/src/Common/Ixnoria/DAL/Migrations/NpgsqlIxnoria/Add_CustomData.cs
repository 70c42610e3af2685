/*
 * Defines a schema migration for the PostgreSQL-backed NpgsqlIxnoriaContext. Up creates five
 * tables, each keyed by an integer identity column, then adds two non-unique indexes. Down drops
 * the same five tables. The fk-prefixed columns are plain integers or booleans, and no foreign-key
 * constraints are declared, so the database does not check that they refer to existing rows.
 * Entity Framework runs Up when this migration is applied and Down when it is reverted, in the
 * order set by the migration id.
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
    [Migration("20230711130055_Add_CustomData")]
    public partial class Add_CustomData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdentityByDefaultColumn maps to GENERATED BY DEFAULT AS IDENTITY, so an insert that
            // omits the key gets the next sequence value, but an explicit key is accepted as well.
            // An explicit value can collide with a value the sequence hands out later. The byte
            // column fkdata_creator becomes smallint because PostgreSQL has no one-byte integer
            // type.
            migrationBuilder.CreateTable(
                name: "t_customdatabydepartmentandcustomdata",
                columns: table => new
                {
                    pkcustomdatabydepartmentandcustomdata = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    fkdepartment = table.Column<int>(type: "integer", nullable: false),
                    fkcustomdata = table.Column<int>(type: "integer", nullable: false),
                    operatorid = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    createdat = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    fkorganizationalunit = table.Column<int>(type: "integer", nullable: false),
                    fkorganizationalunitfield = table.Column<int>(type: "integer", nullable: false),
                    iskey = table.Column<int>(type: "integer", nullable: true),
                    new_flags = table.Column<int>(type: "integer", nullable: false),
                    key_flags = table.Column<int>(type: "integer", nullable: false),
                    mandatory_flags = table.Column<int>(type: "integer", nullable: false),
                    fkdata_creator = table.Column<byte>(type: "smallint", nullable: false),
                    operatorid_modifier = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    timestamp_modification = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    timestamp_deletion = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    timestamp_more_recent_creation = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    is_complete = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key names are given explicitly as PK_ plus the table name, and the
                    // other four tables follow the same pattern. Renaming a table here does not
                    // rename its key.
                    table.PrimaryKey("PK_t_customdatabydepartmentandcustomdata", x => x.pkcustomdatabydepartmentandcustomdata);
                });

            // fkdictionaryattribute and fkdataproviderconnectionname are stored as boolean, so
            // they hold only true or false. Every column here is NOT NULL, so each insert must
            // supply all of them. Strings may be empty but not null.
            migrationBuilder.CreateTable(
                name: "t_customdatabydepartmentandcustomdatadetail",
                columns: table => new
                {
                    pkcustomdatabydepartmentandcustomdatadetail = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    fkdepartment = table.Column<int>(type: "integer", nullable: false),
                    fkcustomdata = table.Column<int>(type: "integer", nullable: false),
                    customdatadetailvalue = table.Column<string>(type: "text", nullable: false),
                    operatorid = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    createdat = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    fkdictionaryattribute = table.Column<bool>(type: "boolean", nullable: false),
                    fkdataproviderconnectionname = table.Column<bool>(type: "boolean", nullable: false),
                    customdatadetailparametric = table.Column<string>(type: "text", nullable: false),
                    operatorid_modifier = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    timestamp_modification = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    // fkcustomdata on this table gets its own index further down. fkdepartment has
                    // no index.
                    table.PrimaryKey("PK_t_customdatabydepartmentandcustomdatadetail", x => x.pkcustomdatabydepartmentandcustomdatadetail);
                });

            // Holds only a generated key and a required text description.
            migrationBuilder.CreateTable(
                name: "t_organizationalunit",
                columns: table => new
                {
                    pkorganizationalunit = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    descorganizationalunit = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // As with every table in this migration, the key is the only constraint
                    // declared.
                    table.PrimaryKey("PK_t_organizationalunit", x => x.pkorganizationalunit);
                });

            // del is a byte column mapped to smallint. fktableanddefaultvalue is indexed below,
            // while fkorganizationalunit is left unindexed.
            migrationBuilder.CreateTable(
                name: "t_organizationalunitfield",
                columns: table => new
                {
                    pkorganizationalunitfield = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    labelorganizationalunitfield = table.Column<string>(type: "text", nullable: false),
                    fkorganizationalunit = table.Column<int>(type: "integer", nullable: false),
                    fktableanddefaultvalue = table.Column<int>(type: "integer", nullable: false),
                    descorganizationalunitfield = table.Column<string>(type: "text", nullable: false),
                    del = table.Column<byte>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // No unique constraint is declared on labelorganizationalunitfield, so
                    // duplicate labels are allowed.
                    table.PrimaryKey("PK_t_organizationalunitfield", x => x.pkorganizationalunitfield);
                });

            // dbnametableanddefaultvalue is limited to 14 characters, and PostgreSQL rejects
            // longer values with an error rather than truncating them. The operatorid columns
            // above likewise reject anything over 20 characters.
            migrationBuilder.CreateTable(
                name: "t_tableanddefaultvalue",
                columns: table => new
                {
                    pktableanddefaultvalue = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    dbnametableanddefaultvalue = table.Column<string>(type: "character varying(14)", maxLength: 14, nullable: false),
                    descrtableanddefaultvalue = table.Column<string>(type: "text", nullable: false),
                    fielddefaultvalue = table.Column<string>(type: "text", nullable: false),
                    lookupvalue = table.Column<string>(type: "text", nullable: false),
                    refvalue = table.Column<string>(type: "text", nullable: false),
                    normalfilters = table.Column<int>(type: "integer", nullable: false),
                    specialfilters = table.Column<string>(type: "text", nullable: false),
                    specialfilters_field = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // All text columns in this table are NOT NULL, so a missing value has to be
                    // stored as an empty string.
                    table.PrimaryKey("PK_t_tableanddefaultvalue", x => x.pktableanddefaultvalue);
                });

            // PostgreSQL identifiers are limited to 63 bytes and longer names are silently
            // truncated. This name is 62 characters, so any longer rename would be cut off. The
            // index is non-unique, so many detail rows may share one fkcustomdata.
            migrationBuilder.CreateIndex(
                name: "tx1_fk_t_customdatabydepartmentandcustomdatadetail_t_customdat",
                table: "t_customdatabydepartmentandcustomdatadetail",
                column: "fkcustomdata");

            // This index is also non-unique. Its name follows the IX_table_column pattern, unlike
            // the one above.
            migrationBuilder.CreateIndex(
                name: "IX_t_organizationalunitfield_fktableanddefaultvalue",
                table: "t_organizationalunitfield",
                column: "fktableanddefaultvalue");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its primary key and indexes, so Down needs no separate
            // DropIndex calls.
            migrationBuilder.DropTable(
                name: "t_customdatabydepartmentandcustomdata");

            // This drop also removes the fkcustomdata index created in Up.
            migrationBuilder.DropTable(
                name: "t_customdatabydepartmentandcustomdatadetail");

            // None of these tables depend on each other through constraints, so they can be
            // dropped in any order.
            migrationBuilder.DropTable(
                name: "t_organizationalunit");

            // This drop also removes the fktableanddefaultvalue index.
            migrationBuilder.DropTable(
                name: "t_organizationalunitfield");

            // If foreign keys between these tables are added later, the referencing tables must be
            // dropped before the tables they point to.
            migrationBuilder.DropTable(
                name: "t_tableanddefaultvalue");
        }
    }
}
