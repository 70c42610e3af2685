using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [Migration("20221122095932_CreatePPPrzesylkaStructure")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class CreatePPPrzesylkaStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The schema must exist before the tables below are created in it. EnsureSchema only
            // creates it when it is missing, so running this step against an existing "ap" schema
            // does not fail.
            migrationBuilder.EnsureSchema(
                name: "ap");

            // Holds the status definitions seeded below. Kod, Nazwa and CzyFinalny are nullable,
            // so a row may leave any of them empty. Kod and Nazwa are limited to 200 characters.
            migrationBuilder.CreateTable(
                name: "StatusPrzesylkiSzczegoly",
                schema: "ap",
                columns: table => new
                {
                    OriginalId = table.Column<short>(type: "smallint", nullable: false),
                    Data = table.Column<DateTime>(type: "date", nullable: false),
                    Kod = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: true),
                    Nazwa = table.Column<string>(type: "character varying(200)", maxLength: 200, nullable: true),
                    CzyFinalny = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // OriginalId is the whole primary key, so each seeded id must be distinct, or
                    // InsertData fails on the duplicate. The smallint type limits ids to at most
                    // 32767.
                    table.PrimaryKey("PK_StatusPrzesylkiSzczegoly", x => x.OriginalId);
                });

            // Holds one settings row per connector. Nazwa, Adres, Uzytkownik and Haslo are
            // required, and only Klient may be left null.
            migrationBuilder.CreateTable(
                name: "PrzesylkaKonfiguracja",
                schema: "ap",
                columns: table => new
                {
                    idKonektora = table.Column<short>(type: "smallint", nullable: false),
                    Nazwa = table.Column<string>(type: "text", nullable: false),
                    Adres = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Uzytkownik = table.Column<string>(type: "text", nullable: false),
                    Haslo = table.Column<string>(type: "text", nullable: false),
                    Klient = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // idKonektora is a smallint key that the caller supplies. At most one
                    // configuration row can exist per connector id.
                    table.PrimaryKey("PK_PrzesylkaKonfiguracja", x => x.idKonektora);
                });

            // Seeds the status rows with fixed OriginalId values, since the key column takes no
            // generated value and each id is given explicitly. Rows are not in id order and that
            // does not matter. Kod is not a key, so the same code can appear under more than one
            // id with a different CzyFinalny flag: ANULOWANA is 1 (final) and 16 (not final),
            // WYDANA_DO_KLIENTA is 24 (not final) and 47 (final). Lookups by Kod can therefore
            // match several rows. Every seed row carries the same UTC midnight Data value. Stored
            // in a date column, only the day part is kept.
            migrationBuilder.InsertData(
                table: "StatusPrzesylkiSzczegoly",
                schema: "ap",
                columns: new[] { "OriginalId", "Data", "Kod", "Nazwa", "CzyFinalny" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ANULOWANA", "Anulowana", true },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ZWROCONA_DO_NADAWCY", "Zwrócona do nadawcy", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_ARCHIWUM", "W archiwum", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_KONTENERZE_DOSTAWCZYM", "W kontenerze dostawczym", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_KONTENERZE_DOSTAWCZYM_ARCHIWUM", "W kontenerze dostawczym - archiwum", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_KONTENERZE_PO_OBSLUDZE", "W kontenerze po obsłudze", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_KONTENERZE_PO_OBSLUDZE_ARCHIWUM", "W kontenerze po obsłudze - archiwum", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DOSTARCZONA", "Dostarczona", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "GOTOWA_DO_ODBIORU_W_PPP", "Gotowa do odbioru w PPP", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NIEDOSTARCZONA", "Niedostarczona", true },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_OD_NADAWCY", "Wydana od nadawcy", false },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ZAAKCEPTOWANA_W_ODDZIALE_KOURIERA", "Zaakceptowana w oddziale kuriera", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PRZERZUCONA_DO_ODDZIALU_DOCELOWEGO", "Przerzucona do oddziału docelowego", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_DORECZENIU", "W doręczeniu", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_ODDZIALE_W_CELU_PRZEKAZANIA_PRZESYLKI_DO_OINTERNETPOCZTY", "W oddziale w celu przekazania przesyłki do odbioru w PPP", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_ODDZIALE_DOCELOWYM", "W oddziale docelowym", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_PUNKCIE_OBSLUGI_PRZESYLEK", "W punkcie obsługi przesyłek", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_TRANSPORCIE", "W transporcie", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WIELOKROTNIE_NIEDOSTARCZONA", "Wielokrotnie niedostarczona", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_DO_DORECZENIA", "Wydana do doręczenia", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_DO_ODBIORU_W_PPP", "Wydana do odbioru w PPP", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_W_ODDZIALE_PPP", "Wydana w oddziale PPP", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ZAREJESTROWANA", "Zarejestrowana", false },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_DO_KLIENTA", "Wydana do klienta", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_UMOWIE_ZAWARTEJ_Z_KLIENTEM", "W umowie zawartej z klientem", false },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PRZYJETA_W_ODDZIALE", "Przyjęta w oddziale", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PRZYJETA_W_PUNKCIE_NADAWCZYM", "Przyjęta w punkcie nadawczym", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ODEBRANA_OD_NADAWCY", "Odebrana od nadawcy", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_W_ODDZIALE", "Wydana w oddziale", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_W_PUNKCIE_ODBIORU", "Wydana w punkcie odbioru", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_KONTENERZE_MIEJSKIM", "W kontenerze miejskim", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_KONTENERZE_MIEJSKIM_ARCHIWUM", "W kontenerze miejskim - archiwum", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_OPERACIE_DORECZENIOWYM", "W operacie doręczeniowym", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_OPERACIE_NADAWCZYM", "W operacie nadawczym", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_DO_INNEGO_ODBIORCY_NA_PODSTAWIE_POLECENIA", "Wydana do innego odbiorcy na postawie polecenia", true },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PRZYJETA_W_CENTRALI_KOORDYNACJI", "Przyjęta w centrali koordynacji", false },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "DORECZONA", "Doręczona", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_PUNKCIE_NADAWCZYM", "W punkcie nadawczym", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "U_DOSTAWCY", "U dostawcy", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ANULOWANA", "Anulowana", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "KOOPERANT_PO_STRONIE_NADAWCY", "Kooperant po stronie nadawcy", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PRZYJETA_W_CENTRALI_KOORDYNACJI", "Przyjęta w centrali koordynacji", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "W_PUNKCIE_ODBIORU_ARCHIWUM", "W punkcie odbioru - archiwum", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_WIELOKROTNIE", "Wydana wielokrotnie", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_W_TRANSPORCIE", "Wydana w transporcie", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "POD_KOORDYNACJA_KIEROWCY", "Pod koordynacją kierowcy", true },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WYDANA_DO_KLIENTA", "Wydana do klienta", true }
                });

            // Runs after PrzesylkaKonfiguracja is created because the index needs the table to
            // exist. With unique set to false, two connectors may share the same Adres.
            migrationBuilder.CreateIndex(
                name: "IX_PrzesylkaKonfiguracja_Adres",
                schema: "ap",
                table: "PrzesylkaKonfiguracja",
                column: "Adres",
                unique: false);
        }
    }
}
