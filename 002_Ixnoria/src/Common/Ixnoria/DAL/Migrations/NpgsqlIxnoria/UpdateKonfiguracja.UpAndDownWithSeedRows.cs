/*
 * Creates the Konfiguracja table, a key/value store of text settings, and seeds it with 47 rows in
 * Up. Down removes the table and every seeded row with it. The insert runs after the table is
 * created in the same Up, so it depends on that order. Each row carries an explicit id, its key in
 * Klucz, its value in Wartosc, a TylkoDoOdczytu flag and one shared UTC creation timestamp. Klucz
 * has no unique constraint, so several rows share a key; for example KONTAKT_OWNER_TYP appears in
 * rows 12, 13, 15, 17 and 38.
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
    [Migration("20230428125455_UpdateKonfiguracja")]
    public partial class UpdateKonfiguracja : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IdKonfiguracja is a smallint, so ids go up to 32767. It is an identity column
            // generated by default, which supplies a value only when an insert omits one, so it
            // accepts the explicit ids the seed gives. Every column is non-nullable, so each
            // insert must provide a creation time, key, value and flag. Wartosc is text for all
            // settings, so numeric values such as the 720 in row 6 reach readers as strings that
            // must be parsed.
            migrationBuilder.CreateTable(
                name: "Konfiguracja",
                columns: table => new
                {
                    IdKonfiguracja = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    DataUtworzeniaKonfiguracji = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    Klucz = table.Column<string>(type: "text", nullable: false),
                    Wartosc = table.Column<string>(type: "text", nullable: false),
                    TylkoDoOdczytu = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on IdKonfiguracja is the table's only constraint. Nothing
                    // here makes Klucz unique, so a lookup by key can return more than one row.
                    table.PrimaryKey("PK_Konfiguracja", x => x.IdKonfiguracja);
                });

            // Each row's values follow the order of the columns array, not the order the table
            // defines, so the boolean TylkoDoOdczytu comes fourth and Wartosc comes last. For row
            // 6 that maps Klucz to REFRESH_TOKEN_TIMEOUT_MINUTE, TylkoDoOdczytu to false and
            // Wartosc to "720". The ids run from 1 to 47 with no gaps. Every timestamp is built
            // with DateTimeKind.Utc to match the timestamp with time zone column type.
            migrationBuilder.InsertData(
                table: "Konfiguracja",
                columns: new[] { "IdKonfiguracja", "DataUtworzeniaKonfiguracji", "Klucz", "TylkoDoOdczytu", "Wartosc" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "GCLOUD_OAUTH_CLIENT_ID", true, "YOUR_GOOGLE_CLIENT_ID" },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "GCLOUD_OAUTH_CLIENT_SECRET", false, "YOUR_GOOGLE_CLIENT_SECRET" },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "GCLOUD_OAUTH_REDIRECT_URI", false, "https://localhost:7114/point" },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "GCLOUD_OAUTH_SCOPE", false, "https://mail.google.com/" },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "GCLOUD_OAUTH_USER_ID", false, "biuro@firma.example" },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "REFRESH_TOKEN_TIMEOUT_MINUTE", false, "720" },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ACCESS_TOKEN_TIMEOUT_MINUTE", false, "55" },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "MIME_FROM", false, "Elbevan Ixnoria <biuro@firma.example>" },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "OSTATNIE_SYNCHRONIZACJA", false, "ACTION" },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_INFORMACJA", false, "Mniejsze fabryki - Elbevan Ixnoria" },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_OWNER_ID", false, "1" },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_OWNER_TYP", true, "Pracownicy" },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_OWNER_TYP", true, "Klienci" },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "FABRYKA_EMAIL_FINALIZACJA", true, "produkcja@firma.example" },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_OWNER_TYP", true, "Pracownicy" },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_DODATKOWY_OWNER_ID", false, "0" },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_OWNER_TYP", false, "Klienci" },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_DODATKOWY_OWNER_TYP", false, "Pracownicy" },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_DODATKOWY_OWNER_TYP", true, "Klienci" },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_NAGLOWEK", true, "Loginy i hasła do systemu produkcyjnego SSC" },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_KATEGORIA", false, "Kategoria" },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_DODATKOWY_OWNER_ID", false, "3" },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_DODATKOWY_OWNER_TYP", true, "Klienci" },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_DODATKOWY_OWNER_TYP", false, "Pracownicy" },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_ZESZYCIE", false, "do produkcji" },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_NUMER", true, "Nr" },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_DODATKOWY_OWNER_ID", true, "O" },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_ID", true, "ID" },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_PODCATEGORIA", true, "_Podkategoria" },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_INFORMACJA", true, "Informacja" },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_PODCATEGORIA", true, "Podkategoria" },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_NRZAMOWIENIAKLIENTA", false, "Numer (Kurnik)" },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_ZESZYCIE", false, "_Zeszyt" },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "con1", true, "JobStatus" },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "con2", true, "JobStatus" },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_NAZWAPRODUKTU", true, "Nazwa produktu" },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_NRZAMOWIENIAKLIENTA", false, "NumerZamówieniaKlienta" },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_OWNER_TYP", false, "Klienci" },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "FABRYKA_EMAIL_FINALIZACJA", true, "IxnoriaTybojaJobStatus" },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "REFRESH_TOKEN_TIMEOUT_MINUTE", true, "Refresh timeout minute" },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "TIMEOUT_SECOND", true, "120" },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "OSTATNIE_SYNCHRONIZACJA", false, "OstatnieSynchronizacja" },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_OWNER_ID", true, "Właściciel" },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ACCESS_TOKEN_TIMEOUT_MINUTE", false, "Access timeout minute" },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "LISTA_ZAMOWIEN_GODZINAZAMOWIENIA", true, "GodzinaZamówienia" },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KONTAKT_NAGLOWEK", false, "Nagłówek (opcjonalnie)" },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "FABRYKA_EMAIL_FINALIZACJA", true, "Emaile fhu" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every seeded row and any rows added later, so running
            // Down and then Up again restores only the 47 seeded rows.
            migrationBuilder.DropTable(
                name: "Konfiguracja");
        }
    }
}
