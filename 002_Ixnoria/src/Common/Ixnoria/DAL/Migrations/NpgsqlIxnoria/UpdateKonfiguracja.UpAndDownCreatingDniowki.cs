/*
 * Defines an EF Core schema migration for the NpgsqlIxnoriaContext that creates four tables in Up
 * and drops the same four in Down. The Migration attribute supplies the id that EF Core records in
 * its history table once Up succeeds, so Up runs once per database and Down runs only when rolling
 * back past this migration. All four tables share a non-null data_utworzenia column and a nullable
 * data_aktualizacji column, both timestamp without time zone, so no offset is stored with those
 * values.
 */
using System;

using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230428125455_UpdateKonfiguracja")]
    public partial class UpdateKonfiguracja : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The integer key uses identity by default, so PostgreSQL fills id_konfiguracja on
            // insert unless the insert supplies a value itself. numeric(16,9) allows 16 digits
            // with 9 after the point, leaving 7 before it, so 1234567.123456789 fits and
            // 12345678.0 is rejected.
            migrationBuilder.CreateTable(
                name: "konfiguracja",
                columns: table => new
                {
                    id_konfiguracja = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    data_utworzenia = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    data_aktualizacji = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    gps_57 = table.Column<decimal>(type: "numeric(16,9)", nullable: false),
                    gps_17 = table.Column<decimal>(type: "numeric(16,9)", nullable: false),
                    wysokosc_55 = table.Column<int>(type: "integer", nullable: false),
                    wysokosc_17 = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The explicit constraint name keeps the key name fixed, so later migrations
                    // can refer to it.
                    table.PrimaryKey("konfiguracja_id_konfiguracja_pk", x => x.id_konfiguracja);
                });

            // plik uses the same identity key scheme as konfiguracja. nazwa and hash are required
            // and capped at 128 and 64 characters, so PostgreSQL rejects longer values at insert
            // or update.
            migrationBuilder.CreateTable(
                name: "plik",
                columns: table => new
                {
                    id_plik = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    data_utworzenia = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    data_aktualizacji = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    id_plik_jira = table.Column<long>(type: "bigint", nullable: false),
                    nazwa = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: false),
                    hash = table.Column<string>(type: "character varying(64)", maxLength: 64, nullable: false),
                    kod_region = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // This table declares no foreign keys, nor do the other three.
                    table.PrimaryKey("plik_id_plik_pk", x => x.id_plik);
                });

            // Unlike the first two tables, the uuid key carries no value-generation annotation
            // here, so each insert must include id_dniowka. id_projekt, id_typ_ryczalt and
            // id_zakwaterowanie are non-null uuid columns with no foreign key constraint, so the
            // database does not check them against any table.
            migrationBuilder.CreateTable(
                name: "dniowki",
                columns: table => new
                {
                    id_dniowka = table.Column<Guid>(type: "uuid", nullable: false),
                    data_utworzenia = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    data_aktualizacji = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    id_pracownik = table.Column<int>(type: "integer", nullable: true),
                    status = table.Column<int>(type: "integer", nullable: true),
                    przybyl = table.Column<string>(type: "character varying(10)", maxLength: 10, nullable: true),
                    wyruszyl = table.Column<string>(type: "character varying(10)", maxLength: 10, nullable: true),
                    pobyt_min = table.Column<int>(type: "integer", nullable: false),
                    id_projekt = table.Column<Guid>(type: "uuid", nullable: false),
                    czynnosci = table.Column<string>(type: "character varying(200)", nullable: false),
                    dniowka_zatwierdzona = table.Column<bool>(type: "boolean", nullable: false),
                    miejsce = table.Column<string>(type: "character varying(100)", nullable: false),
                    tel_sluzbowy = table.Column<string>(type: "character varying(11)", maxLength: 11, nullable: true),
                    godziny = table.Column<int>(type: "integer", nullable: false),
                    id_typ_ryczalt = table.Column<Guid>(type: "uuid", nullable: false),
                    id_zakwaterowanie = table.Column<Guid>(type: "uuid", nullable: false),
                    dniowka_folder = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    // Only the primary key is declared; no index or uniqueness rule is added for
                    // the other columns.
                    table.PrimaryKey("dniowki_id_dniowka_pk", x => x.id_dniowka);
                });

            // As with dniowki, the uuid key has no value-generation annotation, so each row needs
            // an id_dniowka_projekt on insert. Only nazwa_projekt among the text columns is
            // required.
            migrationBuilder.CreateTable(
                name: "dniowki_projekt",
                columns: table => new
                {
                    id_dniowka_projekt = table.Column<Guid>(type: "uuid", nullable: false),
                    data_utworzenia = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    data_aktualizacji = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    akronim = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    nr_projekt = table.Column<string>(type: "character varying(10)", maxLength: 10, nullable: true),
                    nazwa_projekt = table.Column<string>(type: "character varying(60)", maxLength: 60, nullable: false),
                    external_id_migracja = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    // No foreign key links dniowki.id_projekt to this key, so creating these
                    // tables in any order succeeds.
                    table.PrimaryKey("dniowki_projekt_id_dniowka_projekt_pk", x => x.id_dniowka_projekt);
                });
            
        }
        
        /// <summary>
        /// Reverses Up by dropping each created table; any rows stored in them are lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Because none of the four tables references another, the drops succeed in this order
            // and would in any other.
            migrationBuilder.DropTable(
                name: "konfiguracja");

            migrationBuilder.DropTable(
                name: "plik");

            migrationBuilder.DropTable(
                name: "dniowki");

            migrationBuilder.DropTable(
                name: "dniowki_projekt");
        }
    }
}
