/*
 * Creates five PostgreSQL tables and then three unique indexes on them when Up runs. Three link
 * tables (prozess_kombi_typ, prozess_schritt_typ, prozess_skript_typ) each pair one source id with
 * a typ_id and a validate_process_id. prozess_typ holds one id into each of those three tables,
 * and validate_process is the row the link tables point at. All of these references are plain
 * integer columns with no foreign key constraints declared, so the database does not check that a
 * referenced row exists. The tables are created before the indexes that depend on them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each table here gets an integer key generated as identity by default, so the
            // database fills it in when an insert leaves it out but still accepts an explicit
            // value. The deleted and modified columns are nullable timestamps without time zone,
            // stored with no offset.
            migrationBuilder.CreateTable(
                name: "prozess_kombi_typ",
                columns: table => new
                {
                    prozess_kombi_typ_id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    prozess_id = table.Column<int>(name: "prozess_id", type: "integer", nullable: false),
                    typ_id = table.Column<int>(name: "typ_id", type: "integer", nullable: false),
                    validate_process_id = table.Column<int>(name: "validate_process_id", type: "integer", nullable: false),
                    deleted = table.Column<DateTime>(name: "deleted", type: "timestamp without time zone", nullable: true),
                    modified = table.Column<DateTime>(name: "modified", type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is only the surrogate prozess_kombi_typ_id; uniqueness of
                    // the prozess_id, typ_id and validate_process_id triple comes from the index
                    // created at the end of Up.
                    table.PrimaryKey("PK_prozess_kombi_typ", x => x.prozess_kombi_typ_id);
                });

            // Same layout as prozess_kombi_typ, with prozess_schritt_id in place of prozess_id.
            migrationBuilder.CreateTable(
                name: "prozess_schritt_typ",
                columns: table => new
                {
                    prozess_schritt_typ_id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    prozess_schritt_id = table.Column<int>(name: "prozess_schritt_id", type: "integer", nullable: false),
                    typ_id = table.Column<int>(name: "typ_id", type: "integer", nullable: false),
                    validate_process_id = table.Column<int>(name: "validate_process_id", type: "integer", nullable: false),
                    deleted = table.Column<DateTime>(name: "deleted", type: "timestamp without time zone", nullable: true),
                    modified = table.Column<DateTime>(name: "modified", type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // As in the other link tables, the surrogate id is the only primary key
                    // column, so duplicate triples are stopped by the later index, not by this
                    // key.
                    table.PrimaryKey("PK_prozess_schritt_typ", x => x.prozess_schritt_typ_id);
                });

            // Third link table with the same layout, keyed on prozess_skript_id.
            migrationBuilder.CreateTable(
                name: "prozess_skript_typ",
                columns: table => new
                {
                    prozess_skript_typ_id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    prozess_skript_id = table.Column<int>(name: "prozess_skript_id", type: "integer", nullable: false),
                    typ_id = table.Column<int>(name: "typ_id", type: "integer", nullable: false),
                    validate_process_id = table.Column<int>(name: "validate_process_id", type: "integer", nullable: false),
                    deleted = table.Column<DateTime>(name: "deleted", type: "timestamp without time zone", nullable: true),
                    modified = table.Column<DateTime>(name: "modified", type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_prozess_skript_typ", x => x.prozess_skript_typ_id);
                });

            // In prozess_typ the identity column is typ_id itself, and all three link-table id
            // columns are non-null, so every row must name one id for each of them.
            migrationBuilder.CreateTable(
                name: "prozess_typ",
                columns: table => new
                {
                    typ_id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    prozess_kombi_typ_id = table.Column<int>(name: "prozess_kombi_typ_id", type: "integer", nullable: false),
                    prozess_skript_typ_id = table.Column<int>(name: "prozess_skript_typ_id", type: "integer", nullable: false),
                    prozess_schritt_typ_id = table.Column<int>(name: "prozess_schritt_typ_id", type: "integer", nullable: false),
                    deleted = table.Column<DateTime>(name: "deleted", type: "timestamp without time zone", nullable: true),
                    modified = table.Column<DateTime>(name: "modified", type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    // The link tables' typ_id columns share this key's name, but nothing in this
                    // migration ties them to it.
                    table.PrimaryKey("PK_prozess_typ", x => x.typ_id);
                });

            // creation_datetime and process_ending_status are required when a row is inserted,
            // while end_datetime and connection_validated may stay null until they are set.
            migrationBuilder.CreateTable(
                name: "validate_process",
                columns: table => new
                {
                    validate_process_id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    zusilla_option_id = table.Column<int>(name: "zusilla_option_id", type: "integer", nullable: false),
                    process_ending_status = table.Column<int>(name: "process_ending_status", type: "integer", nullable: false),
                    creation_datetime = table.Column<DateTime>(name: "creation_datetime", type: "timestamp without time zone", nullable: false),
                    end_datetime = table.Column<DateTime>(name: "end_datetime", type: "timestamp without time zone", nullable: true),
                    connection_validated = table.Column<DateTime>(name: "connection_validated", type: "timestamp without time zone", nullable: true),
                    deleted = table.Column<DateTime>(name: "deleted", type: "timestamp without time zone", nullable: true),
                    modified = table.Column<DateTime>(name: "modified", type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_validate_process", x => x.validate_process_id);
                });

            // A given triple may appear only once. A row with prozess_id 4, typ_id 2 and
            // validate_process_id 9 blocks a second identical row, while the same pair with
            // validate_process_id 10 is allowed. Because deleted is not in the index and no filter
            // is set, a row marked deleted still holds its triple.
            migrationBuilder.CreateIndex(
                name: "IX_prozess_kombi_typ_prozess_id_typ_id_validate_process_id",
                table: "prozess_kombi_typ",
                columns: new[] { "prozess_id", "typ_id", "validate_process_id" },
                unique: true);

            // The index name is cut to 63 characters and ends with a tilde, which fits
            // PostgreSQL's identifier length limit. The same one-row-per-triple rule applies here,
            // keyed on prozess_schritt_id.
            migrationBuilder.CreateIndex(
                name: "IX_prozess_schritt_typ_prozess_schritt_id_typ_id_validate_proc~",
                table: "prozess_schritt_typ",
                columns: new[] { "prozess_schritt_id", "typ_id", "validate_process_id" },
                unique: true);

            // Same name shortening and the same uniqueness rule, here over prozess_skript_id,
            // typ_id and validate_process_id.
            migrationBuilder.CreateIndex(
                name: "IX_prozess_skript_typ_prozess_skript_id_typ_id_validate_proces~",
                table: "prozess_skript_typ",
                columns: new[] { "prozess_skript_id", "typ_id", "validate_process_id" },
                unique: true);
        }
    }
}
