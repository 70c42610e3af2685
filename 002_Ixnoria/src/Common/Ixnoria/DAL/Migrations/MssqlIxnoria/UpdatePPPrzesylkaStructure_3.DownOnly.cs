/*
 * Rolls the schema back by dropping four tables and recreating five earlier ones, then reseeding a
 * document-kind dictionary and adding two indexes. EF Core runs Down when this migration is
 * reverted, and the MigrationBuilder operations become SQL in the order they are added here.
 * Creation order follows the foreign keys: szczegolowe_dane_przesylki is built before
 * opakowania_jednostkowe, which points at it, and the seed rows are inserted only after their
 * table exists. The slownik_gabaryt, slownik_rodzaj_przesylki and slownik_rozmiar_m_paczki tables
 * are referenced but not created here, so they must already exist or the later CreateTable calls
 * fail.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops come first so the database is cleared of these four tables before any of
            // the recreated ones are built; any data they hold is lost on rollback.
            migrationBuilder.DropTable(
                name: "specyfikacja_opakowania_jednostkowego");

            migrationBuilder.DropTable(
                name: "formularz_przesylki");

            migrationBuilder.DropTable(
                name: "wartosci_dodatkowe");

            migrationBuilder.DropTable(
                name: "NumeracjaAutomatycznaParlot");

            // No foreign key is declared on id_przesylki, so the database accepts any Guid there.
            // numer_wygenerowany is unbounded nvarchar(max), while rodzaj is capped at 450
            // characters.
            migrationBuilder.CreateTable(
                name: "numeracja_automatyczna",
                columns: table => new
                {
                    id_unikatowy = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_organizacji = table.Column<short>(type: "smallint", nullable: false),
                    id_przesylki = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_typ_numeracji_automatycznej = table.Column<int>(type: "int", nullable: false),
                    numer_wygenerowany = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    rodzaj = table.Column<string>(type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    // The key is a plain uniqueidentifier with no default value declared, so every
                    // insert must supply id_unikatowy itself.
                    table.PrimaryKey("PK_numeracja_automatyczna", x => x.id_unikatowy);
                });

            // Id is a smallint with no identity setting here, which is why the seed rows below
            // carry explicit ids.
            migrationBuilder.CreateTable(
                name: "slownik_rodzaj_dokumentu",
                columns: table => new
                {
                    Id = table.Column<short>(type: "smallint", nullable: false),
                    AddDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CheckDate = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Only Id is keyed; Code has no unique constraint, and the seed data relies on
                    // that because several codes repeat.
                    table.PrimaryKey("PK_slownik_rodzaj_dokumentu", x => x.Id);
                });

            // Dimension, gabaryt and rozmiar columns are nullable, while the four count and mass
            // columns are not, so inserts must always supply those four integers.
            migrationBuilder.CreateTable(
                name: "szczegolowe_dane_przesylki",
                columns: table => new
                {
                    id_unikatowy = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_organizacji = table.Column<short>(type: "smallint", nullable: false),
                    id_adresata = table.Column<int>(type: "int", nullable: false),
                    id_przesylki = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_rodzaj_przesylki = table.Column<short>(type: "smallint", nullable: false),
                    gabaryt = table.Column<int>(type: "int", nullable: true),
                    masa_paczki_gr = table.Column<int>(type: "int", nullable: true),
                    wysokosc = table.Column<int>(type: "int", nullable: true),
                    szerokosc = table.Column<int>(type: "int", nullable: true),
                    dlugosc = table.Column<int>(type: "int", nullable: true),
                    id_rozmiar_m_paczki = table.Column<int>(type: "int", nullable: true),
                    zawartosc_ramateriau_cyfrowego = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    liczba_przedmiotow = table.Column<int>(type: "int", nullable: false),
                    liczba_stron_cd = table.Column<int>(type: "int", nullable: false),
                    masa_przedmiotow_gr = table.Column<int>(type: "int", nullable: false),
                    masa_cd_gr = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Like the other recreated tables, the key is a caller-supplied Guid rather
                    // than a generated number.
                    table.PrimaryKey("PK_szczegolowe_dane_przesylki", x => x.id_unikatowy);
                    // gabaryt is nullable, so a row may have no size class; when set, it must
                    // match an existing slownik_gabaryt.Id. NoAction makes the database reject
                    // deleting a referenced gabaryt row instead of cascading.
                    table.ForeignKey(
                        name: "FK_szczegolowe_dane_przesylki_slownik_gabaryt_GabarytId",
                        column: x => x.gabaryt,
                        principalTable: "slownik_gabaryt",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                    // id_rodzaj_przesylki is non-nullable, so every row must point at an existing
                    // slownik_rodzaj_przesylki.Id, and deleting a referenced kind is refused.
                    table.ForeignKey(
                        name: "FK_szczegolowe_dane_przesylki_slownik_rodzaj_przesylki_RodzajPrzesylkiId",
                        column: x => x.id_rodzaj_przesylki,
                        principalTable: "slownik_rodzaj_przesylki",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                    // Nullable link to slownik_rozmiar_m_paczki; no index is created for this
                    // column here, unlike the gabaryt column.
                    table.ForeignKey(
                        name: "FK_szczegolowe_dane_przesylki_slownik_rozmiar_m_paczki_RozmiarMPaczkiId",
                        column: x => x.id_rozmiar_m_paczki,
                        principalTable: "slownik_rozmiar_m_paczki",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });

            // Must be created after szczegolowe_dane_przesylki because of the foreign key on
            // id_szczegoly. id_szczegoly_przesylki is a separate non-nullable Guid with no foreign
            // key, so only id_szczegoly is checked against the parent table.
            migrationBuilder.CreateTable(
                name: "opakowania_jednostkowe",
                columns: table => new
                {
                    id_unikatowy = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_organizacji = table.Column<short>(type: "smallint", nullable: false),
                    id_szczegoly_przesylki = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    id_rodzaj_przedmiotu = table.Column<short>(type: "smallint", nullable: false),
                    waga = table.Column<int>(type: "int", nullable: false),
                    ilosc = table.Column<short>(type: "smallint", nullable: false),
                    id_gabaryt = table.Column<int>(type: "int", nullable: false),
                    wysokosc = table.Column<int>(type: "int", nullable: true),
                    szerokosc = table.Column<int>(type: "int", nullable: true),
                    dlugosc = table.Column<int>(type: "int", nullable: true),
                    id_rozmiar_m_paczki = table.Column<int>(type: "int", nullable: true),
                    czy_ostrozne = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    czy_lotnicze = table.Column<bool>(type: "bit", nullable: false),
                    id_szczegoly = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // czy_ostrozne defaults to false, so an insert that omits it stores 0, whereas
                    // czy_lotnicze has no default and must be given explicitly.
                    table.PrimaryKey("PK_opakowania_jednostkowe", x => x.id_unikatowy);
                    // No onDelete is passed, so the EF Core default NoAction applies: a
                    // szczegolowe_dane_przesylki row with dependent packages cannot be deleted
                    // until they are removed or unlinked. Because id_szczegoly is nullable, a
                    // package may also exist without a parent.
                    table.ForeignKey(
                        name: "FK_opakowania_jednostkowe_SzczegolowyDaneID_idSzczegoly",
                        column: x => x.id_szczegoly,
                        principalTable: "szczegolowe_dane_przesylki",
                        principalColumn: "id_unikatowy");
                    // Nullable size reference checked against slownik_rozmiar_m_paczki.Id;
                    // deleting a referenced size row is refused.
                    table.ForeignKey(
                        name: "FK_opakowania_jednostkowe_slownik_rozmiar_m_paczki_RozmiarMPaczkiId",
                        column: x => x.id_rozmiar_m_paczki,
                        principalTable: "slownik_rozmiar_m_paczki",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });

            // Inserts 47 rows with ids 1 through 47, listed out of numeric order; the order is
            // harmless because every id is explicit. Every row shares the same UTC AddDate and a
            // null CheckDate, and IsActive varies per row. Codes repeat across ids, for example
            // "1805" appears on ids 17, 21, 23, 30 and 43, sometimes active and sometimes not.
            migrationBuilder.InsertData(
                table: "slownik_rodzaj_dokumentu",
                columns: new[] { "Id", "AddDate", "CheckDate", "Code", "IsActive" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1063", true },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1536", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1505", true },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "999", true },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1071", true },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1805", true },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1071", true },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1611", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1201", false },
                    { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1201", true },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1605", false },
                    { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1311", true },
                    { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1201", false },
                    { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1011", false },
                    { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1311", true },
                    { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1312", true },
                    { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1201", true },
                    { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1611", false },
                    { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1805", true },
                    { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1605", false },
                    { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1611", true },
                    { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1312", true },
                    { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1611", false },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1068", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "999", false },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1522", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1524", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1523", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1521", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1305", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1605", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1064", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1536", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1505", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1805", true },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1083", false },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1215", true },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1241", true },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1011", true },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1612", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1805", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1068", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1621", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1571", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1805", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1241", true },
                    { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), null, "1083", true }
                });

            // SQL Server does not index foreign key columns on its own, so this explicit index
            // backs lookups and foreign key checks on gabaryt; the other two foreign key columns
            // of this table get none here.
            migrationBuilder.CreateIndex(
                name: "IX_szczegolowe_dane_przesylki_gabaryt",
                table: "szczegolowe_dane_przesylki",
                column: "gabaryt");

            // Indexes only the size column of opakowania_jednostkowe; the id_szczegoly foreign key
            // column is left without an index by this code.
            migrationBuilder.CreateIndex(
                name: "IX_opakowania_jednostkowe_id_rozmiar_m_paczki",
                table: "opakowania_jednostkowe",
                column: "id_rozmiar_m_paczki");
        }
    }
}
