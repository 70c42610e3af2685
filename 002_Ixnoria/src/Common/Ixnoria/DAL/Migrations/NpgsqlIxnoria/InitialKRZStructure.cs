/*
 * Defines an Entity Framework Core migration for the PostgreSQL context that creates six tables in
 * Up and drops the same six in Down. Each CreateTable call sets column types, nullability, lengths
 * and a primary key, and attaches comment text that is stored as database comments on the table
 * and its columns. No foreign keys or indexes beyond the primary keys are declared, so the
 * database enforces no links between the tables and creation order does not matter. Only the Users
 * key is generated by the database; every other key must be supplied on insert.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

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
            // Komputery is keyed on KomputerId alone, with no value generation, so the inserting
            // code picks the id. The same computer therefore cannot have separate rows for
            // different Rok values. NazwaSieciowa is required and capped at 150 characters.
            migrationBuilder.CreateTable(
                name: "Komputery",
                columns: table => new
                {
                    KomputerId = table.Column<int>(type: "integer", nullable: false, comment: "Nasz wewnetrzny Id"),
                    NazwaSieciowa = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false, comment: "nazwa zgodnie AD"),
                    Rok = table.Column<int>(type: "integer", nullable: false, comment: "Jaki rok inwentaryzacji wygenerowano danego dnia")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Komputery", x => x.KomputerId);
                },
                comment: "Głowna tebela przechowujaca informacje o wszystkich komputerach w szkole");

            // Licencje has a uuid key with no database default, so each row's Guid must come from
            // the inserting code. Every column except the key and PlikId is nullable, Rok
            // included, unlike the other tables, so partial records can be stored. Data is a date
            // with no time part, while Godzina and both login columns are timestamps without time
            // zone. The formats named in their comments describe display, not storage.
            migrationBuilder.CreateTable(
                name: "Licencje",
                columns: table => new
                {
                    InwentaryzacjaId = table.Column<Guid>(type: "uuid", nullable: false, comment: "Nasz wewnetrzny Id"),
                    Data = table.Column<DateTime>(type: "date", nullable: true, comment: "Data inwentaryzacji w formacie DD.MM.RRRR"),
                    Godzina = table.Column<DateTime>(type: "timestamp without time zone", nullable: true, comment: "Godzina inwentaryzacji w formacie HH:mm:ss"),
                    OstatnieLogowanie = table.Column<DateTime>(type: "timestamp without time zone", nullable: true, comment: "Data ostatniego zalogowania sie uzytkownika w formacie DD.MM.RRRR"),
                    RokOdOstatniego = table.Column<int>(type: "integer", nullable: true, comment: "Kolumna informujaca o ilości lat po ostatnim razem kiedy ktos logowal sie na danym komputerze"),
                    OstatnieLogowanieGodz = table.Column<DateTime>(type: "timestamp without time zone", nullable: true, comment: "Godzina ostatniego zalogowania sie uzytkownika w formacie HH:mm"),
                    Rok = table.Column<int>(type: "integer", nullable: true, comment: "Jaki rok inwentaryzacji wygenerowano danego dnia"),
                    PlikId = table.Column<int>(type: "integer", nullable: false, comment: "Id pliku")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Licencje", x => x.InwentaryzacjaId);
                },
                comment: "Tabela z informacjami o ostatnim logowaniu na danym komputerze");

            // PullerCompatible is keyed on Lp, which the caller supplies. NazwaSieciowa has no
            // unique constraint, so one network name may appear in many rows, for example once per
            // PlikId.
            migrationBuilder.CreateTable(
                name: "PullerCompatible",
                columns: table => new
                {
                    Lp = table.Column<int>(type: "integer", nullable: false, comment: "Nasz wewnetrzny Id"),
                    NazwaSieciowa = table.Column<string>(type: "character varying(150)", maxLength: 150, nullable: false, comment: "nazwa zgodnie AD"),
                    PlikId = table.Column<int>(type: "integer", nullable: false, comment: "Id pliku"),
                    Rok = table.Column<int>(type: "integer", nullable: false, comment: "Jaki rok inwentaryzacji wygenerowano danego dnia")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PullerCompatible", x => x.Lp);
                },
                comment: "Tabela z danymi do kompatybilnoći z pullerem");

            // Keying on KomputerId alone allows one type and room per computer. KomputerId and
            // TypId share names with the keys of Komputery and TypStanuKomputerow, but no foreign
            // key is declared, so ids that match no row there are accepted.
            migrationBuilder.CreateTable(
                name: "TypKomputerow",
                columns: table => new
                {
                    KomputerId = table.Column<int>(type: "integer", nullable: false, comment: "Id komputera będacego lokalnym serwerem lub stanowiskiem"),
                    TypId = table.Column<int>(type: "integer", nullable: false, comment: "Id stanu komputera będacego lokalnym serwerem lub nie"),
                    Pomieszczenie = table.Column<string>(type: "character varying(250)", maxLength: 250, nullable: false, comment: "losowa nazwa pomieszczenia w którym stoi dany obiekt"),
                    Rok = table.Column<int>(type: "integer", nullable: false, comment: "Jaki rok inwentaryzacji wygenerowano danego dnia")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypKomputerow", x => x.KomputerId);
                },
                comment: "Tabela z informacja o tym czy komputer jest usługochorcą czy nie");

            // TypStanuKomputerow is keyed on TypId only, so one name per type id is stored
            // regardless of Rok. Nazwa is required and capped at 250 characters.
            migrationBuilder.CreateTable(
                name: "TypStanuKomputerow",
                columns: table => new
                {
                    TypId = table.Column<int>(type: "integer", nullable: false, comment: "Nasz wewnetrzny Id"),
                    Rok = table.Column<int>(type: "integer", nullable: false, comment: "Jaki rok inwentaryzacji wygenerowano danego dnia"),
                    Nazwa = table.Column<string>(type: "character varying(250)", maxLength: 250, nullable: false, comment: "Rodzaj typu danego komputera")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TypStanuKomputerow", x => x.TypId);
                },
                comment: "Tabela przechowujaca informacje o rodzajach usług jakie wystepuja");

            // Users is the only table whose key uses identity by default: PostgreSQL assigns the
            // next value when an insert omits UserId, yet still accepts an explicit one. Login is
            // unbounded text with no unique constraint, so the schema does not stop duplicate
            // logins. Haslo is stored as required raw bytes.
            migrationBuilder.CreateTable(
                name: "Users",
                columns: table => new
                {
                    UserId = table.Column<int>(type: "integer", nullable: false, comment: "Nasz wewnetrzny Id")
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    CreatetUser = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, comment: "Kto została utworzony"),
                    Login = table.Column<string>(type: "text", nullable: false, comment: "Login uzytkownika"),
                    Haslo = table.Column<byte[]>(type: "bytea", nullable: false, comment: "Hasło uzytkownika"),
                    DateOfNextPassword = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, comment: "Data kolejnego resetu hasła")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Users", x => x.UserId);
                },
                comment: "Tabela przechowujaca dane o użytkownikach którzy posiadaja dostęp do katalogu z aplikacja");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes all six tables along with their data. Because Up declared no foreign
            // keys between them, this drop order, the same as the creation order, raises no
            // dependency errors.
            migrationBuilder.DropTable(
                name: "Komputery");

            migrationBuilder.DropTable(
                name: "Licencje");

            migrationBuilder.DropTable(
                name: "PullerCompatible");

            migrationBuilder.DropTable(
                name: "TypKomputerow");

            migrationBuilder.DropTable(
                name: "TypStanuKomputerow");

            migrationBuilder.DropTable(
                name: "Users");
        }
    }
}
