/*
 * Builds the schema for seven SQL Server tables through Entity Framework Core's MigrationBuilder,
 * which records each operation in the order it is called, and the generated SQL runs in that same
 * order. Up creates AppInfo, Klient, SystemInfo, Waluta, Dokument, StawkaVat and Konfiguracja,
 * then indexes Konfiguracja.SkpKey. Konfiguracja's key is also a foreign key to SystemInfo.SIKey,
 * so SystemInfo has to be created first. Down drops all seven tables, removing Konfiguracja before
 * SystemInfo for the same reason.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateKonfiguracja : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The AppInfo key is a Guid with no identity or default annotation, so every insert
            // must supply AppInfoKey itself. Only the change date, the deleted flag and the two
            // Guid columns are non-nullable. AiDataZmiany uses datetimeoffset, so the stored value
            // keeps its UTC offset.
            migrationBuilder.CreateTable(
                name: "AppInfo",
                columns: table => new
                {
                    AppInfoKey = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AiSource = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AiString = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AiSzablon = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AiDataZmiany = table.Column<DateTimeOffset>(type: "datetimeoffset", nullable: false),
                    AiLogin = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AiHostname = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AiCzyUsuniety = table.Column<bool>(type: "bit", nullable: false),
                    AiZmienil = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AiZmienilSeats = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AiActualRowVersion = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is a plain uniqueidentifier, so inserting a row with an existing
                    // AppInfoKey fails with a primary key violation.
                    table.PrimaryKey("PK_AppInfo", x => x.AppInfoKey);
                });

            // SkpKey is an identity column with seed 1 and increment 1, so the first row gets 1
            // and the next gets 2. Every column is non-nullable, including the nvarchar(max)
            // strings, so inserts must provide text for SkpNazwa1, SkpNrWEWNrPELNY and SkpTag.
            // decimal(20,2) holds up to 18 digits before the point and two after it.
            migrationBuilder.CreateTable(
                name: "Klient",
                columns: table => new
                {
                    SkpKey = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SkpDataZmiany = table.Column<DateTime>(type: "datetime2", nullable: false),
                    SkpDataDodania = table.Column<DateTime>(type: "datetime2", nullable: false),
                    SKpDataProbnegoZatrzymania = table.Column<DateTime>(type: "datetime2", nullable: false),
                    SkpIdKodPocztowy = table.Column<int>(type: "int", nullable: false),
                    SkpNazwa1 = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SkpDlugLimitKupieckiProcent = table.Column<decimal>(type: "decimal(20,2)", nullable: false),
                    SkpNrWEWNrPELNY = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SkpFlagi = table.Column<int>(type: "int", nullable: false),
                    SkpNrMagazynuBufora0 = table.Column<int>(type: "int", nullable: false),
                    SkpNrMagazynuBufora1 = table.Column<int>(type: "int", nullable: false),
                    SkpNrMagazynuObslugi0 = table.Column<int>(type: "int", nullable: false),
                    SkpTag = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SkpIdWewnetrzny = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key sits on the identity column, so callers do not supply
                    // SkpKey.
                    table.PrimaryKey("PK_Klient", x => x.SkpKey);
                });

            // SystemInfo is the principal table for Konfiguracja's foreign key, so it must be
            // created before Konfiguracja. SIKey is an identity column starting at 1. All columns
            // are non-nullable, the SMTP settings included, and SmtpServerPort is stored as an
            // int.
            migrationBuilder.CreateTable(
                name: "SystemInfo",
                columns: table => new
                {
                    SIKey = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SIPolecenieSMS = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SIPolecenieMail = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SIUrlIxnoriaNode = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SIExportIxnoriaSource = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SIExportIxnoriaString = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SIExportFakturaSource = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SIExportFakturaString = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpPassword = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpSender = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpServer = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpServerPort = table.Column<int>(type: "int", nullable: false),
                    SmtpAccountUsername = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SmtpSenderAddress = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Konfiguracja.KonfigKey references this key, so each Konfiguracja row depends
                    // on a SystemInfo row with the same number.
                    table.PrimaryKey("PK_SystemInfo", x => x.SIKey);
                });

            // Waluta is a standalone table with an identity key and three required strings.
            // Nothing else in Up references it.
            migrationBuilder.CreateTable(
                name: "Waluta",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Symbol = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SymbolM = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Opis = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Waluta", x => x.Id);
                });

            // Dokument has no relations to the other tables. Five of its string columns are
            // nvarchar(20), so SQL Server rejects any value longer than 20 characters in them. The
            // two TypMag...Bylejakich columns are bigint rather than int, and the remaining
            // strings are unbounded but still non-nullable.
            migrationBuilder.CreateTable(
                name: "Dokument",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Symbol = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    TypMagazynowy = table.Column<int>(type: "int", nullable: false),
                    Funkcja = table.Column<int>(type: "int", nullable: false),
                    Rozchod = table.Column<bool>(type: "bit", nullable: false),
                    Przych = table.Column<bool>(type: "bit", nullable: false),
                    Opis = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CzyWyciagnietoZKlucza = table.Column<bool>(type: "bit", nullable: false),
                    WKPodmiotDocelowy = table.Column<bool>(type: "bit", nullable: false),
                    CzyZyskRoznicy = table.Column<bool>(type: "bit", nullable: false),
                    RegenerujInformacjeInterfejsuDlaPodmiotu = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    RegenerujInformacjeInterfejsuDlaMagazynu = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    DokumentNieewidencujacyVat = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    NazwaPodmiotuInDokumentuPierwszyWiersz = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    NazwaPodmiotuInDokumentuDrugiWiersz = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    CzyNieEditowalny = table.Column<bool>(type: "bit", nullable: false),
                    CzyRejectDokAsVoid = table.Column<bool>(type: "bit", nullable: false),
                    CzyBrakObslugiIxnoria = table.Column<bool>(type: "bit", nullable: false),
                    CzyRozliczenieKasyZlotowkowejNieZmniejszaSaldoIlosciowego = table.Column<bool>(type: "bit", nullable: false),
                    CzyLockModyfikacjaNaJedenUzytkownik = table.Column<bool>(type: "bit", nullable: false),
                    TypPozycjaMagazynowya = table.Column<int>(type: "int", nullable: false),
                    TypMagRozchodUsunietychBylejakich = table.Column<long>(type: "bigint", nullable: false),
                    TypMagPrzychodUsunietychBylejakich = table.Column<long>(type: "bigint", nullable: false),
                    SerieMagazynowe = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DokumentyRozliczonePrzez = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DokumentyRozliczenia = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DokumentyRezultatu = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DokumentyWymaganaListaDlaKategoriiDostawy = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DokumentyZabronioneDlaTypu = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DokumentyDoZmianyOpcjonalnaKontrolaPrawaWystawieniaDokumentu = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SkryptPrzedProcedura = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SkryptPoProcedurze = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is the identity Id, so no other uniqueness is enforced on
                    // Symbol or any other column.
                    table.PrimaryKey("PK_Dokument", x => x.Id);
                });

            // In StawkaVat, decimal(5,2) stores values up to 999.99, and decimal(12,6) keeps six
            // integer and six fractional digits. StawkaVatActive carries a SqlServer:IsTemporal
            // annotation set to false, but the table itself has no temporal annotation.
            // StawkaVatStawkaVat is the only nullable column, capped at five characters.
            migrationBuilder.CreateTable(
                name: "StawkaVat",
                columns: table => new
                {
                    StawkaVatId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StawkaVatWartDecimal = table.Column<decimal>(type: "decimal(5,2)", nullable: false),
                    StawkaVatNazwa = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    StawkaVatActive = table.Column<bool>(type: "bit", nullable: false)
                        .Annotation("SqlServer:IsTemporal", false),
                    StawkaVatValidFrom = table.Column<DateTime>(type: "datetime2", nullable: false),
                    StawkaVatValidTo = table.Column<DateTime>(type: "datetime2", nullable: false),
                    StawkaVatStawkaProstaBool = table.Column<bool>(type: "bit", nullable: false),
                    StawkaVatStawkaProstaSumaVatPoNieuwzglednieniuKorektBool = table.Column<bool>(type: "bit", nullable: false),
                    StawkaVatFlagaFKNumer = table.Column<int>(type: "int", nullable: false),
                    StawkaVatPrecyzyjnaWartoscDziesietna = table.Column<decimal>(type: "decimal(12,6)", nullable: false),
                    StawkaVatCzyPrecyzyjnaWartoscDzisietnaWydaniePrzychod = table.Column<bool>(type: "bit", nullable: false),
                    StawkaVatCzyKorektaStawkiWTrakcieEwidencjiAktywna = table.Column<bool>(type: "bit", nullable: false),
                    StawkaVatCzyKorektaStawkiWTrakcieEwidencjiNieaktywna = table.Column<bool>(type: "bit", nullable: false),
                    StawkaVatCzyEwidencjaTransportowegoRezimuProceduralnegoNdsNieuwzgledniaPrawaOdzyskaniaPodatku = table.Column<bool>(type: "bit", nullable: false),
                    StawkaVatCzyEwidencjaTransportowegoRezimuProceduralnegoNdsNieuwzgledniaPrawaOdzyskaniaPodatuNastepnyOkres = table.Column<bool>(type: "bit", nullable: false),
                    StawkaVatStawkaVat = table.Column<string>(type: "nvarchar(5)", maxLength: 5, nullable: true)
                },
                constraints: table =>
                {
                    // The key is the identity StawkaVatId, so rows with the same StawkaVatNazwa or
                    // overlapping validity dates are not rejected.
                    table.PrimaryKey("PK_StawkaVat", x => x.StawkaVatId);
                });

            // KonfigKey has no identity annotation because its value must match an existing
            // SystemInfo.SIKey. Being the primary key as well, it allows at most one Konfiguracja
            // row per SystemInfo row. SkpKey is a required int that only gets an index here, with
            // no foreign key.
            migrationBuilder.CreateTable(
                name: "Konfiguracja",
                columns: table => new
                {
                    KonfigKey = table.Column<int>(type: "int", nullable: false),
                    KonfigCzyUsuniety = table.Column<bool>(type: "bit", nullable: false),
                    SkpKey = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The same column serves as both primary key and foreign key, which is how the
                    // row pairs with SystemInfo.
                    table.PrimaryKey("PK_Konfiguracja", x => x.KonfigKey);
                    // With cascade delete, removing the SystemInfo row whose SIKey is 5 also
                    // removes the Konfiguracja row whose KonfigKey is 5. Inserting a KonfigKey
                    // with no matching SIKey fails.
                    table.ForeignKey(
                        name: "FK_Konfiguracja_SystemInfo_KonfigKey",
                        column: x => x.KonfigKey,
                        principalTable: "SystemInfo",
                        principalColumn: "SIKey",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index is not unique, so many Konfiguracja rows may share one SkpKey. It only
            // speeds up lookups and joins on that column.
            migrationBuilder.CreateIndex(
                name: "IX_Konfiguracja_SkpKey",
                table: "Konfiguracja",
                column: "SkpKey");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // AppInfo and Dokument have no foreign keys, so they can be dropped at any point in
            // Down.
            migrationBuilder.DropTable(
                name: "AppInfo");

            migrationBuilder.DropTable(
                name: "Dokument");

            // Konfiguracja holds the foreign key to SystemInfo, so it must be dropped before
            // SystemInfo. Dropping it also removes IX_Konfiguracja_SkpKey.
            migrationBuilder.DropTable(
                name: "Konfiguracja");

            // Klient is not referenced by a declared foreign key, so its position among the drops
            // is free.
            migrationBuilder.DropTable(
                name: "Klient");

            migrationBuilder.DropTable(
                name: "StawkaVat");

            migrationBuilder.DropTable(
                name: "Waluta");

            // SystemInfo is dropped last, once the Konfiguracja table that referenced it is gone.
            migrationBuilder.DropTable(
                name: "SystemInfo");
        }
    }
}
