/*
 * Creates four separate tables for Zusilla data in one migration step for the SQL Server context:
 * articles, contractors, transactions and goods, plus a lookup index on the article code. Up
 * builds the tables and the index one after another. Down removes the same four tables, and their
 * rows with them. No table declares a foreign key to another, so neither method depends on the
 * order of its statements. Every table has a non-nullable idZusilla column with a fixed default,
 * and a DataCrt column annotated with the column name Date.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230710104246_UpdateIxnoriaZusillaStructure_4")]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        /// <summary>
        /// EF Core runs Up when this migration is applied. Each CreateTable and CreateIndex call
        /// becomes its own DDL statement, run in the order written here.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // In this table, Stan and CenaNetto are decimal(12, 2), which allows 10 digits before
            // the point and 2 after, so 9,999,999,999.99 is the largest value they can hold. Cena
            // is decimal(38, 2) and allows 36 integer digits. Only Nazwa, Aktywny, Kod,
            // IdIxnoriaArtykul, DataCrt, idZusilla, idArtykul, StawkaPodatku and Kpops reject
            // null.
            migrationBuilder.CreateTable(
                name: "ZusillaArtykul",
                columns: table => new
                {
                    Nazwa = table.Column<string>(type: "varchar(128)", nullable: false),
                    Opis = table.Column<string>(type: "text", nullable: true),
                    Aktywny = table.Column<bool>(type: "bit", nullable: false),
                    Stan = table.Column<decimal>(type: "decimal(12, 2)", nullable: true),
                    CenaNetto = table.Column<decimal>(type: "decimal(12, 2)", nullable: true),
                    Zdjecie = table.Column<byte[]>(type: "varbinary(max)", nullable: true),
                    Kod = table.Column<string>(type: "varchar(64)", nullable: false),
                    IdIxnoriaArtykul = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DataCrt = table.Column<DateTime>(type: "datetime2", nullable: false)
                        .Annotation("Relational:ColumnName", "Date"),
                    idZusilla = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValue: new Guid("00000000-0000-0000-0000-000000000000")),
                    DataZmiany = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Deleted = table.Column<bool>(type: "bit", nullable: true),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DataModyfikacji = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DataReserved = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Priority = table.Column<int>(type: "int", nullable: true),
                    Reserved = table.Column<int>(type: "int", nullable: true),
                    Cena = table.Column<decimal>(type: "decimal(38, 2)", nullable: true),
                    idArtykul = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    JednostkaMiary = table.Column<string>(type: "varchar(128)", nullable: true),
                    GrupaTowarow = table.Column<string>(type: "varchar(128)", nullable: true),
                    Uzytkownik = table.Column<string>(type: "varchar(128)", nullable: true),
                    StawkaPodatku = table.Column<string>(type: "varchar(128)", nullable: false),
                    Kpops = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // The key is IdIxnoriaArtykul, not idArtykul or Kod, so several rows may share
                    // an idArtykul or a Kod. The key column has no default, so each insert must
                    // supply its own distinct Guid.
                    table.PrimaryKey("PK_ZusillaArtykuls", x => x.IdIxnoriaArtykul);
                });

            // The index does not set unique, so duplicate Kod values are still accepted. It lets
            // queries that filter or join on Kod seek instead of scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_ZusillaArtykuls_Kod",
                table: "ZusillaArtykul",
                column: "Kod");


                // Contractor rows need only Nazwa, idZusilla, IdIxnoriaKontrahent and DataCrt, and
                // every other column is nullable. The text limits are tight: NumerDomu and
                // NumerLokalu allow 8 characters, KodPocztowy and NIP allow 16, and Plec allows a
                // single character. SQL Server rejects a longer value on insert with a truncation
                // error instead of storing it.
                migrationBuilder.CreateTable(
                    name: "ZusillaKontrahenci",
                    columns: table => new
                    {
                        Nazwa = table.Column<string>(type: "varchar(256)", nullable: false),
                        NumerEwidencyjny = table.Column<string>(type: "varchar(64)", nullable: true),
                        NIP = table.Column<string>(type: "varchar(16)", nullable: true),
                        EmailFaktura = table.Column<string>(type: "varchar(128)", nullable: true),
                        NumerTelefonu = table.Column<string>(type: "varchar(32)", nullable: true),
                        Wojewodztwo = table.Column<string>(type: "varchar(64)", nullable: true),
                        Miejscowosc = table.Column<string>(type: "varchar(64)", nullable: true),
                        Ulica = table.Column<string>(type: "varchar(64)", nullable: true),
                        KodPocztowy = table.Column<string>(type: "varchar(16)", nullable: true),
                        NumerDomu = table.Column<string>(type: "varchar(8)", nullable: true),
                        NumerLokalu = table.Column<string>(type: "varchar(8)", nullable: true),
                        Plec = table.Column<string>(type: "varchar(1)", nullable: true),
                        idZusilla = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValue: new Guid("00000000-0000-0000-0000-000000000000")),
                        IdIxnoriaKontrahent = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                        DataCrt = table.Column<DateTime>(type: "datetime2", nullable: false)
                            .Annotation("Relational:ColumnName", "Date")
                    },
                    constraints: table =>
                    {
                        // The key is the local IdIxnoriaKontrahent, not NIP or NumerEwidencyjny,
                        // so the same tax number may appear on several rows.
                        table.PrimaryKey("PK_ZusillaKontrahents", x => x.IdIxnoriaKontrahent);
                    });

            // In the transaction table, Kwota is a required decimal(12, 2) and kwotazaplacono is a
            // nullable decimal(38, 2). kwota_netto and vat are int columns, so they hold whole
            // numbers only. Issuer name and NIP, addressee name and email, and Numer must all be
            // present. Dodatkowy is varchar(MAX), with no fixed length.
            migrationBuilder.CreateTable(
                name: "ZusillaTransakcjas",
                columns: table => new
                {
                    DataWystawienia = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Numer = table.Column<string>(type: "varchar(64)", nullable: false),
                    Kwota = table.Column<decimal>(type: "decimal(12, 2)", nullable: false),
                    Unikalne = table.Column<bool>(type: "bit", nullable: false),
                    FakturaKorygujaca = table.Column<bool>(type: "bit", nullable: false),
                    Informacja = table.Column<string>(type: "text", nullable: true),
                    DataZmianyInformacji = table.Column<DateTime>(type: "datetime2", nullable: true),
                    OpiekunInformacji = table.Column<string>(type: "varchar(64)", nullable: true),
                    Oplacona = table.Column<bool>(type: "bit", nullable: false),
                    DataOplaty = table.Column<DateTime>(type: "datetime2", nullable: true),
                    NumerTransakcji = table.Column<string>(type: "varchar(64)", nullable: true),
                    TerminPlatnosci = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UWagi = table.Column<string>(type: "text", nullable: true),
                    NumerFaktuyKorygowanej = table.Column<string>(type: "varchar(64)", nullable: true),
                    idZusilla = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValue: new Guid("00000000-0000-0000-0000-000000000000")),
                    DataModyfikacji = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DataCrt = table.Column<DateTime>(type: "datetime2", nullable: false)
                        .Annotation("Relational:ColumnName", "Date"),
                    kwota_netto = table.Column<int>(type: "int", nullable: true),
                    vat = table.Column<int>(type: "int", nullable: true),
                    kwotazaplacono = table.Column<decimal?>(type: "decimal(38, 2)", nullable: true),
                    DataZaplacono = table.Column<DateTime?>(type: "datetime2", nullable: true),
                    MetodaWystawiania = table.Column<string>(type: "varchar(32)", nullable: true),
                    IdZewnetrzna = table.Column<string>(type: "varchar(64)", nullable: true),
                    IdWlasna = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    WystawcaNazwa = table.Column<string>(type: "varchar(256)", nullable: false),
                    WystawcaNIP = table.Column<string>(type: "varchar(16)", nullable: false),
                    AdresatNazwa = table.Column<string>(type: "varchar(256)", nullable: false),
                    AdresatTelefon = table.Column<string>(type: "varchar(32)", nullable: true),
                    AdresatEmail = table.Column<string>(type: "varchar(128)", nullable: false),
                    AdresatNumIdentyfikacyjny = table.Column<string>(type: "varchar(64)", nullable: true),
                    DataCzasZapisu = table.Column<DateTime?>(type: "datetime2", nullable: true),
                    Deleted = table.Column<bool?>(type: "bit", nullable: true),
                    DeletedDate = table.Column<DateTime?>(type: "datetime2", nullable: true),
                    Dodatkowy = table.Column<string>(type: "varchar(MAX)", nullable: true),
                    StatusPlatnosci = table.Column<string>(type: "varchar(32)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is IdWlasna. Numer, NumerTransakcji and IdZewnetrzna are neither
                    // keyed nor indexed, so the database does not reject repeated invoice numbers
                    // or external ids.
                    table.PrimaryKey("PK_ZusillaTransakcjas", x => x.IdWlasna);
                });

            // The goods table allows names up to 512 characters and requires symbol. Its stock
            // column, stan, is a nullable decimal(12, 2), like Stan in ZusillaArtykul.
            migrationBuilder.CreateTable(
                name: "ZusillaTowary",
                columns: table => new
                {
                    nazwa = table.Column<string>(type: "varchar(512)", nullable: false),
                    stan = table.Column<decimal?>(type: "decimal(12, 2)", nullable: true),
                    symbol = table.Column<string>(type: "varchar(128)", nullable: false),
                    idZusilla = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValue: new Guid("00000000-0000-0000-0000-000000000000")),
                    DataCrt = table.Column<DateTime>(type: "datetime2", nullable: false)
                        .Annotation("Relational:ColumnName", "Date"),
                    DataZmiany = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Deleted = table.Column<bool>(type: "bit", nullable: true),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    idArtykul = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    // The goods table is keyed on idArtykul. ZusillaArtykul also has an idArtykul
                    // column, but no constraint links the two tables. A goods row can exist with
                    // no matching article, and an article can exist with no matching goods row.
                    table.PrimaryKey("PK_ZusillaTowars", x => x.idArtykul);
                });
        }

        /// <summary>
        /// Down reverses Up by dropping each table that Up created. Any rows stored in those tables
        /// are deleted with them, so reverting this migration loses that data.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // When SQL Server drops a table it also drops that table's indexes. Dropping
            // ZusillaArtykul therefore removes IX_ZusillaArtykuls_Kod, and no separate DropIndex
            // is needed.
            migrationBuilder.DropTable(
                name: "ZusillaArtykul");

            // The table is named ZusillaKontrahenci, while its key constraint from Up is
            // PK_ZusillaKontrahents. The drop goes by table name, so the constraint is removed
            // with the table regardless of its name.
            migrationBuilder.DropTable(
                name: "ZusillaKontrahenci");

            // ZusillaTransakcjas holds the transaction records. Because nothing references this
            // table, it can be dropped at any point in this sequence.
            migrationBuilder.DropTable(
                name: "ZusillaTransakcjas");

            // After this last drop, none of the four tables created in Up remain in the schema.
            migrationBuilder.DropTable(
                name: "ZusillaTowary");
        }
    }
}
