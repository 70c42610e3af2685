/*
 * Defines an Entity Framework Core migration for the PostgreSQL context that adds four tables
 * (postal codes, localities, streets and voivodeships) and removes them again on rollback. Up
 * creates each table with its columns, types, nullability and key constraints, and Down drops the
 * same four tables. No foreign keys are declared between the tables, so the integer and uuid id
 * columns that point at other tables are not checked by the database.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230711121329_UpdateIxnoriaKRZStructure_1")]
    public partial class UpdateIxnoriaKRZStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key uses IdentityByDefaultColumn, so PostgreSQL generates a value unless an
            // insert supplies one explicitly. The referenced id columns are plain integers with no
            // constraint behind them. symbol is fixed-width character(5), so a shorter value such
            // as "123" is stored space-padded to five characters.
            migrationBuilder.CreateTable(
                name: "krz_kod_pocztowy",
                columns: table => new
                {
                    id_krz_kod_pocztowy = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    id_krz_miejscowosc = table.Column<int>(type: "integer", nullable: false),
                    id_krz_gmina = table.Column<int>(type: "integer", nullable: false),
                    id_krz_powiat = table.Column<int>(type: "integer", nullable: false),
                    id_krz_wojewodztwo = table.Column<int>(type: "integer", nullable: false),
                    symbol = table.Column<string>(type: "character(5)", maxLength: 5, nullable: false)
                },
                constraints: table =>
                {
                    // Later migrations that alter or drop this key refer to it by the name
                    // pk_krz_kod_pocztowy, so renaming it here would break them.
                    table.PrimaryKey("pk_krz_kod_pocztowy", x => x.id_krz_kod_pocztowy);
                });

            // id_krz_miejscowosc_nadrzedna is stored as character(10) text, not as an integer.
            // Joining it to the integer id_krz_miejscowosc therefore needs a cast. teryt is
            // fixed-width character(11).
            migrationBuilder.CreateTable(
                name: "krz_miejscowosc",
                columns: table => new
                {
                    id_krz_miejscowosc = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    id_krz_wojewodztwo = table.Column<int>(type: "integer", nullable: false),
                    id_krz_powiat = table.Column<int>(type: "integer", nullable: false),
                    id_krz_gmina = table.Column<int>(type: "integer", nullable: false),
                    id_krz_rodzaj_miejscowosci = table.Column<int>(type: "integer", nullable: false),
                    id_krz_miejscowosc_nadrzedna = table.Column<string>(type: "character(10)", maxLength: 10, nullable: false),
                    nazwa = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false),
                    teryt = table.Column<string>(type: "character(11)", maxLength: 11, nullable: false),
                    _rowguid = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_krz_miejscowosc", x => x.id_krz_miejscowosc);
                    // This unique constraint covers the same column as the primary key, so
                    // PostgreSQL keeps two unique indexes on id_krz_miejscowosc. Dropping either
                    // constraint leaves the other in force.
                    table.UniqueConstraint("ak_key_krz_miejscowosc_id_krz_miejscowosc", x => x.id_krz_miejscowosc);
                });

            // The uuid key has no value-generation annotation, so the database does not fill it
            // and every insert must carry an id. Most of the other columns are timestamp without
            // time zone, which stores values with no offset, and of those only
            // id_krz_kod_pocztowy, data_sysdatetime and nazwa accept null.
            migrationBuilder.CreateTable(
                name: "krz_ulica",
                columns: table => new
                {
                    id_krz_ulica = table.Column<Guid>(type: "uuid", nullable: false),
                    id_krz_miejscowosc = table.Column<Guid>(type: "uuid", nullable: false),
                    id_krz_cecha = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    id_krz_kod_pocztowy = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    data_utworzenia = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    data_sysdatetime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    nazwa = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    nazwa_2 = table.Column<string>(type: "text", nullable: false),
                    teryt = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_krz_ulica", x => x.id_krz_ulica);
                    // As with krz_miejscowosc, the unique constraint repeats the primary-key
                    // column, so each key value is enforced by two unique indexes.
                    table.UniqueConstraint("ak_key_krz_ulica_id_krz_ulica", x => x.id_krz_ulica);
                });

            // Every column here is integer, and the identity key is generated the same way as in
            // the other tables. Only autor_modyfikacji and teryt accept null, so inserts must
            // supply all the remaining columns.
            migrationBuilder.CreateTable(
                name: "krz_wojewodztwo",
                columns: table => new
                {
                    id_krz_wojewodztwo = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    symbol = table.Column<int>(type: "integer", nullable: false),
                    nazwa = table.Column<int>(type: "integer", nullable: false),
                    data_utworzenia = table.Column<int>(type: "integer", nullable: false),
                    autor = table.Column<int>(type: "integer", nullable: false),
                    data_modyfikacji = table.Column<int>(type: "integer", nullable: false),
                    autor_modyfikacji = table.Column<int>(type: "integer", nullable: true),
                    aktywny = table.Column<int>(type: "integer", nullable: false),
                    teryt = table.Column<int>(type: "integer", nullable: true),
                    e64775edfb0c479c9124bf3f83c782e5 = table.Column<int>(type: "integer", maxLength: 36, nullable: false)
                },
                constraints: table =>
                {
                    // Only the primary key is declared, so every other column, including symbol,
                    // may hold duplicate values.
                    table.PrimaryKey("pk_krz_wojewodztwo", x => x.id_krz_wojewodztwo);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback removes each table created by Up together with all of its rows. Because Up
            // declares no foreign keys between these tables, the order of the drops does not
            // matter.
            migrationBuilder.DropTable(
                name: "krz_kod_pocztowy");

            migrationBuilder.DropTable(
                name: "krz_miejscowosc");

            migrationBuilder.DropTable(
                name: "krz_ulica");

            migrationBuilder.DropTable(
                name: "krz_wojewodztwo");
        }
    }
}
